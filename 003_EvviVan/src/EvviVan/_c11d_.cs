using ValdeVan.EvviVan.DrawingFrame.Controls;

namespace EvviVan
{
    /// <summary>
    /// Opens the drawing-frame editor for the main window.
    /// </summary>
    public static class _c11d_
    {
        /// <summary>
        /// The drawing-frame editor: with create_new for a new frame (DIN A4 in the program's
        /// unit, saved into a new file on OK), else for the frame file file_name, which the
        /// caller loads with LoadDrawingFrame.
        /// </summary>
        public static DrawingFrameEditor _f27ca_(MainFrame.ProgramOptions settings, string file_name, bool create_new)
        {
            DrawingFrameEditor editor = new DrawingFrameEditor();
            editor.TemplatePage.CreateNewDrawingFrame = create_new;
            if (create_new)
            {
                editor.NewDrawingFrame(settings != null ? settings._f22b9_ : GalriVia.FTUnitLength.Unit_mm);
            }
            else
            {
                editor.FileName = file_name;
                editor.TemplatePage.DrawingFrameFileName = file_name;
            }
            return editor;
        }
    }
}
