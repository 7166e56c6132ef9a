/*
 * Lists image color depths by bits per pixel; grayscale sits at 0, while color depths run from 100
 * to 105 in ascending order.
 */
using System.Drawing.Imaging;
using System.Runtime.Caching;
using System.Web;
using System.Xml.Serialization;


namespace ImageWriters
{
#pragma warning disable CS1591
    public enum ImageColorDepth
    {
        GrayScale8bpp = 0,

        Color1bpp = 100,

        Color4bpp = 101,

        Color8bpp = 102,

        Color16bpp = 103,

        Color24bpp = 104,

        Color32bpp = 105

    }

#pragma warning restore CS1591
}
