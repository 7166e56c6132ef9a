/*
 * Lets the user place the title block at one of eight positions inside the drawing frame through a
 * grid of radio buttons, and keeps DrawingFrame.TitleBlockPosition in step with them. UpdateView
 * copies the frame's HAlign and VAlign into the buttons, and UpdateData copies the checked button
 * back as an HAlign and VAlign pair. Handlers are attached on Load, and after that each
 * CheckedChanged writes the data and then refreshes the view. The shared _updating flag makes the
 * handler ignore the CheckedChanged events that UpdateView raises itself. Both methods do nothing
 * while DrawingFrame is null, and both swallow any exception.
 */
using System;
using System.Windows.Forms;
using ValdeVan.Common;
using ValdeVan.EvviVan.DrawingFrame.Base;
using GalriVia;

namespace ValdeVan.EvviVan.DrawingFrame.Controls
{
    public partial class TabTitleBlockLocationControl : UserControl
    {
        #region Constructor

        public TabTitleBlockLocationControl()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it works on the controls that call creates.
            SharedResources.TranslateControls(this);
            InitializeControls();
        }

        #endregion

        #region Members

        /// <summary>
        /// Set only while UpdateView assigns Checked, so CheckStateChanged skips the events this
        /// raises instead of writing a half-updated selection back to the frame.
        /// </summary>
        private bool _updating = false;

        #endregion

        #region Properties

        public FTDrawingFrame DrawingFrame { get; set; }

        #endregion Properties

        #region Private methods

        private void InitializeControls()
        {
        }

        /// <summary>
        /// Runs on Load, so any Checked values set before the control first loads raise no handler.
        /// </summary>
        private void AttachEventHandler()
        {
            this.radioButtonTopLeft.CheckedChanged +=
                new EventHandler(CheckStateChanged);
            this.radioButtonTopCenter.CheckedChanged +=
               new EventHandler(CheckStateChanged);
            this.radioButtonTopRight.CheckedChanged +=
               new EventHandler(CheckStateChanged);
            this.radioButtonMiddleLeft.CheckedChanged +=
               new EventHandler(CheckStateChanged);
            this.radioButtonMiddleRight.CheckedChanged +=
               new EventHandler(CheckStateChanged);
            this.radioButtonBottomLeft.CheckedChanged +=
              new EventHandler(CheckStateChanged);
            this.radioButtonBottomCenter.CheckedChanged +=
              new EventHandler(CheckStateChanged);
            this.radioButtonBottomRight.CheckedChanged +=
              new EventHandler(CheckStateChanged);
        }


        #endregion Private methods

        #region Event handler

        private void UserControl_Load(object sender, EventArgs e)
        {
            AttachEventHandler();
        }

        /// <summary>
        /// A selection change raises CheckedChanged on both the button being unchecked and the one
        /// being checked, so this can run twice. Each pass rewrites the frame from the current
        /// buttons and then redraws them.
        /// </summary>
        private void CheckStateChanged(object sender, EventArgs e)
        {
            if (!_updating)
            {
                UpdateData();
                UpdateView();
            }
        }

        #endregion Event handler

        #region Public methods

        public void UpdateView()
        {
            try
            {
                if (DrawingFrame == null)
                    return;

                _updating = true;

                // HAlign is cast to string and matched against lowercase literals. A null or any
                // other value falls to the default case.
                switch ((string)DrawingFrame.TitleBlockPosition.HAlign)
                {
                    case "left":

                        if (string.Equals(DrawingFrame.TitleBlockPosition.VAlign, VAlign.Top))
                            radioButtonTopLeft.Checked = true;
                        else if (string.Equals(DrawingFrame.TitleBlockPosition.VAlign, VAlign.Middle))
                            radioButtonMiddleLeft.Checked = true;
                        else
                            radioButtonBottomLeft.Checked = true;

                        break;

                    // There is no middle-center button, so any VAlign other than Top shows as
                    // bottom center. For example, Center with Middle checks BottomCenter, and the
                    // frame keeps Middle until the user picks a button.
                    case "center":

                        if (string.Equals(DrawingFrame.TitleBlockPosition.VAlign, VAlign.Top))
                            radioButtonTopCenter.Checked = true;
                        else
                            radioButtonBottomCenter.Checked = true;


                        break;

                    case "right":

                        if (string.Equals(DrawingFrame.TitleBlockPosition.VAlign, VAlign.Top))
                            radioButtonTopRight.Checked = true;
                        else if (string.Equals(DrawingFrame.TitleBlockPosition.VAlign, VAlign.Middle))
                            radioButtonMiddleRight.Checked = true;
                        else
                            radioButtonBottomRight.Checked=true;

                        break;

                    // Matches the designer setup, which also starts with BottomRight checked.
                    default:
                        radioButtonBottomRight.Checked=true;
                        break;

                }

            }
            catch (Exception)
            {
            }

            // Sits outside the try, so the flag is cleared even when reading the position throws.
            _updating = false;
        }

        /// <summary>
        /// Writes the pair for the checked button. Every test runs, so if more than one button
        /// reads as checked, the later test in this order wins, with BottomRight checked last.
        /// </summary>
        public void UpdateData()
        {
            try
            {
                if (DrawingFrame == null)
                    return;

                if (radioButtonTopLeft.Checked)
                {
                    DrawingFrame.TitleBlockPosition.HAlign = HAlign.Left;
                    DrawingFrame.TitleBlockPosition.VAlign = VAlign.Top;
                }

                if (radioButtonTopCenter.Checked)
                {
                    DrawingFrame.TitleBlockPosition.HAlign = HAlign.Center;
                    DrawingFrame.TitleBlockPosition.VAlign = VAlign.Top;
                }

                if (radioButtonTopRight.Checked)
                {
                    DrawingFrame.TitleBlockPosition.HAlign = HAlign.Right;
                    DrawingFrame.TitleBlockPosition.VAlign = VAlign.Top;
                }


                if (radioButtonMiddleLeft.Checked)
                {
                    DrawingFrame.TitleBlockPosition.HAlign = HAlign.Left;
                    DrawingFrame.TitleBlockPosition.VAlign = VAlign.Middle;
                }

                if (radioButtonMiddleRight.Checked)
                {
                    DrawingFrame.TitleBlockPosition.HAlign = HAlign.Right;
                    DrawingFrame.TitleBlockPosition.VAlign = VAlign.Middle;
                }

                if (radioButtonBottomLeft.Checked)
                {
                    DrawingFrame.TitleBlockPosition.HAlign = HAlign.Left;
                    DrawingFrame.TitleBlockPosition.VAlign = VAlign.Bottom;
                }

                if (radioButtonBottomCenter.Checked)
                {
                    DrawingFrame.TitleBlockPosition.HAlign = HAlign.Center;
                    DrawingFrame.TitleBlockPosition.VAlign = VAlign.Bottom;
                }

                if (radioButtonBottomRight.Checked)
                {
                    DrawingFrame.TitleBlockPosition.HAlign = HAlign.Right;
                    DrawingFrame.TitleBlockPosition.VAlign = VAlign.Bottom;
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion
    }
}
