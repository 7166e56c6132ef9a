/*
 * Shows the search bar _f132b_ and moves _f401_ below it, or hides the bar, clears _f1329_ and
 * moves _f401_ up into its place. The getter always returns true, and errors during layout are
 * ignored.
 */
using System;
using System.Windows.Forms;
using GalriVia;

namespace EvviVan
{
    public partial class LibraryWindow : System.Windows.Forms.Form
    {
        public bool _f11e0_
        {
            get { return true; }
            set
            {
                try
                {
                    if (value)
                    {
                        _f132b_.Visible = true;
                        _f401_.Top = _f132b_.Bottom;
                    }
                    else
                    {
                        _f1329_.Text = String.Empty;
                        _f132b_.Visible = false;
                        _f401_.Top = _f132b_.Top;
                    }
                }
                catch
                {
                }
            }
        }
    }
}
