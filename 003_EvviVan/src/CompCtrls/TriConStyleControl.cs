/*
 * Turns a grid of image buttons into a single-choice picker for a TriConStyle value. A caller sets
 * the side flags, the show flags and the starting style, then calls Setup. Setup checks the
 * matching button, enables each button according to the sides that exist, greys out the disabled
 * ones and hides groups that are not wanted. The buttons have AutoCheck turned off, so clicks
 * toggle them only after the first timer tick after Load has attached radioButton_Click. Any
 * button becoming checked goes through radioButton_CheckedChanged, which unchecks every other
 * button across all groups, stores the matching style and passes it to callback.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GalriVia;
using static GalriVia.SydaRo.ComponentGraphics;

namespace CompCtrls
{
    public partial class TriConStyleControl : UserControl
    {
        /// <summary>
        /// The four side flags are read only by Setup, where they decide which buttons are enabled;
        /// changing them later has no effect until Setup runs again.
        /// </summary>
        public bool hasNorth = true;
        public bool hasSouth = true;
        public bool hasEast = true;
        public bool hasWest = true;
        /// <summary>
        /// Also read only by Setup; a false value hides the matching group box, but for
        /// interruption only when none of its buttons is checked.
        /// </summary>
        public bool showInterruption = true;
        public bool showBridge = true;
        public bool showJunction = true;
        /// <summary>
        /// Holds the current selection: Setup reads it to pick the button to check, and
        /// radioButton_CheckedChanged rewrites it after each new check.
        /// </summary>
        public TriConStyle style;
        /// <summary>
        /// Invoked with the new style whenever a button becomes checked, including checks made by
        /// Setup; it is skipped while null.
        /// </summary>
        public CallBackDelegate callback;

        public TriConStyleControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Walks only the direct GroupBox children of the control and their direct RadioButton
        /// children, so the list holds every picker button but no labels; the order follows the
        /// Controls collections.
        /// </summary>
        private List<RadioButton> GetRadioButtons()
        {
            List<RadioButton> radiobuttons = new List<RadioButton>();
            foreach (Control control in Controls)
            {
                if (control is GroupBox)
                {
                    foreach (Control items in control.Controls)
                    {
                        if (items is RadioButton)
                        {
                            RadioButton rb = (RadioButton)items;
                            radiobuttons.Add(rb);
                        }
                    }
                }
            }
            return radiobuttons;
        }

        private void UpdateDisabledImages()
        {
            try
            {
                List<RadioButton> buttons = GetRadioButtons();
                foreach (RadioButton btn in buttons)
                {
                    // Disabled buttons get a recoloured image, and enabled ones get their stored
                    // original back, so calling this again after the flags change flips images in
                    // both directions.
                    if (!btn.Enabled && btn.Image != null)
                    {
                        // The original image is stored in Tag only once, so repeated calls always
                        // recolour from the original instead of from an already greyed copy.
                        if (btn.Tag == null)
                        {
                            btn.Tag = btn.Image;
                        }
                        // The temporary copy is disposed after the call; black pixels of the
                        // original become light grey in the image the button shows.
                        using (Bitmap b = new Bitmap((Image)btn.Tag))
                        {
                            btn.Image = BitmapUtils.ReplaceColor(b, Color.Black, Color.LightGray);
                        }
                    }
                    else
                    {
                        // A button that was disabled before and is now enabled gets its stored
                        // original back; buttons never disabled have a null Tag and keep their
                        // image.
                        if (btn.Tag != null && btn.Tag is Image)
                        {
                            btn.Image = (Image)btn.Tag;
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Maps each style to its button; any value not listed, such as Undefined, falls through to
        /// null.
        /// </summary>
        private RadioButton GetRadioButton(TriConStyle style)
        {
            try
            {
                switch (style)
                {
                    case TriConStyle.Normal:
                        return rbNormal;
                    case TriConStyle.Small:
                        return rbSmall;
                    case TriConStyle.None:
                        return rbNone;
                    case TriConStyle.Circle:
                        return rbCircle;
                    case TriConStyle.INTL:
                        return rbINTL;
                    case TriConStyle.INTR:
                        return rbINTR;
                    case TriConStyle.INTT:
                        return rbINTT;
                    case TriConStyle.INTB:
                        return rbINTB;
                    case TriConStyle.BRS:
                        return rbBRS;
                    case TriConStyle.BRN:
                        return rbBRN;
                    case TriConStyle.BRE:
                        return rbBRE;
                    case TriConStyle.BRW:
                        return rbBRW;
                    case TriConStyle.SNW:
                        return rbSNW;
                    case TriConStyle.SNE:
                        return rbSNE;
                    case TriConStyle.SWE:
                        return rbSWE;
                    case TriConStyle.SEW:
                        return rbSEW;
                    case TriConStyle.NSW:
                        return rbNSW;
                    case TriConStyle.NSE:
                        return rbNSE;
                    case TriConStyle.NWE:
                        return rbNWE;
                    case TriConStyle.NEW:
                        return rbNEW;
                    case TriConStyle.WES:
                        return rbWES;
                    case TriConStyle.WEN:
                        return rbWEN;
                    case TriConStyle.WSN:
                        return rbWSN;
                    case TriConStyle.WNS:
                        return rbWNS;
                    case TriConStyle.EWS:
                        return rbEWS;
                    case TriConStyle.EWN:
                        return rbEWN;
                    case TriConStyle.ESN:
                        return rbESN;
                    case TriConStyle.ENS:
                        return rbENS;
                }
            }
            catch { }
            return null;
        }

        /// <summary>
        /// Returns a new Bitmap copied from the button's current image, so the caller owns it and
        /// can dispose it. For example, after Setup has greyed a disabled button, the copy shows
        /// the grey version.
        /// </summary>
        public Bitmap GetBitmap(TriConStyle style)
        {
            try
            {
                RadioButton btn = GetRadioButton(style);
                if (btn != null && btn.Image != null)
                {
                    return new Bitmap(btn.Image);
                }
            }
            catch { }
            // Reached for an unmapped style, a button without an image, or any exception.
            return null;
        }

        /// <summary>
        /// Returns a copy of the image of the first checked button found by GetRadioButtons, or
        /// null when nothing is checked.
        /// </summary>
        public Bitmap GetCheckedBitmap()
        {
            try
            {
                List<RadioButton> buttons = GetRadioButtons();
                foreach (RadioButton btn in buttons)
                {
                    if (btn.Checked && btn.Image != null)
                    {
                        return new Bitmap(btn.Image);
                    }
                }
            }
            catch { }
            return null;
        }

        /// <summary>
        /// Keeps a single selection across all four group boxes, because AutoCheck is off and the
        /// group boxes would otherwise each keep their own checked button.
        /// </summary>
        public void UncheckOthers(RadioButton new_check)
        {
            try
            {
                List<RadioButton> buttons = GetRadioButtons();
                foreach (RadioButton btn in buttons)
                {
                    // Each button switched off here raises CheckedChanged with Checked false,
                    // which radioButton_CheckedChanged ignores, so this does not recurse.
                    if (btn != new_check)
                        btn.Checked = false;
                }
                // Leaves style Undefined for direct callers; radioButton_CheckedChanged sets the
                // real value right after this call returns.
                style = TriConStyle.Undefined;
            }
            catch { }
        }

        /// <summary>
        /// Must run after the public flags and style are set, because it reads them once to build
        /// the visible state.
        /// </summary>
        public void Setup()
        {
            try
            {
                List<RadioButton> buttons = GetRadioButtons();
                foreach (RadioButton btn in buttons)
                {
                    if (btn.Image != null)
                    {
                        // Rescales any image whose size differs from its 48 by 48 button. This
                        // runs before UpdateDisabledImages, so the original later kept in Tag is
                        // the rescaled image.
                        if (btn.Width != btn.Image.Width || btn.Height != btn.Image.Height)
                        {
                            Bitmap bmp = new Bitmap(btn.Image, btn.Width, btn.Height);
                            btn.Image = bmp;
                        }
                    }
                }
            }
            catch { }
            // Setting Checked to true raises CheckedChanged only when the value changes. That path
            // unchecks the others, sets style back to the same value and invokes callback. An
            // Undefined style checks nothing.
            if (style == TriConStyle.Normal)
            {
                rbNormal.Checked = true;
            }
            else if (style == TriConStyle.Small)
            {
                rbSmall.Checked = true;
            }
            else if (style == TriConStyle.None)
            {
                rbNone.Checked = true;
            }
            else if (style == TriConStyle.Circle)
            {
                rbCircle.Checked = true;
            }
            else if (style == TriConStyle.INTL)
            {
                rbINTL.Checked = true;
            }
            else if (style == TriConStyle.INTR)
            {
                rbINTR.Checked = true;
            }
            else if (style == TriConStyle.INTT)
            {
                rbINTT.Checked = true;
            }
            else if (style == TriConStyle.INTB)
            {
                rbINTB.Checked = true;
            }
            else if (style == TriConStyle.BRS)
            {
                rbBRS.Checked = true;
            }
            else if (style == TriConStyle.BRN)
            {
                rbBRN.Checked = true;
            }
            else if (style == TriConStyle.BRE)
            {
                rbBRE.Checked = true;
            }
            else if (style == TriConStyle.BRW)
            {
                rbBRW.Checked = true;
            }
            else if (style == TriConStyle.SNW)
            {
                rbSNW.Checked = true;
            }
            else if (style == TriConStyle.SNE)
            {
                rbSNE.Checked = true;
            }
            else if (style == TriConStyle.SWE)
            {
                rbSWE.Checked = true;
            }
            else if (style == TriConStyle.SEW)
            {
                rbSEW.Checked = true;
            }
            else if (style == TriConStyle.NSW)
            {
                rbNSW.Checked = true;
            }
            else if (style == TriConStyle.NSE)
            {
                rbNSE.Checked = true;
            }
            else if (style == TriConStyle.NWE)
            {
                rbNWE.Checked = true;
            }
            else if (style == TriConStyle.NEW)
            {
                rbNEW.Checked = true;
            }
            else if (style == TriConStyle.WES)
            {
                rbWES.Checked = true;
            }
            else if (style == TriConStyle.WEN)
            {
                rbWEN.Checked = true;
            }
            else if (style == TriConStyle.WSN)
            {
                rbWSN.Checked = true;
            }
            else if (style == TriConStyle.WNS)
            {
                rbWNS.Checked = true;
            }
            else if (style == TriConStyle.EWS)
            {
                rbEWS.Checked = true;
            }
            else if (style == TriConStyle.EWN)
            {
                rbEWN.Checked = true;
            }
            else if (style == TriConStyle.ESN)
            {
                rbESN.Checked = true;
            }
            else if (style == TriConStyle.ENS)
            {
                rbENS.Checked = true;
            }

            // Each junction button needs all three of its sides. For example, with hasEast false
            // only rbSNW, rbNSW, rbWSN and rbWNS stay enabled, and the other 12 junction buttons
            // are disabled.
            rbSNW.Enabled = hasSouth && hasNorth && hasWest;
            rbSNE.Enabled = hasSouth && hasNorth && hasEast;
            rbSWE.Enabled = hasSouth && hasWest && hasEast;
            rbSEW.Enabled = hasSouth && hasEast && hasWest;
            rbNSW.Enabled = hasNorth && hasSouth && hasWest;
            rbNSE.Enabled = hasNorth && hasSouth && hasEast;
            rbNWE.Enabled = hasNorth && hasWest && hasEast;
            rbNEW.Enabled = hasNorth && hasEast && hasWest;
            rbWES.Enabled = hasWest && hasEast && hasSouth;
            rbWEN.Enabled = hasWest && hasEast && hasNorth;
            rbWSN.Enabled = hasWest && hasSouth && hasNorth;
            rbWNS.Enabled = hasWest && hasNorth && hasSouth;
            rbEWS.Enabled = hasEast && hasWest && hasSouth;
            rbEWN.Enabled = hasEast && hasWest && hasNorth;
            rbESN.Enabled = hasEast && hasSouth && hasNorth;
            rbENS.Enabled = hasEast && hasNorth && hasSouth;
            // Bridge buttons BRE and BRW, and interruption buttons INTT and INTB, need north or
            // south. BRN, BRS, INTL and INTR need east or west. A button stays enabled when either
            // side of its pair exists.
            rbBRE.Enabled = hasNorth || hasSouth;
            rbBRW.Enabled = hasNorth || hasSouth;
            rbBRN.Enabled = hasEast || hasWest;
            rbBRS.Enabled = hasEast || hasWest;
            rbINTL.Enabled = hasEast || hasWest;
            rbINTR.Enabled = hasEast || hasWest;
            rbINTT.Enabled = hasNorth || hasSouth;
            rbINTB.Enabled = hasNorth || hasSouth;

            // Runs after all Enabled values are set so the greyed images match the final state.
            UpdateDisabledImages();

            // A checked interruption button keeps its group visible even when showInterruption is
            // false, so the current selection stays on screen.
            if (!showInterruption && !rbINTB.Checked && !rbINTT.Checked && !rbINTL.Checked && !rbINTR.Checked)
            {
                groupBoxInterruption.Visible = false;
                // Moves the bridge group into the freed space: with the designer positions its Top
                // goes from 158 to 79. The bridge and junction groups are hidden below whatever
                // they hold.
                groupBoxBridge.Top = groupBoxInterruption.Top;
            }
            if (!showBridge)
            {
                groupBoxBridge.Visible = false;
            }
            if (!showJunction)
            {
                groupBoxJunction.Visible = false;
            }
        }

        /// <summary>
        /// Click handlers are not wired yet, so clicks change nothing until the first timer tick.
        /// The timer has no Interval set, so it uses the WinForms default of 100 ms.
        /// </summary>
        private void TriConStyleControl_Load(object sender, EventArgs e)
        {
            done = false;
            timerInit.Start();
        }

        /// <summary>
        /// With AutoCheck off, a click does not change Checked by itself; this flips it. Clicking a
        /// checked button unchecks it, which raises no callback and leaves style at its last value.
        /// </summary>
        private void radioButton_Click(object sender, EventArgs e)
        {
            ((RadioButton)sender).Checked = !((RadioButton)sender).Checked;
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Only the button that became checked is handled; the unchecks caused by UncheckOthers
            // come back through here with Checked false and are skipped.
            if (sender is RadioButton && ((RadioButton)sender).Checked == true)
            {
                // After this call exactly the sender is checked, so the chain below finds that
                // button's style.
                UncheckOthers((RadioButton)sender);
                if (rbNormal.Checked == true)
                {
                    style = TriConStyle.Normal;
                }
                else if (rbSmall.Checked == true)
                {
                    style = TriConStyle.Small;
                }
                else if (rbNone.Checked == true)
                {
                    style = TriConStyle.None;
                }
                else if (rbCircle.Checked == true)
                {
                    style = TriConStyle.Circle;
                }
                else if (rbINTL.Checked == true)
                {
                    style = TriConStyle.INTL;
                }
                else if (rbINTR.Checked == true)
                {
                    style = TriConStyle.INTR;
                }
                else if (rbINTT.Checked == true)
                {
                    style = TriConStyle.INTT;
                }
                else if (rbINTB.Checked == true)
                {
                    style = TriConStyle.INTB;
                }
                else if (rbBRS.Checked == true)
                {
                    style = TriConStyle.BRS;
                }
                else if (rbBRN.Checked == true)
                {
                    style = TriConStyle.BRN;
                }
                else if (rbBRE.Checked == true)
                {
                    style = TriConStyle.BRE;
                }
                else if (rbBRW.Checked == true)
                {
                    style = TriConStyle.BRW;
                }
                else if (rbSNW.Checked == true)
                {
                    style = TriConStyle.SNW;
                }
                else if (rbSNE.Checked == true)
                {
                    style = TriConStyle.SNE;
                }
                else if (rbSWE.Checked == true)
                {
                    style = TriConStyle.SWE;
                }
                else if (rbSEW.Checked == true)
                {
                    style = TriConStyle.SEW;
                }
                else if (rbNSW.Checked == true)
                {
                    style = TriConStyle.NSW;
                }
                else if (rbNSE.Checked == true)
                {
                    style = TriConStyle.NSE;
                }
                else if (rbNWE.Checked == true)
                {
                    style = TriConStyle.NWE;
                }
                else if (rbNEW.Checked == true)
                {
                    style = TriConStyle.NEW;
                }
                else if (rbWES.Checked == true)
                {
                    style = TriConStyle.WES;
                }
                else if (rbWEN.Checked == true)
                {
                    style = TriConStyle.WEN;
                }
                else if (rbWSN.Checked == true)
                {
                    style = TriConStyle.WSN;
                }
                else if (rbWNS.Checked == true)
                {
                    style = TriConStyle.WNS;
                }
                else if (rbEWS.Checked == true)
                {
                    style = TriConStyle.EWS;
                }
                else if (rbEWN.Checked == true)
                {
                    style = TriConStyle.EWN;
                }
                else if (rbESN.Checked == true)
                {
                    style = TriConStyle.ESN;
                }
                else if (rbENS.Checked == true)
                {
                    style = TriConStyle.ENS;
                }
                // The callback receives the style just stored. The same path runs for clicks and
                // for the check that Setup makes.
                if (callback != null)
                {
                    callback(style);
                }
            }
        }

        /// <summary>
        /// Guards timerInit_Tick so the Click handlers are attached once per Load; Load resets it
        /// and restarts the timer.
        /// </summary>
        private bool done = false;
        private void timerInit_Tick(object sender, EventArgs e)
        {
            if (!done)
            {
                done = true;
                // Stopping the timer right away keeps later ticks from reaching this branch.
                timerInit.Stop();
                List<RadioButton> buttons = GetRadioButtons();
                foreach (RadioButton btn in buttons)
                {
                    // Attaching the handler here rather than in the designer delays click toggling
                    // until the first tick after Load.
                    btn.Click += new EventHandler(radioButton_Click);
                }
            }
        }
    }
}
