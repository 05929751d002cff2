/*
 * Lets a plugin supply a Windows Forms UserControl through CreateControl.
 */
using System.Windows.Forms;

namespace MikuMikuPlugin
{
    public interface IHaveUserControl
    {
        UserControl CreateControl();
    }
}
