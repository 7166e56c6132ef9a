/*
 * Exports the active circuit page: it works out the page's paper size, lets the export dialog pick
 * the settings, asks for a target file, then writes the file and reports a failed write with a
 * message box.
 */
using System;
using System.IO;
using System.Windows.Forms;
using FluidDrawControls;
using GalriVia;

namespace EvviVan
{
    /// <summary>
    /// Menu File, Export (new: nothing opened the export dialog FormExportCircuit): the dialog for
    /// the active page, then the file, written in the chosen format (FTExport.CircuitExport.Write).
    /// </summary>
    public partial class MainFrame
    {
        private void _ExportPage(object sender, EventArgs e)
        {
            if (ActiveView == null || ActiveView.Circuit == null)
                return;
            FTCircuit circ = ActiveView.Circuit;
            FTProject prj = GetProject(circ);
            // the reference size: the page's paper as it lies, in 1/100 inch
            double across = circ._f2666_.inchPaperSizeX, down = circ._f2666_.inchPaperSizeY;
            // Swaps the sides when the flag disagrees with their order, so the flag decides which
            // side is the longer one: 8.5 by 11 with the flag true becomes 11 by 8.5, passed as
            // 1100 and 850.
            if (circ._f2666_._f3442_ != (across > down))
            {
                double t = across;
                across = down;
                down = t;
            }
            using (FormExportCircuit dlg = new FormExportCircuit(_f2b30_ + @"\Export", (int)Math.Round(across * 100), (int)Math.Round(down * 100), circ, -1, prj, AppName, false))
            {
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                FTExport.CircuitExport.Settings settings = dlg.export_settings;
                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    // The format gives both filter and extension, e.g. "PDF" gives "PDF
                    // (*.pdf)|*.pdf".
                    string ext = settings.format.ToLowerInvariant();
                    sfd.Filter = settings.format + " (*." + ext + ")|*." + ext;
                    sfd.DefaultExt = ext;
                    // A file name already in the settings sets the starting folder and name;
                    // otherwise the page description is used, with null read as empty, which gives
                    // just ".pdf".
                    if (!string.IsNullOrEmpty(settings.filename))
                    {
                        sfd.InitialDirectory = Path.GetDirectoryName(settings.filename);
                        sfd.FileName = Path.GetFileName(settings.filename);
                    }
                    else
                        sfd.FileName = (circ.description ?? "") + "." + ext;
                    if (sfd.ShowDialog(this) != DialogResult.OK)
                        return;
                    settings.filename = sfd.FileName;
                }
                // Stays false if Write throws, so an exception and a false result both lead to the
                // message.
                bool written = false;
                try
                {
                    written = FTExport.CircuitExport.Write(settings, circ, prj);
                }
                catch (Exception)
                {
                }
                if (!written)
                    _fcf0_(settings.filename + "\n" + SharedResources.TransProg("~MessageFailedToSaveFile"), AppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
}
