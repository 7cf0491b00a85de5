// Stands in for stdole: the picture type Office passes images through, here holding a System.Drawing image.
using System.Drawing;

namespace stdole
{
    public interface IPictureDisp
    {
    }

    public class StdPicture : IPictureDisp
    {
        public StdPicture(Image image)
        {
            Image = image;
        }

        public Image Image { get; }
    }
}
