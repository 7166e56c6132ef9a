/*
 * A user control that lets the user pick one connection style from four groups of image buttons
 * (distributor, interruption, bridge, junction) and reports the pick through the styleChanged
 * callback. The buttons have AutoCheck off. After Load, a timer tick hooks a Click handler that
 * toggles them, and radioButton_CheckedChanged then unchecks every other button across all groups,
 * maps the checked one to the style field and calls back. The caller sets style, the direction
 * flags and the show flags, then calls Setup. Setup checks the matching button, enables buttons by
 * side, grays disabled images and hides groups.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GalriVia;
using System.Resources;
using GalriVia.SydaRo;
using CompCtrls.Properties;

namespace CompCtrls {
public partial class TriConStyleSelector : UserControl {

   #region data
   /// <summary>
   /// The current selection. Setup reads it to check a button, and the CheckedChanged handler
   /// rewrites it; UncheckOthers sets it to Undefined just before the handler assigns the new
   /// value.
   /// </summary>
   public ComponentGraphics.TriConStyle style;
   /// <summary>
   /// Invoked with the new style each time a button becomes checked, whether by a click or by
   /// Setup; when null, nobody is told.
   /// </summary>
   public CallBackDelegate styleChanged = null;
   /// <summary>
   /// Set by the first timer tick after Load, so the Click handlers are hooked only once.
   /// </summary>
   bool done = false;

   /// <summary>
   /// Collects the radio buttons that sit directly in a GroupBox placed directly on this control,
   /// in Controls order; the labels are skipped. Unchecking, graying and GetActive all walk this
   /// list, so a button placed anywhere else would be ignored by them.
   /// </summary>
   private System.Collections.Generic.List<RadioButton> GetRadioButtons() {
      List<RadioButton> list = new List<RadioButton>();
      foreach (Control c in this.Controls)
         if (c is GroupBox)
            foreach (Control b in c.Controls)
               if (b is RadioButton)
                  list.Add((RadioButton)b);
      return list;
   }

   // If a radiobutton is disabled, show image in gray
   private void FixButtonImages() {
      // The first time a button is found disabled, its current image is kept in Tag, so later
      // passes gray from that original rather than from an already grayed image. Once the button
      // is enabled again, the Tag image is put back. Because Setup scales before calling this, Tag
      // holds the scaled image. Any exception ends the pass silently.
      try {
         foreach (RadioButton r in GetRadioButtons())
            if (!r.Enabled && r.Image != null) {
               if (r.Tag == null)
                  r.Tag = r.Image;
               
               // The gray image is built from a copy of the saved original, passed to
               // ImageUtils.SetColor with Black and LightGray.
               using (Bitmap b = new Bitmap(((Image)r.Tag))) {
                  r.Image = ImageUtils.SetColor(b, Color.Black, Color.LightGray);
               }
            } else if (r.Tag != null && r.Tag is Image) {
               r.Image = (Image)r.Tag;
            }
      } catch { }
   }
   #endregion

   #region public functions...CheckChanged
   /// <summary>
   /// Returns the radiobutton that corresponds the given style
   /// </summary>
   RadioButton GetRadioButton(ComponentGraphics.TriConStyle style) {
      // One case per style; any style without a case, such as Undefined, falls through to null.
      try {
         switch (style) {
         case ComponentGraphics.TriConStyle.Normal: return rbNormal;
         case ComponentGraphics.TriConStyle.Small: return rbSmall;
         case ComponentGraphics.TriConStyle.None: return rbNone;

         case ComponentGraphics.TriConStyle.Circle: return rbCircle;

         case ComponentGraphics.TriConStyle.INTL: return rbIntL;
         case ComponentGraphics.TriConStyle.INTR: return rbIntR;
         case ComponentGraphics.TriConStyle.INTT: return rbIntT;
         case ComponentGraphics.TriConStyle.INTB: return rbIntB;

         case ComponentGraphics.TriConStyle.BRS: return rbBrS;
         case ComponentGraphics.TriConStyle.BRN: return rbBrN;
         case ComponentGraphics.TriConStyle.BRE: return rbBrE;
         case ComponentGraphics.TriConStyle.BRW: return rbBrW;

         case ComponentGraphics.TriConStyle.SNW: return rbSNW;
         case ComponentGraphics.TriConStyle.SNE: return rbSNE;
         case ComponentGraphics.TriConStyle.SWE: return rbSWE;
         case ComponentGraphics.TriConStyle.SEW: return rbSEW;

         case ComponentGraphics.TriConStyle.NSW: return rbNSW;
         case ComponentGraphics.TriConStyle.NSE: return rbNSE;
         case ComponentGraphics.TriConStyle.NWE: return rbNWE;
         case ComponentGraphics.TriConStyle.NEW: return rbNEW;

         case ComponentGraphics.TriConStyle.WES: return rbWES;
         case ComponentGraphics.TriConStyle.WEN: return rbWEN;
         case ComponentGraphics.TriConStyle.WSN: return rbWSN;
         case ComponentGraphics.TriConStyle.WNS: return rbWNS;

         case ComponentGraphics.TriConStyle.EWS: return rbEWS;
         case ComponentGraphics.TriConStyle.EWN: return rbEWN;
         case ComponentGraphics.TriConStyle.ESN: return rbESN;
         case ComponentGraphics.TriConStyle.ENS: return rbENS;
         }
      } catch { }
      return null;
   }

   /// <summary>
   /// Returns the image for the given style
   /// </summary>
   public Bitmap GetBitmap(ComponentGraphics.TriConStyle style) {
      // Returns a new Bitmap copied from the button's current image, so a disabled button yields
      // its grayed image. It returns null when the style has no button or the button has no image.
      try {
         RadioButton rb = GetRadioButton(style);
         if (rb != null && rb.Image != null)
            return new Bitmap(rb.Image);
      } catch { }
      return null;
   }

   /// <summary>
   /// Returns the image corresponding to the currently checked radio button
   /// </summary>
   public Bitmap GetActive() {
      // Takes the first checked button with an image, in GetRadioButtons order. The CheckedChanged
      // handler leaves only one button checked, so this is the selection; with nothing checked,
      // for example after Setup with Undefined, the result is null.
      try {
         foreach (RadioButton r in GetRadioButtons())
            if (r.Checked && r.Image != null)
               return new Bitmap(r.Image);
      } catch { }
      return null;
   }

   /// <summary>
   /// Checks only new_check
   /// </summary>
   /// <param name="new_check"></param>
   public void UncheckOthers(RadioButton new_check) {
      // Unchecking a button raises its CheckedChanged, but the handler ignores unchecked senders,
      // so this loop does not recurse. The comparison is by reference, so new_check keeps whatever
      // state it has.
      try {
         foreach (RadioButton r in GetRadioButtons())
            if (r != new_check)
               r.Checked = false;
         style = ComponentGraphics.TriConStyle.Undefined;
      } catch { }
   }
   #endregion

   #region public functions...Other
   /// <summary>
   /// Enables and disables the right buttons
   /// </summary>
   public void Setup() {
      // Scale the button images
      try {
         // Gives each button whose image size differs from the button a resized copy; for example,
         // a 32x32 image on a 48x48 button becomes 48x48. Matching images are left alone, so a
         // second Setup call does not rescale.
         foreach (RadioButton r in GetRadioButtons())
            if (r.Image != null)
               if (r.Width != r.Image.Width || r.Height != r.Image.Height) {
                  Bitmap b = new Bitmap(r.Image, r.Width, r.Height);
                  r.Image = b;
               }
      } catch { }

      // Check the right button
      if (style == ComponentGraphics.TriConStyle.Normal)
         rbNormal.Checked = true; else
      if (style == ComponentGraphics.TriConStyle.Small)
         rbSmall.Checked = true; else
      if (style == ComponentGraphics.TriConStyle.None)
         rbNone.Checked = true; else
      if (style == ComponentGraphics.TriConStyle.Circle)
         rbCircle.Checked = true; else

      if (style == ComponentGraphics.TriConStyle.INTL)
         rbIntL.Checked = true; else
      if (style == ComponentGraphics.TriConStyle.INTR)
         rbIntR.Checked = true; else
      if (style == ComponentGraphics.TriConStyle.INTT)
         rbIntT.Checked = true; else
      if (style == ComponentGraphics.TriConStyle.INTB)
         rbIntB.Checked = true; else

      if (style == ComponentGraphics.TriConStyle.BRS)
         rbBrS.Checked = true; else
      if (style == ComponentGraphics.TriConStyle.BRN)
         rbBrN.Checked = true; else
      if (style == ComponentGraphics.TriConStyle.BRE)
         rbBrE.Checked = true; else
      if (style == ComponentGraphics.TriConStyle.BRW)
         rbBrW.Checked = true; else

      if (style == ComponentGraphics.TriConStyle.SNW)
         rbSNW.Checked = true; else
      if (style == ComponentGraphics.TriConStyle.SNE)
         rbSNE.Checked = true; else
      if (style == ComponentGraphics.TriConStyle.SWE)
         rbSWE.Checked = true; else
      if (style == ComponentGraphics.TriConStyle.SEW)
         rbSEW.Checked = true; else

      if (style == ComponentGraphics.TriConStyle.NSW)
         rbNSW.Checked = true; else
      if (style == ComponentGraphics.TriConStyle.NSE)
         rbNSE.Checked = true; else
      if (style == ComponentGraphics.TriConStyle.NWE)
         rbNWE.Checked = true; else
      if (style == ComponentGraphics.TriConStyle.NEW)
         rbNEW.Checked = true; else

      if (style == ComponentGraphics.TriConStyle.WES)
         rbWES.Checked = true; else
      if (style == ComponentGraphics.TriConStyle.WEN)
         rbWEN.Checked = true; else
      if (style == ComponentGraphics.TriConStyle.WSN)
         rbWSN.Checked = true; else
      if (style == ComponentGraphics.TriConStyle.WNS)
         rbWNS.Checked = true; else

      if (style == ComponentGraphics.TriConStyle.EWS)
         rbEWS.Checked = true; else
      if (style == ComponentGraphics.TriConStyle.EWN)
         rbEWN.Checked = true; else
      if (style == ComponentGraphics.TriConStyle.ESN)
         rbESN.Checked = true; else
      if (style == ComponentGraphics.TriConStyle.ENS)
         rbENS.Checked = true;

      // Enable/disable the right buttons
      rbSNW.Enabled = south && north && west;
      // Setting Checked in the chain above raises radioButton_CheckedChanged when the state
      // changes, so Setup itself can fire styleChanged; Undefined checks nothing. A junction
      // button needs all three sides its name lists: with north false, only SWE, SEW, WES and EWS
      // stay enabled.
      rbSNE.Enabled = south && north && east;
      rbSWE.Enabled = south && west && east;
      rbSEW.Enabled = south && east && west;
      rbNSW.Enabled = north && south && west;
      rbNSE.Enabled = north && south && east;
      rbNWE.Enabled = north && west && east;
      rbNEW.Enabled = north && east && west;
      rbWES.Enabled = west && east && south;
      rbWEN.Enabled = west && east && north;
      rbWSN.Enabled = west && south && north;
      rbWNS.Enabled = west && north && south;
      rbEWS.Enabled = east && west && south;
      rbEWN.Enabled = east && west && north;
      rbESN.Enabled = east && south && north;
      rbENS.Enabled = east && north && south;

      // Bridge E/W and interruption T/B need north or south, while bridge N/S and interruption L/R
      // need east or west; with only north set, BrE, BrW, IntT and IntB are the ones enabled.
      rbBrE.Enabled = north || south;
      rbBrW.Enabled = north || south;
      rbBrN.Enabled = east || west;
      rbBrS.Enabled = east || west;
      rbIntL.Enabled = east || west;
      rbIntR.Enabled = east || west;
      rbIntT.Enabled = north || south;
      rbIntB.Enabled = north || south;

      // Runs after every Enabled flag is final, since graying and restoring depend on them.
      FixButtonImages();


      // The interruption group stays visible, even with showInterruption false, while one of its
      // buttons holds the current style. When it is hidden, the bridge group moves up into its
      // place.
      if (!showInterruption && !rbIntB.Checked && !rbIntT.Checked && !rbIntL.Checked && !rbIntR.Checked) {
         groupInterruption.Visible = false;
         groupBridge.Top = groupInterruption.Top;
      }

      // The bridge and junction groups are hidden by their flags alone, even if one of their
      // buttons is checked.
      if (!showBridge)
         groupBridge.Visible = false;

      if (!showJunction)
         groupJunction.Visible = false;
   }

   #endregion

   /// <summary>
   /// Sides available for connections; only Setup reads them, so they must be set before calling
   /// it.
   /// </summary>
   public bool north = true;
   public bool south = true;
   public bool east = true;
   public bool west = true;
   /// <summary>
   /// Group visibility flags, also read only by Setup.
   /// </summary>
   public bool showInterruption = true;
   public bool showBridge = true;
   public bool showJunction = true;

   public TriConStyleSelector() {
      // Only builds the designer controls; at this point no button is checked and no Click handler
      // is hooked.
      InitializeComponent();
   }

   // load
   private void TriConStyleSelector_Load(object sender, EventArgs e) {
      // Hooking the Click handlers is deferred to the first timer tick after Load; until then the
      // buttons, with AutoCheck off, do not react to clicks.
      done = false;
      layoutTimer.Start();
   }

   // toggle the button when the user clicks on it
   private void RadioButton_Click(object sender, EventArgs e) {
      ((RadioButton)sender).Checked = !((RadioButton)sender).Checked;
   }

   // RadioButton checkchanged
   private void radioButton_CheckedChanged(object sender, EventArgs e) {
      // Only a button turning checked is handled. Both the unchecking this causes in other buttons
      // and a click that toggles the current button off return here without touching style or
      // calling back.
      if (sender is RadioButton && ((RadioButton)sender).Checked) {
         UncheckOthers((RadioButton)sender);
         // After UncheckOthers only the sender is checked, so this chain maps that button to its
         // style; any unmatched case would leave style at Undefined.
         if (rbNormal.Checked)
            style = ComponentGraphics.TriConStyle.Normal; else
         if (rbSmall.Checked)
            style = ComponentGraphics.TriConStyle.Small; else
         if (rbNone.Checked)
            style = ComponentGraphics.TriConStyle.None; else
         if (rbCircle.Checked)
            style = ComponentGraphics.TriConStyle.Circle; else

         if (rbIntL.Checked)
            style = ComponentGraphics.TriConStyle.INTL; else
         if (rbIntR.Checked)
            style = ComponentGraphics.TriConStyle.INTR; else
         if (rbIntT.Checked)
            style = ComponentGraphics.TriConStyle.INTT; else
         if (rbIntB.Checked)
            style = ComponentGraphics.TriConStyle.INTB; else

         if (rbBrS.Checked)
            style = ComponentGraphics.TriConStyle.BRS; else
         if (rbBrN.Checked)
            style = ComponentGraphics.TriConStyle.BRN; else
         if (rbBrE.Checked)
            style = ComponentGraphics.TriConStyle.BRE; else
         if (rbBrW.Checked)
            style = ComponentGraphics.TriConStyle.BRW; else

         if (rbSNW.Checked)
            style = ComponentGraphics.TriConStyle.SNW; else
         if (rbSNE.Checked)
            style = ComponentGraphics.TriConStyle.SNE; else
         if (rbSWE.Checked)
            style = ComponentGraphics.TriConStyle.SWE; else
         if (rbSEW.Checked)
            style = ComponentGraphics.TriConStyle.SEW; else

         if (rbNSW.Checked)
            style = ComponentGraphics.TriConStyle.NSW; else
         if (rbNSE.Checked)
            style = ComponentGraphics.TriConStyle.NSE; else
         if (rbNWE.Checked)
            style = ComponentGraphics.TriConStyle.NWE; else
         if (rbNEW.Checked)
            style = ComponentGraphics.TriConStyle.NEW; else

         if (rbWES.Checked)
            style = ComponentGraphics.TriConStyle.WES; else
         if (rbWEN.Checked)
            style = ComponentGraphics.TriConStyle.WEN; else
         if (rbWSN.Checked)
            style = ComponentGraphics.TriConStyle.WSN; else
         if (rbWNS.Checked)
            style = ComponentGraphics.TriConStyle.WNS; else

         if (rbEWS.Checked)
            style = ComponentGraphics.TriConStyle.EWS; else
         if (rbEWN.Checked)
            style = ComponentGraphics.TriConStyle.EWN; else
         if (rbESN.Checked)
            style = ComponentGraphics.TriConStyle.ESN; else
         if (rbENS.Checked)
            style = ComponentGraphics.TriConStyle.ENS;

         // The callback receives the style just assigned.
         if (styleChanged != null)
            styleChanged(style);
      }
   }

   // hook the click handlers once after loading
   private void LayoutTimer_Tick(object sender, EventArgs e) {
      // The flag belongs to this instance, so each selector hooks its own handlers once after its
      // Load handler has cleared the flag. The
      // timer is stopped before hooking so that a later tick cannot add the Click handlers twice.
      if (!done) {
         done = true;
         layoutTimer.Stop();
         
         // Each button gets RadioButton_Click, which toggles Checked because AutoCheck is off on
         // all of them.
         foreach(RadioButton r in GetRadioButtons())
            r.Click += new EventHandler(RadioButton_Click);
      }
   }
}}
