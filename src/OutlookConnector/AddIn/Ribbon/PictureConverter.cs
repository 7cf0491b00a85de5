using System.Drawing;

namespace Belrodex.OutlookConnector.AddIn.Ribbon
{
    /// <summary>
    /// Turns an icon into the picture type that the ribbon's image callbacks hand to Office.
    /// </summary>
    internal static class PictureConverter
    {
        public static stdole.IPictureDisp IconToPictureDisp(Icon icon)
        {
            return new stdole.StdPicture(icon.ToBitmap());
        }
    }
}
