/*
 * Lets the user configure a directional-valve component by comparing its graphics layers against a
 * symbol library. SetupWayValve reads the valve's pin count from its model name. It turns each
 * library layer into a single-layer symbol and sorts these by name prefix into four body-position
 * pickers and six left/right actuator pickers. It then marks the component's current layers as the
 * selected symbols and checked options. After that, every option or picker change goes through
 * NotifyConfigChanged, which writes the full selection back into the component through _f911_ and
 * raises ConfigChanged. Paired checkboxes exclude each other, and EnabledChanged handlers clear
 * options whose prerequisite has been switched off.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using GalriVia;

namespace CompCtrls
{
	// Auswählen der hinter dem ValveConfigCtrl definierten Optionen eines Ventils
	// Erstellen eines geeigneten Ventils auf Anforderung
	public class ValveConfigCtrl : UserControl
	{
		/// <summary>
		/// Raised at the end of NotifyConfigChanged. It can also fire while SetupWayValve is
		/// setting checkboxes, because only UpdateValve checks the initializing flag.
		/// </summary>
		public event EventHandler ConfigChanged;
		/// <summary>
		/// While true, UpdateValve returns at once, so the handlers triggered by SetupWayValve do
		/// not write a half-loaded state back into the component.
		/// </summary>
		private bool initializing = false;
		/// <summary>
		/// Zero means the component was not recognised. Otherwise it holds 2 to 10, taken from the
		/// model name, and it also picks the body layer prefix, for example "B4_" for 4.
		/// </summary>
		private int pinCount = 0;
		/// <summary>
		/// Last component passed to SetupWayValve with a non-null value; the parameterless
		/// UpdateValve writes into it.
		/// </summary>
		private SydaRo comp;
		/// <summary>True when the last SetupWayValve found a directional valve it can configure.</summary>
		public bool IsWayValve { get { return pinCount > 0; } }

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.GroupBox groupRightActuation;
		private System.Windows.Forms.CheckBox chkRightPilotAirExhaust;
		private System.Windows.Forms.CheckBox chkRightDuctedPilotAirExhaust;
		private System.Windows.Forms.Label lblRightElectrically;
		private System.Windows.Forms.CheckBox chkRightPneumaticSpring;
		private System.Windows.Forms.CheckBox chkRightExternalSupply;
		private SymCtrl.SymbolPicker symRightMechanical;
		private System.Windows.Forms.Label lblRightPneumatically;
		private SymCtrl.SymbolPicker symRightPneumatic;
		private System.Windows.Forms.Label lblRightMechanically;
		private System.Windows.Forms.CheckBox chkRightPiloted;
		private SymCtrl.SymbolPicker symRightManual;
		private System.Windows.Forms.Label lblRightManually;
		private System.Windows.Forms.CheckBox chkRightSpringReturned;
		private System.Windows.Forms.GroupBox groupLeftActuation;
		private System.Windows.Forms.CheckBox chkLeftPilotAirExhaust;
		private System.Windows.Forms.CheckBox chkLeftDuctedPilotAirExhaust;
		private System.Windows.Forms.Label lblLeftElectrically;
		private System.Windows.Forms.Label lblLeftPneumatically;
		private System.Windows.Forms.Label lblLeftMechanically;
		private System.Windows.Forms.Label lblLeftManually;
		private System.Windows.Forms.CheckBox chkLeftExternalSupply;
		private System.Windows.Forms.CheckBox chkLeftPneumaticSpring;
		private System.Windows.Forms.CheckBox chkLeftPiloted;
		private System.Windows.Forms.CheckBox chkLeftSpringReturned;
		private SymCtrl.SymbolPicker symLeftMechanical;
		private SymCtrl.SymbolPicker symLeftPneumatic;
		private SymCtrl.SymbolPicker symLeftManual;
		private System.Windows.Forms.GroupBox groupValveBody;
		private System.Windows.Forms.GroupBox groupDominantSignal;
		private System.Windows.Forms.RadioButton rbDominantRight;
		private System.Windows.Forms.RadioButton rbDominantLeft;
		private System.Windows.Forms.CheckBox chkDominantSignal;
		private SymCtrl.SymbolPicker symBody4;
		private SymCtrl.SymbolPicker symBody3;
		private SymCtrl.SymbolPicker symBody2;
		private SymCtrl.SymbolPicker symBody1;
		private System.Windows.Forms.GroupBox groupInitialPosition;
		private System.Windows.Forms.RadioButton rbInitialPosition4;
		private System.Windows.Forms.RadioButton rbInitialPosition3;
		private System.Windows.Forms.RadioButton rbInitialPosition2;
		private System.Windows.Forms.RadioButton rbInitialPosition1;
		
		/// <summary>
		/// A null component leaves the pickers unfilled and pinCount at 0.
		/// </summary>
		public ValveConfigCtrl(SydaRo c = null)
		{
			InitializeComponent();
			SetupWayValve(c);
		}

		/// <summary>
		/// Loads the pickers and checkboxes from the component c. A null c returns before anything
		/// changes, so the earlier component stays current.
		/// </summary>
		public void SetupWayValve(SydaRo c)
		{
			if (c == null)
				return;
			comp = c;
			initializing = true;
			try
			{
				pinCount = 0;
				// Pneumatic library by default. When c._f3911_ is true, the library switches to
				// _f3344_ and model names are matched with the "Hyd" prefix.
				var geosrc = SharedResources._f3343_;
				if (c._f32fc_.MoName != null)
				{
					string typeprefix = "Pneu";
					if (c._f3911_)
					{
						geosrc = SharedResources._f3344_;	// hydraulisch
						typeprefix = "Hyd";
						// In the hydraulic case the pneumatic spring and both pilot-air-exhaust
						// options are hidden. External supply moves up into the pneumatic-spring
						// row, and the actuator label is retitled.
						chkRightPneumaticSpring.Visible = chkLeftPneumaticSpring.Visible = 
							chkLeftPilotAirExhaust.Visible = chkLeftDuctedPilotAirExhaust.Visible = 
							chkRightPilotAirExhaust.Visible = chkRightDuctedPilotAirExhaust.Visible = false;
						chkLeftExternalSupply.Location = new System.Drawing.Point(chkLeftExternalSupply.Location.X, chkLeftPneumaticSpring.Location.Y);
						chkRightExternalSupply.Location = new System.Drawing.Point(chkRightExternalSupply.Location.X, chkRightPneumaticSpring.Location.Y);
						lblLeftPneumatically.Text = lblRightPneumatically.Text = SharedResources.TransProg("~LabelHydraulically");
					}
				
					// For example, "Pneu.DirectionalValve.FourPins" gives 4. Any other name leaves
					// pinCount at 0, and setup stops at the check below.
					if (c._f32fc_.MoName == typeprefix + ".DirectionalValve.TwoPins")
					{
						pinCount = 2;
					}
					else if (c._f32fc_.MoName == typeprefix + ".DirectionalValve.ThreePins")
					{
						pinCount = 3;
					}
					else if (c._f32fc_.MoName == typeprefix + ".DirectionalValve.FourPins")
					{
						pinCount = 4;
					}
					else if (c._f32fc_.MoName == typeprefix + ".DirectionalValve.FivePins")
					{
						pinCount = 5;
					}
					else if (c._f32fc_.MoName == typeprefix + ".DirectionalValve.SixPins")
					{
						pinCount = 6;
					}
					else if (c._f32fc_.MoName == typeprefix + ".DirectionalValve.SevenPins")
					{
						pinCount = 7;
					}
					else if (c._f32fc_.MoName == typeprefix + ".DirectionalValve.EightPins")
					{
						pinCount = 8;
					}
					else if (c._f32fc_.MoName == typeprefix + ".DirectionalValve.NinePins")
					{
						pinCount = 9;
					}
					else if (c._f32fc_.MoName == typeprefix + ".DirectionalValve.TenPins")
					{
						pinCount = 10;
					}
				}
				if (pinCount < 1)
					return;

				int n = pinCount;
				// Body 1 gets no leading null entry, so it cannot be set to "none". Bodies 2 to 4
				// and every actuator picker start with a null entry meaning "not used".
				symBody1.items = new ArrayList();
				symBody2.items = new ArrayList();
				symBody2.items.Add(null);

				symBody3.items = new ArrayList();
				symBody3.items.Add(null);

				symBody4.items = new ArrayList();
				symBody4.items.Add(null);

				// Clears earlier selections so that only layers found on this component are shown
				// as selected.
				symBody1._f106e_ = symBody2._f106e_ = symBody3._f106e_ = symBody4._f106e_ = null;

				symBody1._f8bf_ = symBody2._f8bf_ = symBody3._f8bf_ = symBody4._f8bf_ = new SymCtrl.CallBackDelegate(OnBodyChanged);
				
			
				symLeftManual._f8bf_ = symRightManual._f8bf_ = symLeftPneumatic._f8bf_ = symRightPneumatic._f8bf_ = symLeftMechanical._f8bf_ = symRightMechanical._f8bf_ = new SymCtrl.CallBackDelegate(OnActuatorChanged);

				symLeftManual.items = new ArrayList();
				symLeftManual.items.Add(null);

				symRightManual.items = new ArrayList();
				symRightManual.items.Add(null);

				symLeftPneumatic.items = new ArrayList();
				symLeftPneumatic.items.Add(null);

				symRightPneumatic.items = new ArrayList();
				symRightPneumatic.items.Add(null);

				symLeftMechanical.items = new ArrayList();
				symLeftMechanical.items.Add(null);

				symRightMechanical.items = new ArrayList();
				symRightMechanical.items.Add(null);

				symLeftManual._f106e_ = symRightManual._f106e_ = symLeftPneumatic._f106e_ = symRightPneumatic._f106e_ = symLeftMechanical._f106e_ = symRightMechanical._f106e_ = null;

				chkLeftSpringReturned.Checked = chkLeftPiloted.Checked = chkLeftPneumaticSpring.Checked = chkLeftExternalSupply.Checked = false;

				chkRightSpringReturned.Checked = chkRightPiloted.Checked = chkRightPneumaticSpring.Checked = chkRightExternalSupply.Checked = false;

				chkLeftDuctedPilotAirExhaust.Checked = chkRightDuctedPilotAirExhaust.Checked = false;

				chkLeftPilotAirExhaust.Checked = chkRightPilotAirExhaust.Checked = false;
				chkDominantSignal.Checked = false;

				var dict = new System.Collections.Generic.Dictionary<string, SydaRo>();
				// Each library layer becomes its own single-layer component, cloned and moved to
				// the origin, with its extent taken from the layer's real size. A duplicate layer
				// name makes dict.Add throw; the outer catch swallows it, and the rest of setup is
				// skipped.
				foreach (var icomp in geosrc.GraphProps.Layers)
				{
					var body = new SydaRo(FTObject.ObjectType.Component);
					body.DKI.description = GetLayerDescription(icomp.name);
					body.GraphProps.Layers = new SydaRo.ComponentGraphics._c1a4_[1];
					var l = icomp.Clone(true, true);
					body.GraphProps.Layers[0] = l;
					l.reference_x = l.reference_y = 0;
					var rect = l.GetRealExtent();
					
					body.GraphProps.extent = new _s20_(rect.Width, rect.Height);
					
					dict.Add(icomp.name, body);

					// With n = 4, layers starting with "B4_" are offered in all four body pickers,
					// except "B4_22". That layer still goes into dict.
					if (icomp.name.StartsWith("B"+n.ToString()+"_") && icomp.name!="B4_22")
					{
						symBody1.items.Add(body);
						symBody2.items.Add(body);
						symBody3.items.Add(body);
						symBody4.items.Add(body);
					}
					else if (icomp.name.StartsWith("AMANL"))
					{
						symLeftManual.items.Add(body);
					}
					else if (icomp.name.StartsWith("AMANR"))
					{
						symRightManual.items.Add(body);
					}
					else if (icomp.name.StartsWith("APNEUL") || icomp.name.StartsWith("AEML") || 
							icomp.name.StartsWith("APNEUEML") || 
							icomp.name.StartsWith("AHYDL") || icomp.name.StartsWith("AHYDEML"))
					{
						symLeftPneumatic.items.Add(body);
					}
					else if (icomp.name.StartsWith("APNEUR") || icomp.name.StartsWith("AEMR") || 
							icomp.name.StartsWith("APNEUEMR") || 
							icomp.name.StartsWith("AHYDR") || icomp.name.StartsWith("AHYDEMR"))
					{
						symRightPneumatic.items.Add(body);
					}
					else if (icomp.name.StartsWith("AMECHL"))
					{
						symLeftMechanical.items.Add(body);
					}
					else if (icomp.name.StartsWith("AMECHR"))
					{
						symRightMechanical.items.Add(body);
					}
				}

				try
				{
					// Reversing from index 1 keeps the null "none" entry first and puts the
					// remaining symbols in reverse library order.
					symLeftManual.items.Reverse(1, symLeftManual.items.Count - 1);
					symRightManual.items.Reverse(1, symRightManual.items.Count - 1);
					symLeftPneumatic.items.Reverse(1, symLeftPneumatic.items.Count - 1);
					symRightPneumatic.items.Reverse(1, symRightPneumatic.items.Count - 1);
					symLeftMechanical.items.Reverse(1, symLeftMechanical.items.Count - 1);
					symRightMechanical.items.Reverse(1, symRightMechanical.items.Count - 1);
				}
				catch
				{
				}

				// Reference x of the component's "CON{n}" layer, used only if the library also has
				// that name; otherwise 0. Body positions are compared against it.
				double x = 0.0;
				foreach (var item in c.GraphProps.Layers)
				if (dict.ContainsKey(item.name) && item.name.Equals("CON"+ n.ToString()))
				{
					x = item.reference_x;
					break;
				}

				// Body layers are handed to pickers 1 to 4 in the order they appear in the
				// component; a fifth or later body layer is ignored. Layers the library does not
				// know are skipped.
				int pos = 1;
				foreach (var item in c.GraphProps.Layers)
				if (dict.ContainsKey(item.name))
				{
					if (item.name.StartsWith("B" + n.ToString() + "_"))
					{
					switch (pos)
					{
						case 1: 
							symBody1._f106e_ = dict[item.name];
							// A position counts as initial when its body lies within 2.0 of the
							// CON layer. For example, with CON4 at x = 40 and bodies at 0, 20 and
							// 40, only the third radio stays checked.
							rbInitialPosition1.Checked = Math.Abs(item.reference_x - x) < 2.0;
							break;
						case 2: 
							symBody2._f106e_ = dict[item.name];
							rbInitialPosition2.Checked = Math.Abs(item.reference_x - x) < 2.0;
							break;
						case 3: 
							symBody3._f106e_ = dict[item.name];
							rbInitialPosition3.Checked = Math.Abs(item.reference_x - x) < 2.0;
							break;
						case 4: 
							symBody4._f106e_ = dict[item.name];
							rbInitialPosition4.Checked = Math.Abs(item.reference_x - x) < 2.0;
							break;
					}
					pos++;
					}
					else if (item.name.StartsWith("AMANL"))
					{
						symLeftManual._f106e_ = dict[item.name];
					}
					else if (item.name.StartsWith("APNEUL") || item.name.StartsWith("AEML") || 
						item.name.StartsWith("APNEUEML") || 
						item.name.StartsWith("AHYDL") || item.name.StartsWith("AHYDEML"))
					{
						symLeftPneumatic._f106e_ = dict[item.name];
					}
					else if (item.name.StartsWith("AMECHL"))
					{
						symLeftMechanical._f106e_ = dict[item.name];
					}
					else if (item.name.StartsWith("SPL"))
					{
						chkLeftSpringReturned.Checked = true;
					}
					else if (item.name.StartsWith("PLTL"))
					{
						chkLeftPiloted.Checked = true;
					}
					else if (item.name.StartsWith("PPLTL"))
					{
						chkLeftPneumaticSpring.Checked = true;
					}
					else if (item.name.StartsWith("EXTSUPL"))
					{
						chkLeftExternalSupply.Checked = true;
					}
					else if (item.name.StartsWith("DOML"))
					{
						// Checking this box fires its handler, which already selects left unless
						// right is set. Only exactly "DOML1" sets left explicitly; a later "DOMR1"
						// switches the shared radio group to right.
						chkDominantSignal.Checked = true;
						if (item.name.Equals("DOML1")) rbDominantLeft.Checked = true;
					}
					else if (item.name == "PLAIREXL")
					{
						chkLeftDuctedPilotAirExhaust.Checked = true;
					}
					else if (item.name == "PLAIREX2L")
					{
						chkLeftPilotAirExhaust.Checked = true;
					}
					
					else if (item.name.StartsWith("AMANR"))
					{
						symRightManual._f106e_ = dict[item.name];
					}
					else if (item.name.StartsWith("APNEUR") || item.name.StartsWith("AEMR") || 
						item.name.StartsWith("APNEUEMR") || 
						item.name.StartsWith("AHYDR") || item.name.StartsWith("AHYDEMR"))
					{
						symRightPneumatic._f106e_ = dict[item.name];
					}
					else if (item.name.StartsWith("AMECHR"))
					{
						symRightMechanical._f106e_ = dict[item.name];
					}
					else if (item.name.StartsWith("SPR"))
					{
						chkRightSpringReturned.Checked = true;
					}
					else if (item.name.StartsWith("PLTR"))
					{
						chkRightPiloted.Checked = true;
					}
					else if (item.name.StartsWith("PPLTR"))
					{
						chkRightPneumaticSpring.Checked = true;
					}
					else if (item.name.StartsWith("EXTSUPR"))
					{
						chkRightExternalSupply.Checked = true;
					}
					else if (item.name.StartsWith("DOMR"))
					{
						chkDominantSignal.Checked = true;
						if (item.name.Equals("DOMR1")) rbDominantRight.Checked = true;
					}
					else if (item.name == "PLAIREXR")
					{
						chkRightDuctedPilotAirExhaust.Checked = true;
					}
					else if (item.name == "PLAIREX2R")
					{
						chkRightPilotAirExhaust.Checked = true;
					}
				}

				// in P5 wurde als Standardstellung Position 1 angenommen
				// in P6 hat ein Ventil bei fehlendem Parameter posNoActuated und posNoInit die zuletzt gewählte Position
				// bei mehreren Position und neuer Ventil-Konfiguration Position 1 voreinstellen
				if (c._f32fc_._f3755_("posNoActuated", out int posNoActuated) && posNoActuated != 0 &&
					c._f32fc_._f3755_("posNoInit", out int posNoInit) && posNoInit > 0)
				{
					// Runs only if posNoActuated exists and is nonzero and posNoInit exists and is
					// positive. The stored position overrides the geometric guess only when that
					// body slot is filled; values above 4 change nothing.
					switch (posNoInit)
					{
						case 1:
							rbInitialPosition1.Checked = symBody1._f106e_ != null;
							break;
						case 2:
							rbInitialPosition2.Checked = symBody2._f106e_ != null;
							break;
						case 3:
							rbInitialPosition3.Checked = symBody3._f106e_ != null;
							break;
						case 4:
							rbInitialPosition4.Checked = symBody4._f106e_ != null;
							break;
					}
				}
				// Falls back to the first library body. If there is no "B{n}_" layer, items[0]
				// throws and the outer catch ends setup.
				if (symBody1._f106e_ == null)
					symBody1._f106e_ = symBody1.items[0] as SydaRo;

				// External supply and both exhaust options need piloted or pneumatic spring.
				// Disabling them unchecks them through their EnabledChanged handlers.
				chkLeftExternalSupply.Enabled = chkLeftPiloted.Checked || chkLeftPneumaticSpring.Checked;
				chkRightExternalSupply.Enabled = chkRightPiloted.Checked || chkRightPneumaticSpring.Checked;

				chkLeftDuctedPilotAirExhaust.Enabled = chkLeftPiloted.Checked || chkLeftPneumaticSpring.Checked;
				chkRightDuctedPilotAirExhaust.Enabled = chkRightPiloted.Checked || chkRightPneumaticSpring.Checked;

				chkLeftPilotAirExhaust.Enabled = chkLeftPiloted.Checked || chkLeftPneumaticSpring.Checked;
				chkRightPilotAirExhaust.Enabled = chkRightPiloted.Checked || chkRightPneumaticSpring.Checked;
			
				// With no dominant signal, both side radios are cleared and locked.
				if (!chkDominantSignal.Checked)
				{
					rbDominantLeft.Checked = rbDominantRight.Checked = false;
					rbDominantLeft.Enabled = rbDominantRight.Enabled = false;
				}
				// If this turns false, chkDominantSignal_EnabledChanged also unchecks the box.
				chkDominantSignal.Enabled = CanHaveDominantSignal();

				// Radio 1 stays enabled; the others only when their body slot has a symbol.
				rbInitialPosition2.Enabled = symBody2._f106e_ != null;
				rbInitialPosition3.Enabled = symBody3._f106e_ != null;
				rbInitialPosition4.Enabled = symBody4._f106e_ != null;
				
				if (symBody1._f106e_ == null)
					symBody1._f106e_ = symBody1.items[0] as SydaRo; //4.1.4 erste Bauvariante (mit allen ggf. ungültigen Anschlüssen) ist ausgewählt

				// Called last, once items and selections are final.
				symBody1.Setup();
				symBody2.Setup();
				symBody3.Setup();
				symBody4.Setup();

				symLeftMechanical.Setup();
				symLeftManual.Setup();
				symLeftPneumatic.Setup();
				symRightMechanical.Setup();
				symRightManual.Setup();
				symRightPneumatic.Setup();
			}
			catch (Exception)
			{
			}
			initializing = false;
		}

		/// <summary>
		/// Looks up the layer name in confLayerMapping. If that fails, it retries with every 'R'
		/// replaced by 'L', so "AMANR2" falls back to "AMANL2". Returns null when neither is found
		/// or the lookup throws.
		/// </summary>
		private string GetLayerDescription(string layerName)
		{
			try
			{
				if (FTConst.confLayerMapping.ContainsKey(layerName))
					return FTConst.confLayerMapping[layerName];
				layerName = layerName.Replace('R', 'L');
				if (FTConst.confLayerMapping.ContainsKey(layerName))
					return FTConst.confLayerMapping[layerName];

			}
			catch { }
			return null;
		}

		// event handlers
		private void chkRightPilotAirExhaust_CheckedChanged(object sender, EventArgs e)
		{
			// Plain and ducted pilot-air exhaust exclude each other on a side. Unchecking the
			// partner fires its own handler, so one click can notify twice.
			if (chkRightPilotAirExhaust.Checked)
			{
				chkRightDuctedPilotAirExhaust.Checked = false;
			}
			NotifyConfigChanged();
		}

		/// <summary>
		/// Clears the option when its prerequisite (piloted or pneumatic spring) is switched off.
		/// </summary>
		private void chkRightPilotAirExhaust_EnabledChanged(object sender, EventArgs e)
		{
			if (!chkRightPilotAirExhaust.Enabled)
				chkRightPilotAirExhaust.Checked = false;
		}

		private void chkRightDuctedPilotAirExhaust_CheckedChanged(object sender, EventArgs e)
		{
			if (chkRightDuctedPilotAirExhaust.Checked)
			{
				chkRightPilotAirExhaust.Checked = false;
			}
			NotifyConfigChanged();
		}

		private void chkRightDuctedPilotAirExhaust_EnabledChanged(object sender, EventArgs e)
		{
			if (!chkRightDuctedPilotAirExhaust.Enabled)
				chkRightDuctedPilotAirExhaust.Checked = false;
		}

		/// <summary>
		/// Pneumatic spring and piloted exclude each other. The dependent supply and exhaust
		/// options are enabled while either one is on.
		/// </summary>
		private void chkRightPneumaticSpring_CheckedChanged(object sender, EventArgs e)
		{
			if (chkRightPneumaticSpring.Checked)
			{
				chkRightPiloted.Checked = false;
			}
			chkRightExternalSupply.Enabled = chkRightPiloted.Checked || chkRightPneumaticSpring.Checked;
			chkRightDuctedPilotAirExhaust.Enabled = chkRightPiloted.Checked || chkRightPneumaticSpring.Checked;
			chkRightPilotAirExhaust.Enabled = chkRightPiloted.Checked || chkRightPneumaticSpring.Checked;
			NotifyConfigChanged();
		}

		/// <summary>
		/// The order matters: the valve is updated first, then dominant-signal availability is
		/// rechecked. That recheck may uncheck the box and notify again. ConfigChanged is raised
		/// last.
		/// </summary>
		private void NotifyConfigChanged()
		{
			UpdateValve();
			this.chkDominantSignal.Enabled = this.CanHaveDominantSignal();
			ConfigChanged?.Invoke(this, new EventArgs());
		}

		private void Option_CheckedChanged(object sender, EventArgs e)
		{
			NotifyConfigChanged();
		}
		
		private void chkRightExternalSupply_EnabledChanged(object sender, EventArgs e)
		{
			if (!chkRightExternalSupply.Enabled)
				chkRightExternalSupply.Checked = false;
		}

		/// <summary>
		/// Also rechecks dominant-signal availability, because CanHaveDominantSignal depends on the
		/// piloted boxes.
		/// </summary>
		private void chkRightPiloted_CheckedChanged(object sender, EventArgs e)
		{
			if (chkRightPiloted.Checked)
			{
				chkRightPneumaticSpring.Checked = false;
			}
			chkRightExternalSupply.Enabled = chkRightPiloted.Checked || chkRightPneumaticSpring.Checked;
			chkRightDuctedPilotAirExhaust.Enabled = chkRightPiloted.Checked || chkRightPneumaticSpring.Checked;
			chkRightPilotAirExhaust.Enabled = chkRightPiloted.Checked || chkRightPneumaticSpring.Checked;
			chkDominantSignal.Enabled = CanHaveDominantSignal();
			NotifyConfigChanged();
		}

		private void chkLeftPilotAirExhaust_CheckedChanged(object sender, EventArgs e)
		{
			if (chkLeftPilotAirExhaust.Checked)
			{
				chkLeftDuctedPilotAirExhaust.Checked = false;
			}
			NotifyConfigChanged();
		}

		private void chkLeftPilotAirExhaust_EnabledChanged(object sender, EventArgs e)
		{
			if (!chkLeftPilotAirExhaust.Enabled)
				chkLeftPilotAirExhaust.Checked = false;
		}

		private void chkLeftDuctedPilotAirExhaust_CheckedChanged(object sender, EventArgs e)
		{
			if (chkLeftDuctedPilotAirExhaust.Checked)
			{
				chkLeftPilotAirExhaust.Checked = false;
			}
			NotifyConfigChanged();
		}

		private void chkLeftDuctedPilotAirExhaust_EnabledChanged(object sender, EventArgs e)
		{
			if (!chkLeftDuctedPilotAirExhaust.Enabled)
				chkLeftDuctedPilotAirExhaust.Checked = false;
		}

		private void chkLeftExternalSupply_EnabledChanged(object sender, EventArgs e)
		{
			if (!chkLeftExternalSupply.Enabled)
				chkLeftExternalSupply.Checked = false;
		}

		private void chkLeftPneumaticSpring_CheckedChanged(object sender, EventArgs e)
		{
			if (chkLeftPneumaticSpring.Checked)
			{
				chkLeftPiloted.Checked = false;
			}
			chkLeftExternalSupply.Enabled = chkLeftPiloted.Checked || chkLeftPneumaticSpring.Checked;
			chkLeftDuctedPilotAirExhaust.Enabled = chkLeftPiloted.Checked || chkLeftPneumaticSpring.Checked;
			chkLeftPilotAirExhaust.Enabled = chkLeftPiloted.Checked || chkLeftPneumaticSpring.Checked;
			NotifyConfigChanged();
		}

		private void chkLeftPiloted_CheckedChanged(object sender, EventArgs e)
		{
			if (chkLeftPiloted.Checked)
			{
				chkLeftPneumaticSpring.Checked = false;
			}
			chkLeftExternalSupply.Enabled = chkLeftPiloted.Checked || chkLeftPneumaticSpring.Checked;
			chkLeftDuctedPilotAirExhaust.Enabled = chkLeftPiloted.Checked || chkLeftPneumaticSpring.Checked;
			chkLeftPilotAirExhaust.Enabled = chkLeftPiloted.Checked || chkLeftPneumaticSpring.Checked;
			chkDominantSignal.Enabled = CanHaveDominantSignal();
			NotifyConfigChanged();
		}

		/// <summary>
		/// Turning the signal off clears and locks both radios. Turning it on selects left unless
		/// right is already selected, then enables both.
		/// </summary>
		private void chkDominantSignal_CheckedChanged(object sender, EventArgs e)
		{
			if (!chkDominantSignal.Checked)
			{
				rbDominantLeft.Checked = rbDominantRight.Checked = false;
				rbDominantLeft.Enabled = rbDominantRight.Enabled = false;
			}
			else if (!rbDominantRight.Checked)
			{
				rbDominantLeft.Checked = true;
				rbDominantLeft.Enabled = rbDominantRight.Enabled = true;
			}
			NotifyConfigChanged();
		}

		/// <summary>
		/// Keeps the box from staying checked while the valve cannot support a dominant signal.
		/// </summary>
		private void chkDominantSignal_EnabledChanged(object sender, EventArgs e)
		{
			if (!chkDominantSignal.Enabled)
				chkDominantSignal.Checked = false;
		}

		/// <summary>
		/// Clones the body's first layer, moves it right by x, appends it and advances x by the
		/// layer's width. For example, x = 0 and width 30 places the layer at its own offset and
		/// leaves x at 30, so successive calls place layers side by side.
		/// </summary>
		private static void AppendLayer(SydaRo body, ArrayList layers, ref double x, ref int layerCount)
		{
			SydaRo.ComponentGraphics._c1a4_ layer = body.GraphProps.Layers[0].Clone(true, true);
			layer.reference_x += x;
			RectangleD extent = layer.GetRealExtent();
			layers.Add(layer);
			layerCount++;
			x += extent.Width;
		}

		/// <summary>
		/// Invoked by the body pickers. An emptied slot loses its initial-position radio. If none
		/// of radios 2 to 4 remains checked, radio 1 is selected; for example, clearing body 3
		/// while radio 3 is selected moves the selection to 1.
		/// </summary>
		private void OnBodyChanged(SymCtrl.SymbolPicker body)
		{
			if (body == symBody2)
			{
				if (body._f106e_ == null)
					rbInitialPosition2.Checked = false;
				rbInitialPosition2.Enabled = body._f106e_ != null;
			}
			else if (body == symBody3)
			{
				if (body._f106e_ == null)
					rbInitialPosition3.Checked = false;
				rbInitialPosition3.Enabled = body._f106e_ != null;
			}
			else if (body == symBody4)
			{
				if (body._f106e_ == null)
					rbInitialPosition4.Checked = false;
				rbInitialPosition4.Enabled = body._f106e_ != null;
			}
			//wenn eine nicht/ungültige Wegvariante gewählt wird, Lagemöglichkei 1 anklicken
			if (!rbInitialPosition2.Checked && !rbInitialPosition3.Checked && !rbInitialPosition4.Checked)
				rbInitialPosition1.Checked = true;
			NotifyConfigChanged();
		}

		/// <summary>
		/// Any actuator picker change simply pushes the new state into the valve.
		/// </summary>
		private void OnActuatorChanged(SymCtrl.SymbolPicker body)
		{
			NotifyConfigChanged();
		}

		/// <summary>
		/// True when either side is piloted, or when a selected left or right pneumatic actuator
		/// has _f3944_ set. Any exception yields false.
		/// </summary>
		private bool CanHaveDominantSignal()
		{
			try
			{
				return (chkLeftPiloted.Checked || chkRightPiloted.Checked) || ((symLeftPneumatic._f106e_ != null && symLeftPneumatic._f106e_._f3944_) || (symRightPneumatic._f106e_ != null && symRightPneumatic._f106e_._f3944_));
			}
			catch
			{
			}
			return false;
		}

		/// <summary>
		/// Hands every checkbox, radio and picker selection to c._f911_ as positional arguments.
		/// Their order must match that method's parameters exactly, since swapped bools would not
		/// be caught by the compiler.
		/// </summary>
		private void UpdateValve(FTCircuit._c158_<SydaRo> comps, SydaRo c, int pins, bool remove_lost_connector_obects)
		{

			if (initializing) return;
			// The four initial-position radios are passed in picker order: body 1 first, then
			// bodies 2 to 4.
			var pos_fav = rbInitialPosition1.Checked;
			var pos_alt1 = rbInitialPosition2.Checked;
			var pos_alt2 = rbInitialPosition3.Checked;
			var pos_alt3 = rbInitialPosition4.Checked;
			c._f911_(comps, pins, remove_lost_connector_obects, chkLeftPiloted.Checked, chkRightPiloted.Checked, chkLeftPneumaticSpring.Checked, chkRightPneumaticSpring.Checked, chkLeftExternalSupply.Checked, chkRightExternalSupply.Checked, chkDominantSignal.Checked, rbDominantLeft.Checked, rbDominantRight.Checked, chkLeftSpringReturned.Checked, chkRightSpringReturned.Checked, chkLeftDuctedPilotAirExhaust.Checked, chkRightDuctedPilotAirExhaust.Checked, chkLeftPilotAirExhaust.Checked, chkRightPilotAirExhaust.Checked, pos_fav, pos_alt1, pos_alt2, pos_alt3, symLeftManual._f106e_, symRightManual._f106e_, symLeftPneumatic._f106e_, symRightPneumatic._f106e_, symLeftMechanical._f106e_, symRightMechanical._f106e_, symBody1._f106e_, symBody2._f106e_, symBody3._f106e_, symBody4._f106e_);
		}

		private void UpdateValve()
		{
			// Updates only the stored component, wrapped in a one-item collection, and keeps
			// connector objects that are no longer attached.
			UpdateValve(new FTCircuit._c158_<SydaRo>() { comp }, comp, pinCount, false);
		}

		/// <summary>
		/// Applies the current selection to the given component against all of the circuit's
		/// components, removing connector objects that are no longer attached. It uses the pinCount
		/// from the last SetupWayValve.
		/// </summary>
		public void _f911_(SydaRo c, FTCircuit circ)
		{
			UpdateValve(circ.Components, c, pinCount, true);
		}

		#region Windows Form Designer generated code

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Releases designer-created components only on explicit disposal, not from a
			// finalizer.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupRightActuation = new System.Windows.Forms.GroupBox();
			this.chkRightPilotAirExhaust = new System.Windows.Forms.CheckBox();
			this.chkRightDuctedPilotAirExhaust = new System.Windows.Forms.CheckBox();
			this.lblRightElectrically = new System.Windows.Forms.Label();
			this.chkRightPneumaticSpring = new System.Windows.Forms.CheckBox();
			this.chkRightExternalSupply = new System.Windows.Forms.CheckBox();
			this.symRightMechanical = new SymCtrl.SymbolPicker();
			this.lblRightPneumatically = new System.Windows.Forms.Label();
			this.symRightPneumatic = new SymCtrl.SymbolPicker();
			this.lblRightMechanically = new System.Windows.Forms.Label();
			this.chkRightPiloted = new System.Windows.Forms.CheckBox();
			this.symRightManual = new SymCtrl.SymbolPicker();
			this.lblRightManually = new System.Windows.Forms.Label();
			this.chkRightSpringReturned = new System.Windows.Forms.CheckBox();
			this.groupLeftActuation = new System.Windows.Forms.GroupBox();
			this.chkLeftPilotAirExhaust = new System.Windows.Forms.CheckBox();
			this.chkLeftDuctedPilotAirExhaust = new System.Windows.Forms.CheckBox();
			this.lblLeftElectrically = new System.Windows.Forms.Label();
			this.lblLeftPneumatically = new System.Windows.Forms.Label();
			this.lblLeftMechanically = new System.Windows.Forms.Label();
			this.lblLeftManually = new System.Windows.Forms.Label();
			this.chkLeftExternalSupply = new System.Windows.Forms.CheckBox();
			this.chkLeftPneumaticSpring = new System.Windows.Forms.CheckBox();
			this.chkLeftPiloted = new System.Windows.Forms.CheckBox();
			this.chkLeftSpringReturned = new System.Windows.Forms.CheckBox();
			this.symLeftMechanical = new SymCtrl.SymbolPicker();
			this.symLeftPneumatic = new SymCtrl.SymbolPicker();
			this.symLeftManual = new SymCtrl.SymbolPicker();
			this.groupValveBody = new System.Windows.Forms.GroupBox();
			this.groupDominantSignal = new System.Windows.Forms.GroupBox();
			this.rbDominantRight = new System.Windows.Forms.RadioButton();
			this.rbDominantLeft = new System.Windows.Forms.RadioButton();
			this.chkDominantSignal = new System.Windows.Forms.CheckBox();
			this.symBody4 = new SymCtrl.SymbolPicker();
			this.symBody3 = new SymCtrl.SymbolPicker();
			this.symBody2 = new SymCtrl.SymbolPicker();
			this.symBody1 = new SymCtrl.SymbolPicker();
			this.groupInitialPosition = new System.Windows.Forms.GroupBox();
			this.rbInitialPosition4 = new System.Windows.Forms.RadioButton();
			this.rbInitialPosition3 = new System.Windows.Forms.RadioButton();
			this.rbInitialPosition2 = new System.Windows.Forms.RadioButton();
			this.rbInitialPosition1 = new System.Windows.Forms.RadioButton();
			this.groupRightActuation.SuspendLayout();
			this.groupLeftActuation.SuspendLayout();
			this.groupValveBody.SuspendLayout();
			this.groupDominantSignal.SuspendLayout();
			this.groupInitialPosition.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupRightActuation
			// 
			this.groupRightActuation.Controls.Add(this.chkRightPilotAirExhaust);
			this.groupRightActuation.Controls.Add(this.chkRightDuctedPilotAirExhaust);
			this.groupRightActuation.Controls.Add(this.lblRightElectrically);
			this.groupRightActuation.Controls.Add(this.chkRightPneumaticSpring);
			this.groupRightActuation.Controls.Add(this.chkRightExternalSupply);
			this.groupRightActuation.Controls.Add(this.symRightMechanical);
			this.groupRightActuation.Controls.Add(this.lblRightPneumatically);
			this.groupRightActuation.Controls.Add(this.symRightPneumatic);
			this.groupRightActuation.Controls.Add(this.lblRightMechanically);
			this.groupRightActuation.Controls.Add(this.chkRightPiloted);
			this.groupRightActuation.Controls.Add(this.symRightManual);
			this.groupRightActuation.Controls.Add(this.lblRightManually);
			this.groupRightActuation.Controls.Add(this.chkRightSpringReturned);
			this.groupRightActuation.Location = new System.Drawing.Point(407, 3);
			this.groupRightActuation.Name = "groupRightActuation";
			this.groupRightActuation.Size = new System.Drawing.Size(157, 307);
			this.groupRightActuation.TabIndex = 5;
			this.groupRightActuation.TabStop = false;
			this.groupRightActuation.Text = "~LabelRightActuation";
			// 
			// chkRightPilotAirExhaust
			// 
			this.chkRightPilotAirExhaust.AutoSize = true;
			this.chkRightPilotAirExhaust.Location = new System.Drawing.Point(6, 285);
			this.chkRightPilotAirExhaust.Name = "chkRightPilotAirExhaust";
			this.chkRightPilotAirExhaust.Size = new System.Drawing.Size(134, 17);
			this.chkRightPilotAirExhaust.TabIndex = 12;
			this.chkRightPilotAirExhaust.Text = "~OptionPilotAirExhaust";
			this.chkRightPilotAirExhaust.UseVisualStyleBackColor = true;
			this.chkRightPilotAirExhaust.CheckedChanged += new System.EventHandler(this.chkRightPilotAirExhaust_CheckedChanged);
			this.chkRightPilotAirExhaust.EnabledChanged += new System.EventHandler(this.chkRightPilotAirExhaust_EnabledChanged);
			// 
			// chkRightDuctedPilotAirExhaust
			// 
			this.chkRightDuctedPilotAirExhaust.AutoSize = true;
			this.chkRightDuctedPilotAirExhaust.Location = new System.Drawing.Point(6, 262);
			this.chkRightDuctedPilotAirExhaust.Name = "chkRightDuctedPilotAirExhaust";
			this.chkRightDuctedPilotAirExhaust.Size = new System.Drawing.Size(169, 17);
			this.chkRightDuctedPilotAirExhaust.TabIndex = 12;
			this.chkRightDuctedPilotAirExhaust.Text = "~OptionDuctedPilotAirExhaust";
			this.chkRightDuctedPilotAirExhaust.UseVisualStyleBackColor = true;
			this.chkRightDuctedPilotAirExhaust.CheckedChanged += new System.EventHandler(this.chkRightDuctedPilotAirExhaust_CheckedChanged);
			this.chkRightDuctedPilotAirExhaust.EnabledChanged += new System.EventHandler(this.chkRightDuctedPilotAirExhaust_EnabledChanged);
			// 
			// lblRightElectrically
			// 
			this.lblRightElectrically.AutoSize = true;
			this.lblRightElectrically.Location = new System.Drawing.Point(62, 135);
			this.lblRightElectrically.Name = "lblRightElectrically";
			this.lblRightElectrically.Size = new System.Drawing.Size(90, 13);
			this.lblRightElectrically.TabIndex = 6;
			this.lblRightElectrically.Text = "~LabelElectrically";
			// 
			// chkRightPneumaticSpring
			// 
			this.chkRightPneumaticSpring.AutoSize = true;
			this.chkRightPneumaticSpring.Location = new System.Drawing.Point(6, 216);
			this.chkRightPneumaticSpring.Name = "chkRightPneumaticSpring";
			this.chkRightPneumaticSpring.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkRightPneumaticSpring.Size = new System.Drawing.Size(144, 17);
			this.chkRightPneumaticSpring.TabIndex = 9;
			this.chkRightPneumaticSpring.Text = "~OptionPneumaticSpring";
			this.chkRightPneumaticSpring.UseVisualStyleBackColor = true;
			this.chkRightPneumaticSpring.CheckedChanged += new System.EventHandler(this.chkRightPneumaticSpring_CheckedChanged);
			// 
			// chkRightExternalSupply
			// 
			this.chkRightExternalSupply.AutoSize = true;
			this.chkRightExternalSupply.Location = new System.Drawing.Point(6, 239);
			this.chkRightExternalSupply.Name = "chkRightExternalSupply";
			this.chkRightExternalSupply.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkRightExternalSupply.Size = new System.Drawing.Size(134, 17);
			this.chkRightExternalSupply.TabIndex = 10;
			this.chkRightExternalSupply.Text = "~OptionExternalSupply";
			this.chkRightExternalSupply.UseVisualStyleBackColor = true;
			this.chkRightExternalSupply.CheckedChanged += new System.EventHandler(this.Option_CheckedChanged);
			this.chkRightExternalSupply.EnabledChanged += new System.EventHandler(this.chkRightExternalSupply_EnabledChanged);
			// 
			// symRightMechanical
			// 
			this.symRightMechanical.Location = new System.Drawing.Point(6, 71);
			this.symRightMechanical.Name = "symRightMechanical";
			this.symRightMechanical._f106e_ = null;
			this.symRightMechanical.Size = new System.Drawing.Size(50, 38);
			this.symRightMechanical.TabIndex = 2;
			// 
			// lblRightPneumatically
			// 
			this.lblRightPneumatically.AutoSize = true;
			this.lblRightPneumatically.Location = new System.Drawing.Point(62, 118);
			this.lblRightPneumatically.Name = "lblRightPneumatically";
			this.lblRightPneumatically.Size = new System.Drawing.Size(105, 13);
			this.lblRightPneumatically.TabIndex = 5;
			this.lblRightPneumatically.Text = "~LabelPneumatically";
			// 
			// symRightPneumatic
			// 
			this.symRightPneumatic.Location = new System.Drawing.Point(6, 115);
			this.symRightPneumatic.Name = "symRightPneumatic";
			this.symRightPneumatic._f106e_ = null;
			this.symRightPneumatic.Size = new System.Drawing.Size(50, 38);
			this.symRightPneumatic.TabIndex = 4;
			// 
			// lblRightMechanically
			// 
			this.lblRightMechanically.AutoSize = true;
			this.lblRightMechanically.Location = new System.Drawing.Point(62, 84);
			this.lblRightMechanically.Name = "lblRightMechanically";
			this.lblRightMechanically.Size = new System.Drawing.Size(102, 13);
			this.lblRightMechanically.TabIndex = 3;
			this.lblRightMechanically.Text = "~LabelMechanically";
			// 
			// chkRightPiloted
			// 
			this.chkRightPiloted.AutoSize = true;
			this.chkRightPiloted.Location = new System.Drawing.Point(6, 193);
			this.chkRightPiloted.Name = "chkRightPiloted";
			this.chkRightPiloted.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkRightPiloted.Size = new System.Drawing.Size(96, 17);
			this.chkRightPiloted.TabIndex = 8;
			this.chkRightPiloted.Text = "~OptionPiloted";
			this.chkRightPiloted.UseVisualStyleBackColor = true;
			this.chkRightPiloted.CheckedChanged += new System.EventHandler(this.chkRightPiloted_CheckedChanged);
			// 
			// symRightManual
			// 
			this.symRightManual.Location = new System.Drawing.Point(6, 27);
			this.symRightManual.Name = "symRightManual";
			this.symRightManual._f106e_ = null;
			this.symRightManual.Size = new System.Drawing.Size(50, 38);
			this.symRightManual.TabIndex = 0;
			// 
			// lblRightManually
			// 
			this.lblRightManually.AutoSize = true;
			this.lblRightManually.Location = new System.Drawing.Point(62, 40);
			this.lblRightManually.Name = "lblRightManually";
			this.lblRightManually.Size = new System.Drawing.Size(82, 13);
			this.lblRightManually.TabIndex = 1;
			this.lblRightManually.Text = "~LabelManually";
			// 
			// chkRightSpringReturned
			// 
			this.chkRightSpringReturned.AutoSize = true;
			this.chkRightSpringReturned.Location = new System.Drawing.Point(6, 170);
			this.chkRightSpringReturned.Name = "chkRightSpringReturned";
			this.chkRightSpringReturned.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkRightSpringReturned.Size = new System.Drawing.Size(138, 17);
			this.chkRightSpringReturned.TabIndex = 7;
			this.chkRightSpringReturned.Text = "~OptionSpringReturned";
			this.chkRightSpringReturned.UseVisualStyleBackColor = true;
			this.chkRightSpringReturned.CheckedChanged += new System.EventHandler(this.Option_CheckedChanged);
			// 
			// groupLeftActuation
			// 
			this.groupLeftActuation.Controls.Add(this.chkLeftPilotAirExhaust);
			this.groupLeftActuation.Controls.Add(this.chkLeftDuctedPilotAirExhaust);
			this.groupLeftActuation.Controls.Add(this.lblLeftElectrically);
			this.groupLeftActuation.Controls.Add(this.lblLeftPneumatically);
			this.groupLeftActuation.Controls.Add(this.lblLeftMechanically);
			this.groupLeftActuation.Controls.Add(this.lblLeftManually);
			this.groupLeftActuation.Controls.Add(this.chkLeftExternalSupply);
			this.groupLeftActuation.Controls.Add(this.chkLeftPneumaticSpring);
			this.groupLeftActuation.Controls.Add(this.chkLeftPiloted);
			this.groupLeftActuation.Controls.Add(this.chkLeftSpringReturned);
			this.groupLeftActuation.Controls.Add(this.symLeftMechanical);
			this.groupLeftActuation.Controls.Add(this.symLeftPneumatic);
			this.groupLeftActuation.Controls.Add(this.symLeftManual);
			this.groupLeftActuation.Location = new System.Drawing.Point(3, 3);
			this.groupLeftActuation.Name = "groupLeftActuation";
			this.groupLeftActuation.Size = new System.Drawing.Size(157, 307);
			this.groupLeftActuation.TabIndex = 3;
			this.groupLeftActuation.TabStop = false;
			this.groupLeftActuation.Text = "~LabelLeftActuation";
			// 
			// chkLeftPilotAirExhaust
			// 
			this.chkLeftPilotAirExhaust.AutoSize = true;
			this.chkLeftPilotAirExhaust.Location = new System.Drawing.Point(6, 285);
			this.chkLeftPilotAirExhaust.Name = "chkLeftPilotAirExhaust";
			this.chkLeftPilotAirExhaust.Size = new System.Drawing.Size(134, 17);
			this.chkLeftPilotAirExhaust.TabIndex = 11;
			this.chkLeftPilotAirExhaust.Text = "~OptionPilotAirExhaust";
			this.chkLeftPilotAirExhaust.UseVisualStyleBackColor = true;
			this.chkLeftPilotAirExhaust.CheckedChanged += new System.EventHandler(this.chkLeftPilotAirExhaust_CheckedChanged);
			this.chkLeftPilotAirExhaust.EnabledChanged += new System.EventHandler(this.chkLeftPilotAirExhaust_EnabledChanged);
			// 
			// chkLeftDuctedPilotAirExhaust
			// 
			this.chkLeftDuctedPilotAirExhaust.AutoSize = true;
			this.chkLeftDuctedPilotAirExhaust.Location = new System.Drawing.Point(6, 262);
			this.chkLeftDuctedPilotAirExhaust.Name = "chkLeftDuctedPilotAirExhaust";
			this.chkLeftDuctedPilotAirExhaust.Size = new System.Drawing.Size(169, 17);
			this.chkLeftDuctedPilotAirExhaust.TabIndex = 11;
			this.chkLeftDuctedPilotAirExhaust.Text = "~OptionDuctedPilotAirExhaust";
			this.chkLeftDuctedPilotAirExhaust.UseVisualStyleBackColor = true;
			this.chkLeftDuctedPilotAirExhaust.CheckedChanged += new System.EventHandler(this.chkLeftDuctedPilotAirExhaust_CheckedChanged);
			this.chkLeftDuctedPilotAirExhaust.EnabledChanged += new System.EventHandler(this.chkLeftDuctedPilotAirExhaust_EnabledChanged);
			// 
			// lblLeftElectrically
			// 
			this.lblLeftElectrically.AutoSize = true;
			this.lblLeftElectrically.Location = new System.Drawing.Point(62, 135);
			this.lblLeftElectrically.Name = "lblLeftElectrically";
			this.lblLeftElectrically.Size = new System.Drawing.Size(90, 13);
			this.lblLeftElectrically.TabIndex = 6;
			this.lblLeftElectrically.Text = "~LabelElectrically";
			// 
			// lblLeftPneumatically
			// 
			this.lblLeftPneumatically.AutoSize = true;
			this.lblLeftPneumatically.Location = new System.Drawing.Point(62, 118);
			this.lblLeftPneumatically.Name = "lblLeftPneumatically";
			this.lblLeftPneumatically.Size = new System.Drawing.Size(105, 13);
			this.lblLeftPneumatically.TabIndex = 5;
			this.lblLeftPneumatically.Text = "~LabelPneumatically";
			// 
			// lblLeftMechanically
			// 
			this.lblLeftMechanically.AutoSize = true;
			this.lblLeftMechanically.Location = new System.Drawing.Point(62, 84);
			this.lblLeftMechanically.Name = "lblLeftMechanically";
			this.lblLeftMechanically.Size = new System.Drawing.Size(102, 13);
			this.lblLeftMechanically.TabIndex = 3;
			this.lblLeftMechanically.Text = "~LabelMechanically";
			// 
			// lblLeftManually
			// 
			this.lblLeftManually.AutoSize = true;
			this.lblLeftManually.Location = new System.Drawing.Point(62, 40);
			this.lblLeftManually.Name = "lblLeftManually";
			this.lblLeftManually.Size = new System.Drawing.Size(82, 13);
			this.lblLeftManually.TabIndex = 1;
			this.lblLeftManually.Text = "~LabelManually";
			// 
			// chkLeftExternalSupply
			// 
			this.chkLeftExternalSupply.AutoSize = true;
			this.chkLeftExternalSupply.Location = new System.Drawing.Point(6, 239);
			this.chkLeftExternalSupply.Name = "chkLeftExternalSupply";
			this.chkLeftExternalSupply.Size = new System.Drawing.Size(134, 17);
			this.chkLeftExternalSupply.TabIndex = 10;
			this.chkLeftExternalSupply.Text = "~OptionExternalSupply";
			this.chkLeftExternalSupply.UseVisualStyleBackColor = true;
			this.chkLeftExternalSupply.CheckedChanged += new System.EventHandler(this.Option_CheckedChanged);
			this.chkLeftExternalSupply.EnabledChanged += new System.EventHandler(this.chkLeftExternalSupply_EnabledChanged);
			// 
			// chkLeftPneumaticSpring
			// 
			this.chkLeftPneumaticSpring.AutoSize = true;
			this.chkLeftPneumaticSpring.Location = new System.Drawing.Point(6, 216);
			this.chkLeftPneumaticSpring.Name = "chkLeftPneumaticSpring";
			this.chkLeftPneumaticSpring.Size = new System.Drawing.Size(144, 17);
			this.chkLeftPneumaticSpring.TabIndex = 9;
			this.chkLeftPneumaticSpring.Text = "~OptionPneumaticSpring";
			this.chkLeftPneumaticSpring.UseVisualStyleBackColor = true;
			this.chkLeftPneumaticSpring.CheckedChanged += new System.EventHandler(this.chkLeftPneumaticSpring_CheckedChanged);
			// 
			// chkLeftPiloted
			// 
			this.chkLeftPiloted.AutoSize = true;
			this.chkLeftPiloted.Location = new System.Drawing.Point(6, 193);
			this.chkLeftPiloted.Name = "chkLeftPiloted";
			this.chkLeftPiloted.Size = new System.Drawing.Size(96, 17);
			this.chkLeftPiloted.TabIndex = 8;
			this.chkLeftPiloted.Text = "~OptionPiloted";
			this.chkLeftPiloted.UseVisualStyleBackColor = true;
			this.chkLeftPiloted.CheckedChanged += new System.EventHandler(this.chkLeftPiloted_CheckedChanged);
			// 
			// chkLeftSpringReturned
			// 
			this.chkLeftSpringReturned.AutoSize = true;
			this.chkLeftSpringReturned.Location = new System.Drawing.Point(6, 170);
			this.chkLeftSpringReturned.Name = "chkLeftSpringReturned";
			this.chkLeftSpringReturned.Size = new System.Drawing.Size(138, 17);
			this.chkLeftSpringReturned.TabIndex = 7;
			this.chkLeftSpringReturned.Text = "~OptionSpringReturned";
			this.chkLeftSpringReturned.UseVisualStyleBackColor = true;
			this.chkLeftSpringReturned.CheckedChanged += new System.EventHandler(this.Option_CheckedChanged);
			// 
			// symLeftMechanical
			// 
			this.symLeftMechanical.Location = new System.Drawing.Point(6, 71);
			this.symLeftMechanical.Name = "symLeftMechanical";
			this.symLeftMechanical._f106e_ = null;
			this.symLeftMechanical.Size = new System.Drawing.Size(50, 38);
			this.symLeftMechanical.TabIndex = 2;
			// 
			// symLeftPneumatic
			// 
			this.symLeftPneumatic.Location = new System.Drawing.Point(6, 115);
			this.symLeftPneumatic.Name = "symLeftPneumatic";
			this.symLeftPneumatic._f106e_ = null;
			this.symLeftPneumatic.Size = new System.Drawing.Size(50, 38);
			this.symLeftPneumatic.TabIndex = 4;
			// 
			// symLeftManual
			// 
			this.symLeftManual.Location = new System.Drawing.Point(6, 27);
			this.symLeftManual.Name = "symLeftManual";
			this.symLeftManual._f106e_ = null;
			this.symLeftManual.Size = new System.Drawing.Size(50, 38);
			this.symLeftManual.TabIndex = 0;
			// 
			// groupValveBody
			// 
			this.groupValveBody.Controls.Add(this.groupDominantSignal);
			this.groupValveBody.Controls.Add(this.symBody4);
			this.groupValveBody.Controls.Add(this.symBody3);
			this.groupValveBody.Controls.Add(this.symBody2);
			this.groupValveBody.Controls.Add(this.symBody1);
			this.groupValveBody.Controls.Add(this.groupInitialPosition);
			this.groupValveBody.Location = new System.Drawing.Point(165, 32);
			this.groupValveBody.Name = "groupValveBody";
			this.groupValveBody.Size = new System.Drawing.Size(237, 191);
			this.groupValveBody.TabIndex = 4;
			this.groupValveBody.TabStop = false;
			this.groupValveBody.Text = "~LabelValveBody";
			// 
			// groupDominantSignal
			// 
			this.groupDominantSignal.Controls.Add(this.rbDominantRight);
			this.groupDominantSignal.Controls.Add(this.rbDominantLeft);
			this.groupDominantSignal.Controls.Add(this.chkDominantSignal);
			this.groupDominantSignal.Location = new System.Drawing.Point(6, 116);
			this.groupDominantSignal.Name = "groupDominantSignal";
			this.groupDominantSignal.Size = new System.Drawing.Size(225, 69);
			this.groupDominantSignal.TabIndex = 5;
			this.groupDominantSignal.TabStop = false;
			// 
			// rbDominantRight
			// 
			this.rbDominantRight.AutoSize = true;
			this.rbDominantRight.Location = new System.Drawing.Point(121, 39);
			this.rbDominantRight.Name = "rbDominantRight";
			this.rbDominantRight.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.rbDominantRight.Size = new System.Drawing.Size(88, 17);
			this.rbDominantRight.TabIndex = 2;
			this.rbDominantRight.TabStop = true;
			this.rbDominantRight.Text = "~OptionRight";
			this.rbDominantRight.UseVisualStyleBackColor = true;
			this.rbDominantRight.CheckedChanged += new System.EventHandler(this.Option_CheckedChanged);
			// 
			// rbDominantLeft
			// 
			this.rbDominantLeft.AutoSize = true;
			this.rbDominantLeft.Location = new System.Drawing.Point(6, 39);
			this.rbDominantLeft.Name = "rbDominantLeft";
			this.rbDominantLeft.Size = new System.Drawing.Size(81, 17);
			this.rbDominantLeft.TabIndex = 1;
			this.rbDominantLeft.TabStop = true;
			this.rbDominantLeft.Text = "~OptionLeft";
			this.rbDominantLeft.UseVisualStyleBackColor = true;
			this.rbDominantLeft.CheckedChanged += new System.EventHandler(this.Option_CheckedChanged);
			// 
			// chkDominantSignal
			// 
			this.chkDominantSignal.AutoSize = true;
			this.chkDominantSignal.Location = new System.Drawing.Point(36, 14);
			this.chkDominantSignal.Name = "chkDominantSignal";
			this.chkDominantSignal.Size = new System.Drawing.Size(138, 17);
			this.chkDominantSignal.TabIndex = 0;
			this.chkDominantSignal.Text = "~OptionDominantSignal";
			this.chkDominantSignal.UseVisualStyleBackColor = true;
			this.chkDominantSignal.CheckedChanged += new System.EventHandler(this.chkDominantSignal_CheckedChanged);
			this.chkDominantSignal.EnabledChanged += new System.EventHandler(this.chkDominantSignal_EnabledChanged);
			// 
			// symBody4
			// 
			this.symBody4.Location = new System.Drawing.Point(179, 19);
			this.symBody4.Name = "symBody4";
			this.symBody4._f106e_ = null;
			this.symBody4.Size = new System.Drawing.Size(52, 38);
			this.symBody4.TabIndex = 3;
			// 
			// symBody3
			// 
			this.symBody3.Location = new System.Drawing.Point(124, 19);
			this.symBody3.Name = "symBody3";
			this.symBody3._f106e_ = null;
			this.symBody3.Size = new System.Drawing.Size(52, 38);
			this.symBody3.TabIndex = 2;
			// 
			// symBody2
			// 
			this.symBody2.Location = new System.Drawing.Point(65, 19);
			this.symBody2.Name = "symBody2";
			this.symBody2._f106e_ = null;
			this.symBody2.Size = new System.Drawing.Size(52, 38);
			this.symBody2.TabIndex = 1;
			// 
			// symBody1
			// 
			this.symBody1.Location = new System.Drawing.Point(6, 19);
			this.symBody1.Name = "symBody1";
			this.symBody1._f106e_ = null;
			this.symBody1.Size = new System.Drawing.Size(52, 38);
			this.symBody1.TabIndex = 0;
			// 
			// groupInitialPosition
			// 
			this.groupInitialPosition.Controls.Add(this.rbInitialPosition4);
			this.groupInitialPosition.Controls.Add(this.rbInitialPosition3);
			this.groupInitialPosition.Controls.Add(this.rbInitialPosition2);
			this.groupInitialPosition.Controls.Add(this.rbInitialPosition1);
			this.groupInitialPosition.Location = new System.Drawing.Point(6, 65);
			this.groupInitialPosition.Name = "groupInitialPosition";
			this.groupInitialPosition.Size = new System.Drawing.Size(225, 47);
			this.groupInitialPosition.TabIndex = 4;
			this.groupInitialPosition.TabStop = false;
			this.groupInitialPosition.Text = "~LabelInitialPosition";
			// 
			// rbInitialPosition4
			// 
			this.rbInitialPosition4.AutoSize = true;
			this.rbInitialPosition4.Location = new System.Drawing.Point(198, 21);
			this.rbInitialPosition4.Name = "rbInitialPosition4";
			this.rbInitialPosition4.Size = new System.Drawing.Size(14, 13);
			this.rbInitialPosition4.TabIndex = 3;
			this.rbInitialPosition4.TabStop = true;
			this.rbInitialPosition4.UseVisualStyleBackColor = true;
			this.rbInitialPosition4.CheckedChanged += new System.EventHandler(this.Option_CheckedChanged);
			// 
			// rbInitialPosition3
			// 
			this.rbInitialPosition3.AutoSize = true;
			this.rbInitialPosition3.Location = new System.Drawing.Point(143, 21);
			this.rbInitialPosition3.Name = "rbInitialPosition3";
			this.rbInitialPosition3.Size = new System.Drawing.Size(14, 13);
			this.rbInitialPosition3.TabIndex = 2;
			this.rbInitialPosition3.TabStop = true;
			this.rbInitialPosition3.UseVisualStyleBackColor = true;
			this.rbInitialPosition3.CheckedChanged += new System.EventHandler(this.Option_CheckedChanged);
			// 
			// rbInitialPosition2
			// 
			this.rbInitialPosition2.AutoSize = true;
			this.rbInitialPosition2.Location = new System.Drawing.Point(84, 21);
			this.rbInitialPosition2.Name = "rbInitialPosition2";
			this.rbInitialPosition2.Size = new System.Drawing.Size(14, 13);
			this.rbInitialPosition2.TabIndex = 1;
			this.rbInitialPosition2.TabStop = true;
			this.rbInitialPosition2.UseVisualStyleBackColor = true;
			this.rbInitialPosition2.CheckedChanged += new System.EventHandler(this.Option_CheckedChanged);
			// 
			// rbInitialPosition1
			// 
			this.rbInitialPosition1.AutoSize = true;
			this.rbInitialPosition1.Location = new System.Drawing.Point(25, 21);
			this.rbInitialPosition1.Name = "rbInitialPosition1";
			this.rbInitialPosition1.Size = new System.Drawing.Size(14, 13);
			this.rbInitialPosition1.TabIndex = 0;
			this.rbInitialPosition1.TabStop = true;
			this.rbInitialPosition1.UseVisualStyleBackColor = true;
			this.rbInitialPosition1.CheckedChanged += new System.EventHandler(this.Option_CheckedChanged);
			// 
			// ValveConfigCtrl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupRightActuation);
			this.Controls.Add(this.groupLeftActuation);
			this.Controls.Add(this.groupValveBody);
			this.Name = "ValveConfigCtrl";
			this.Size = new System.Drawing.Size(605, 389);
			this.groupRightActuation.ResumeLayout(false);
			this.groupRightActuation.PerformLayout();
			this.groupLeftActuation.ResumeLayout(false);
			this.groupLeftActuation.PerformLayout();
			this.groupValveBody.ResumeLayout(false);
			this.groupDominantSignal.ResumeLayout(false);
			this.groupDominantSignal.PerformLayout();
			this.groupInitialPosition.ResumeLayout(false);
			this.groupInitialPosition.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
