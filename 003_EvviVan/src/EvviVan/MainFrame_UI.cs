using System;
using System.Collections.Generic;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using GalriVia;

namespace EvviVan
{
   public partial class MainFrame : Form
    {
        /// <summary>
        /// Event handler for the main window; the sender and event arguments are ignored, so any
        /// event source with this signature triggers the same action.
        /// </summary>
        public void _f1dc1_(object sender, EventArgs e)
        {
            // Passing false requests the split without the optional variant.
            SplitObjects(false);
        }

        /// <summary>
        /// Splits the selected groups on the page of the current view into their members, as one
        /// undoable step: the members (e.g. the components of a symbol inserted from the library,
        /// which are grouped there) leave the group and stay selected on their own; a pure group
        /// object (group_comp) is taken off the page, a component heading a group stays. Without
        /// nested only the outermost selected groups are split, with nested the groups inside them too.
        /// </summary>
        public void SplitObjects(bool nested)
        {
            if (ActiveView == null || ActiveView.Circuit == null)
                return;
            FTCircuit circ = ActiveView.Circuit;
            List<SydaRo> heads = new List<SydaRo>();
            foreach (SydaRo comp in circ.GetAllSelectedComponents())
            {
                if (comp.group_members == null || comp.group_members.Count == 0)
                    continue;
                if (nested || comp.GroupParent == null || comp.GroupParent.GraphProps.state != SydaRo.ComponentGraphics.State.Selected)
                    heads.Add(comp);
            }
            if (heads.Count == 0)
                return;
            circ._f2da2_(false);
            circ.BackupProperties();
            foreach (SydaRo head in heads)
            {
                foreach (SydaRo member in head.group_members)
                {
                    if (member == null || member == head)
                        continue;
                    member.GroupParent = null;
                    member.group_parent = null;
                    member.GraphProps._f341f_ = null;
                    if (member._Attached == head)
                        member._Attached = null;
                    member.GraphProps.state = SydaRo.ComponentGraphics.State.Selected;
                }
                head.group_members = null;
                head.GraphProps._f341e_ = null;
                if (head._f33b4_ == FTObject.ObjectType.group_comp)
                    FTCircuit._f2eec_(circ.Components, head);
            }
            circ.RecordUndoStep("~MenuItemSplitObjects", true, false, -1, false);
            FTProject project = GetProject(circ);
            if (project != null)
                project.SetChangedFlag(circ);
            circ._f2da4_();
            InvalidateAllViews(circ, false);
        }
    }
}
