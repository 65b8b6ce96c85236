// Stand-in for the vendor framework: the field kind an editor validates.
using System;
using System.Windows.Forms;

namespace Melralia.Fuzzy.Windows.Interface
{
    public enum ValidateionField
    {
        NONE, Normal,
        LEVEL,
        DTP_MM,
        DTP_DD,
        DTP_TO_MM,
        DTP_TO_DD, FCT_NONE, NULL }
}
