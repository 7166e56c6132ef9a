using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GrafcetUserControl
{
	/// <summary>
	/// The kinds of Grafcet action (IEC 60848): continuous assignation, conditional assignation,
	/// stored actions on activation, on deactivation, on event and at clearing, forcing order.
	/// </summary>
	public enum Actions
	{
		assignation,
		conditionalAssignation,
		onActivation,
		onDeactivation,
		onEvent,
		atClearing,
		forcingControl
	}

	/// <summary>
	/// What a <see cref="NamedImageButton"/> shows: the initial situation or all steps.
	/// </summary>
	public enum InitType
	{
		Init,
		Star
	}

	/// <summary>
	/// A button labelled with the step name it puts into the steps box.
	/// </summary>
	public class NamedImageButton : Button
	{
		private InitType drawText;

		public InitType DrawText
		{
			get { return drawText; }
			set
			{
				drawText = value;
				Text = value == InitType.Init ? "INIT" : "*";
			}
		}
	}

	/// <summary>
	/// The formula box of an action or a condition: the condition editor under the names the
	/// action editor uses.
	/// </summary>
	public class FT_action_or_cond : ConditionEditor
	{
		private bool useShortBitmap;

		public string FT_textBox_Text
		{
			get { return Formula; }
			set { Formula = value; }
		}

		public GetStringTreeDelegate StringTreeVariablesCallback
		{
			set { GetVariablesList = value; }
		}

		public LockDialogDelegate LockCdelegate
		{
			set { lockDialogCallback = value; }
		}

		/// <summary>
		/// True for a short (one-line) formula, as a condition is; false for an action's formula,
		/// which may take several lines.
		/// </summary>
		public bool UseShortBitmap
		{
			get { return useShortBitmap; }
			set
			{
				useShortBitmap = value;
				FormulaMultiline = !value;
			}
		}

		public void Translate(Dictionary<string, string> dicT)
		{
			setTranslations(dicT);
		}
	}

	/// <summary>
	/// The list window over a plain list of names (steps, grafcets): each name is its own value.
	/// </summary>
	public class GrafcetListWindow : TransitionListForm
	{
		public GrafcetListWindow(List<string> items)
			: base(items.Distinct().ToDictionary(item => item, item => item))
		{
		}

		public void Translate(Dictionary<string, string> dicT)
		{
			setTranslations(dicT);
		}
	}
}
