using System.Windows.Forms;

namespace QualaLia.ComputerInformation
{
    /// <summary>
    /// A panel that shows an image through its BackgroundImage and BackgroundImageLayout.
    /// </summary>
    public class PicturePanel : Panel
    {
    }
}
