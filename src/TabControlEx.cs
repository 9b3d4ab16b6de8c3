using System.Windows.Forms;

namespace PCSet
{
    /// <summary>
    /// The main window's tab control.
    /// </summary>
    public class TabControlEx : TabControl
    {
    }
}
