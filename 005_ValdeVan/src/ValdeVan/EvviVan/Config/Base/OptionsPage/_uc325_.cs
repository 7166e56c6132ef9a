using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Xml.Linq;
using ValdeVan.EvviVan.Config.Base.IO;
using ValdeVan.EvviVan.Config.Base.IO.Import;
using ValdeVan.EvviVan.Config.Base.IO.Export;
using ValdeVan.EvviVan.Config.Base.OptionsPageBuilder;
using ValdeVan.EvviVan.Config.Base.OptionsPage;
using ValdeVan.EvviVan.Config.Base.Options;


namespace ValdeVan.EvviVan.Config.Base.OptionsPage
{
	/// <summary>
	/// This class provides the possibility to register some conditions
	/// that will be tested with the values of the specified options
	/// </summary>
	public class DialogCondition
	{
		//[!]<option-ident>[:<option-value>] [<AND/OR> [!]<option-ident>[:<option-value>]]
		public string OptionIdent { get; set; } //Option-Ident
		public string FirstOption { get; set; } //First option to compare
		public string FirstValue { get; set; } //The wanted value for the first option
		public bool FirstNegated { get; set; } //true if the first comparison is negated
		
		public string SecondOption { get; set; } //Second option to compare
		public string SecondValue { get; set; } //The wanted value for the second option
		public bool SecondNegated { get; set; } //true if the second comparison is negated
		public bool CombinedWithAnd { get; set; } //true if combined with and

		/// <summary>
		/// Creates a new DialogCondition instance
		/// </summary>
		/// <param name="ident">Option-Ident</param>
		/// <param name="conditionText">Condition text</param>
		public static DialogCondition Create(string ident, string conditionText)
		{
			// A missing ident or condition text yields no condition rather than one that would
			// always be met.
			if(string.IsNullOrEmpty(ident) || string.IsNullOrEmpty(conditionText)) return null;
			try
			{
				DialogCondition DialogCondition = new DialogCondition { OptionIdent = ident };
				
				// Only the first three space-separated tokens are read; a fourth and later token
				// is ignored, so a third term never takes effect.
				string[] splitted = conditionText.Split(' ');
				if(splitted.Length > 0)
				{
					// A leading "!" negates the term and is stripped before the option name and
					// value are split.
					if(splitted[0].StartsWith("!"))
					{
						DialogCondition.FirstNegated = true;
						splitted[0] = splitted[0].Remove(0, 1);
					}

                    string[] valSplitted = splitted[0].Split(':');
					DialogCondition.FirstOption = valSplitted[0];
					// A term without ":value" compares against "true", so "!Foo" means Foo is not
					// true.
					DialogCondition.FirstValue = valSplitted.Length > 1 ? valSplitted[1] : "true";
				}
				// A two-token text such as "Foo AND" keeps only the first term, because the second
				// term needs a third token.
				if(splitted.Length > 2)
				{
					// Any connector other than AND, in any case, is treated as OR.
					DialogCondition.CombinedWithAnd = string.Equals("AND", splitted[1], StringComparison.OrdinalIgnoreCase);

					if(splitted[2].StartsWith("!"))
					{
						DialogCondition.SecondNegated = true;
						splitted[2] = splitted[2].Remove(0, 1);
					}

                    string[] valSplitted = splitted[2].Split(':');
					DialogCondition.SecondOption = valSplitted[0];
					DialogCondition.SecondValue = valSplitted.Length > 1 ? valSplitted[1] : "true";
				}
				return DialogCondition;
			}
			catch(Exception) {}
			// Reached only when parsing throws, so the caller gets null just as for empty input.
			return null;
		}

