// Stand-in for the vendor framework: where the caret goes when a control takes the focus.
using System;
using System.Windows.Forms;

namespace Melralia.Framework.Windows.Interfaces
{
    public enum FocusPositionEnum
    {
        Begin,
        End
    }
}
