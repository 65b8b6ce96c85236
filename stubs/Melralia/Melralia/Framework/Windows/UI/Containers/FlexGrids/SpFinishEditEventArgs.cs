// Stand-in for the vendor framework: grid edit end data.
using System;

namespace Melralia.Framework.Windows.UI.Containers.FlexGrids
{
    public class SpFinishEditEventArgs : EventArgs
    {
    }
}