		/// <summary>
		/// This method tests if the given options collection meets the
		/// condition specified in this instance.
		/// </summary>
		/// <param name="options">The given options collection to test</param>
		/// <returns>True if the criteria is met</returns>
		public bool MeetsCriteria(OptionsCollection options)
		{
			// With no options to test against, the condition counts as met, so dependent controls
			// stay shown.
			if (options == null || options.Count == 0) return true;

			try
			{
				bool x = false;
				bool y = false;

				if (!string.IsNullOrEmpty(FirstOption))
				{
					IOption Option = options[FirstOption];
					string ident = OptionsPageInfo.UnifyOptionHandle(FirstOption);
					// An indeterminate option is compared as "false", so "Foo:false" matches it
					// and "Foo" does not.
					var value = Option.Indeterminate ? "false" : Option.GetValue(ident);

					// Values compare without regard to case, so "True" matches the default "true".
					x = string.Equals(FirstValue, value, StringComparison.OrdinalIgnoreCase);
					if (FirstNegated) x = !x;
				}
				// Without a second term y stays false; an OR then reduces to the first term alone.
				if (!string.IsNullOrEmpty(SecondOption))
				{
					IOption Option = options[SecondOption];
					var ident = OptionsPageInfo.UnifyOptionHandle(SecondOption);
					var value = Option.Indeterminate ? "false" : Option.GetValue(ident);

					y = string.Equals(SecondValue, value, StringComparison.OrdinalIgnoreCase);
					if (SecondNegated) y = !y;
				}
				// A single-term condition must not have CombinedWithAnd set, or it becomes x &&
				// false and is never met.
				if (CombinedWithAnd) return (x && y);
				else return (x || y);
			}
			catch (Exception) { }
			// Any failure, such as a missing option in the collection, counts as the criteria not
			// being met.
			return false;
		}

		public override string ToString()
		{
			try
			{
				// The value is always written with ":" even when it was implied, so "!Foo"
				// round-trips as "!Foo:true".
				string ret = FirstNegated ? "!" : "";
				ret += FirstOption;
				ret += ":" + FirstValue;
				if (!string.IsNullOrEmpty(SecondOption))
				{
					ret += CombinedWithAnd ? " AND " : " OR ";
					ret += SecondNegated ? "!" : "";
					ret += SecondOption;
					ret += ":" + SecondValue;
				}
				return ret;
			}
			catch (Exception) { }
			// Falls back to the type name if building the text throws.
			return base.ToString();
		}
    }

	/// <summary>
	/// This class contains all information related to an update option
	/// event.
	/// </summary>
	public class OptionEventArgs : EventArgs
	{
		/// <summary>
		/// Gets the option control identification String in the
		/// EvviVan control tag from the option control that
		/// invokes the event.
		/// </summary>
		public string Ident { get; protected set; }

		/// <summary>
		/// Gets the option from the option that invokes the event.
		/// </summary>
		public IOption Option { get; protected set; }

		/// <summary>
		/// Gets the options collection from the option that
		/// invokes the event.
		/// </summary>
		public OptionsCollection Options { get; protected set; }

		/// <summary>
		/// Gets the OptionsDialogControl from the control that
		/// invokes the event.
		/// </summary>
		public OptionsDialogControl OptionsDialogControl { get; protected set; }

		/// <summary>
		/// Creates an instance of the class OptionEventArgs.
		/// </summary>
		/// <param name="ident">
		/// The identification of the option control.
		/// Can be accessed via the property Ident.
		/// </param>
		/// <param name="option">
		/// The option inside the OptionControl.
		/// Can be accessed via the property Option.
		/// </param>
		/// <param name="options">
		/// The Options from which the option is taken.
		/// </param>
		/// <param name="optionsDialogControl">
		/// The control that raises the event.
		/// </param>
		public OptionEventArgs(string ident, IOption option, OptionsCollection options, OptionsDialogControl optionsDialogControl)
		{
			Ident = ident;
			Option = option;
			Options = options;
			OptionsDialogControl = optionsDialogControl;
		}

		/// <summary>
		/// Gets the formatted string representing the Instance
		/// of this type.
		/// </summary>
		/// <returns>
		/// A string representing the instance of this type.
		/// </returns>
		public override string ToString()
		{
			// Only the ident appears, for example "Option ShowGrid".
			return string.Format("Option {0}", Ident);
		}
	}
}
