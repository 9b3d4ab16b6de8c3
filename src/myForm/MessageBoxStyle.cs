/*
 * Names four message box styles with explicit values 0 to 3.
 */
using System.Windows.Forms;

namespace PCSet.myForm
{
    public enum MessageBoxStyle
    {
        info=0,
        question=1,
        error=2,
        confirm=3
    }
}
