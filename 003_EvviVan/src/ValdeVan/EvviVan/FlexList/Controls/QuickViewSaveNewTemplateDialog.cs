/*
 * Dialog that edits the name and comment of a new template through a QuickViewCustomizingControl
 * bound to a fresh FlexListDefinition owned by the dialog. The constructor seeds that definition,
 * and TemplateName and TemplateComment read it back.
 */
using System;
using System.Windows.Forms;

using ValdeVan.EvviVan.FlexList.Base;

namespace ValdeVan.EvviVan.FlexList.Controls
{
    public partial class QuickViewSaveNewTemplateDialog : Form
    {   
        //# interface

        public string TemplateName
        {
            get
            {
                return m_ListDefinition.Name;
            }
        }
        public string TemplateComment
        {
            get
            {
                return m_ListDefinition.Comment;
            }
        }

        //# private fields

        private FlexListDefinition m_ListDefinition = new FlexListDefinition();

        //# construction, destruction

        public QuickViewSaveNewTemplateDialog(string initialName, string initialComment)
        {
            InitializeComponent();

            GalriVia.SharedResources.TranslateControls(this);
            // Drops a trailing "..." from the translated title, so "Save..." becomes "Save".
            if (!String.IsNullOrEmpty(this.Text) && this.Text.EndsWith("..."))
            {
                this.Text = this.Text.Substring(0, this.Text.Length - 3);
            }

            m_ListDefinition.Name = initialName;
            m_ListDefinition.Comment = initialComment;
            // Assigned last, after the name and comment are set. The control shows nothing until
            // it loads.
            quickViewCustomizingControl1.ListDefinition = m_ListDefinition; 
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
