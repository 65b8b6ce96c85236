// Stand-in for the vendor framework: code-help event handler.
using System;
using System.Windows.Forms;

namespace Melralia.Fuzzy.Windows.Interface
{
    public delegate void DzCodeHelpEventHandler(object sender, DzCodeHelpEventArgs e);
}
