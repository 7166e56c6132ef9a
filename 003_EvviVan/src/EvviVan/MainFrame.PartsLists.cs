using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GalriVia;
using SortDirection = EvviVan.RenumberDesignationsDialog.SortDirection;

namespace EvviVan
{
    /// <summary>
    /// Menu Edit (new: nothing opened them): the active page's list-template mode (CircuitWindow._f1000_)
    /// and the renumbering of its designations (RenumberDesignationsDialog).
    /// </summary>
    public partial class MainFrame
    {
        private void _InsertPartsList(object sender, EventArgs e)
        {
            if (ActiveView != null && ActiveView.Circuit != null)
                ActiveView._f1000_();
        }

        private void _RenumberDesignations(object sender, EventArgs e)
        {
            if (ActiveView == null || ActiveView.Circuit == null)
                return;
            FTCircuit circ = ActiveView.Circuit;
            using (RenumberDesignationsDialog dlg = new RenumberDesignationsDialog(false, false, true, null, true, true, true, true, true, false, SortDirection.LrTb, true))
            {
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                circ.BackupProperties();
                if (RenumberPageDesignations(circ, dlg) == 0)
                    return;
                circ.RecordUndoStep("~ActionRenumberDesignations", true, false, -1, false);
                FTProject prj = GetProject(circ);
                if (prj != null)
                    prj.SetChangedFlag(circ);
                InvalidateAllViews(circ, false);
            }
        }

        /// <summary>
        /// Renumbers the designations of the page's components (not texts, pictures, tables) as the
        /// dialog says: those of the chosen designating systems (typed-in ones as "free input"),
        /// matching the filter mask (* and ?), shown in parts lists when asked, in the order of
        /// their places on the page (the first direction within a row or column, the second across
        /// them; with "first primary" the sub-objects of other components last). The counter is the
        /// number a designation ends with: each designation without it (its letters, e.g. "-V" of
        /// "-V5") counts from 1 in that order; with "only undesignated" only designations without a
        /// number get one, after the highest of their letters. Returns how many changed.
        /// </summary>
        private int RenumberPageDesignations(FTCircuit circ, RenumberDesignationsDialog dlg)
        {
            if (!dlg.renumberComponents)
                return 0;
            Regex mask = string.IsNullOrEmpty(dlg.filter) ? null
                : new Regex("^" + Regex.Escape(dlg.filter).Replace(@"\*", ".*").Replace(@"\?", ".") + "$", RegexOptions.IgnoreCase);
            Regex counter = new Regex(@"^(?<letters>.*?)(?<number>\d*)$");
            FTObject.ObjectType[] no_components = { FTObject.ObjectType.Text, FTObject.ObjectType.Bitmap, FTObject.ObjectType.Table, FTObject.ObjectType.TableParent, FTObject.ObjectType.TableFrame };
            // "?<id>" is the designation of an object not designated yet: it has no letters to count under
            List<SydaRo> comps = circ.Components.Where(c => !string.IsNullOrEmpty(c.designation) && !c.designation.StartsWith("?") && !no_components.Contains(c._f33b4_)
                && (mask == null || mask.IsMatch(c.designation))
                && (!dlg.inPartsLists || !c.hide_in_parts_list)
                && (c.detailed_designation == null || !c.detailed_designation._f37c0_ ? dlg.freeInput
                    : c.detailed_designation.designating_system == SydaRo.DesignatingSystem.Electric ? dlg.electric
                    : c.detailed_designation.designating_system == SydaRo.DesignatingSystem.UserDefined ? dlg.userDefined : dlg.fluidics)).ToList();
            string d = dlg.direction.ToString();
            Func<SydaRo, double> along = c => d[0] == 'L' || d[0] == 'R' ? c.GraphProps.center.X : c.GraphProps.center.Y;
            Func<SydaRo, double> across = c => d[0] == 'L' || d[0] == 'R' ? c.GraphProps.center.Y : c.GraphProps.center.X;
            bool along_back = d[0] == 'R' || d[0] == 'B', across_back = d[2] == 'R' || d[2] == 'B';
            // with "first primary": objects that belong to another component (sub-objects) after the others
            comps = comps.OrderBy(c => dlg.firstPrimary && c.detailed_designation != null && c.detailed_designation._f13dc_ > 0 ? 1 : 0)
                .ThenBy(c => across_back ? -across(c) : across(c)).ThenBy(c => along_back ? -along(c) : along(c)).ToList();
            Dictionary<string, int> next = new Dictionary<string, int>();
            if (dlg.undesignated)
            {
                foreach (SydaRo c in circ.Components.Where(c => !string.IsNullOrEmpty(c.designation)))
                {
                    Match m = counter.Match(c.designation);
                    int n, last;
                    if (int.TryParse(m.Groups["number"].Value, out n))
                        next[m.Groups["letters"].Value] = Math.Max(n, next.TryGetValue(m.Groups["letters"].Value, out last) ? last : 0);
                }
            }
            int changed = 0;
            foreach (SydaRo c in comps)
            {
                Match m = counter.Match(c.designation);
                string letters = m.Groups["letters"].Value;
                if (dlg.undesignated && m.Groups["number"].Length > 0)
                    continue;
                int n;
                next[letters] = n = (next.TryGetValue(letters, out n) ? n : 0) + 1;
                string designation = letters + n;
                if (designation == c.designation)
                    continue;
                // a designation built from its parts keeps its counter text in step
                if (c.detailed_designation != null && c.detailed_designation._f37c0_ && !string.IsNullOrEmpty(c.detailed_designation._f37bb_))
                    c.detailed_designation._f37bb_ = counter.Match(c.detailed_designation._f37bb_).Groups["letters"].Value + n;
                c.designation = designation;
                changed++;
            }
            return changed;
        }
    }
}
