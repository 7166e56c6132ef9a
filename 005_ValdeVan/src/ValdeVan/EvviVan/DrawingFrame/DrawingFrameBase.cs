using GalriVia;

namespace ValdeVan.EvviVan.DrawingFrame.Base
{
    /// <summary>
    /// The horizontal places of the title block (FTDrawingFrame.TitleBlockPosition.HAlign).
    /// </summary>
    public static class HAlign
    {
        public const string Left = "left";
        public const string Center = "center";
        public const string Right = "right";
    }

    /// <summary>
    /// The vertical places of the title block (FTDrawingFrame.TitleBlockPosition.VAlign).
    /// </summary>
    public static class VAlign
    {
        public const string Top = "top";
        public const string Middle = "middle";
        public const string Bottom = "bottom";
    }

    /// <summary>
    /// A standard paper size offered by the drawing-size page (A4, A3, Letter ...).
    /// </summary>
    public class FTStandardDrawingSizeItem
    {
        public FTStandardDrawingSizeItem(string name, double width, double height, FTUnitLength unit)
        {
            Name = name;
            Width = width;
            Height = height;
            Unit = unit;
        }

        public string Name { get; private set; }
        public double Width { get; private set; }
        public double Height { get; private set; }
        public FTUnitLength Unit { get; private set; }

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// A drawing frame shipped with the program, offered as a start for a new frame.
    /// </summary>
    public class FTBuiltInTemplate
    {
        public FTBuiltInTemplate(string name, string templatePath)
        {
            Name = name;
            TemplatePath = templatePath;
        }

        public string Name { get; private set; }

        /// <summary>
        /// The frame file of the template.
        /// </summary>
        public string TemplatePath { get; private set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
