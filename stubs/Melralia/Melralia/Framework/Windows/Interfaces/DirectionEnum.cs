// Stand-in for the vendor framework: the direction a focus move goes.
using System;
using System.Windows.Forms;

namespace Melralia.Framework.Windows.Interfaces
{
    public enum DirectionEnum
    {
        Next,
        Prev,
        Left,
        Right,
        Up,
        Down
    }
}
