using System.Windows.Forms;

namespace GARLETOR.App
{
    /// <summary>
    /// The panel that FaceForm and ImageAdsForm paint on. Double buffering keeps the picture from
    /// flickering while it is redrawn.
    /// </summary>
    public class EditPanel : Panel
    {
        public EditPanel()
        {
            this.DoubleBuffered = true;
        }
    }
}
