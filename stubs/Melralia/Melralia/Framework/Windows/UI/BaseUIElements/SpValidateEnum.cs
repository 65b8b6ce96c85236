// Stand-in for the vendor framework: the check an editor applies to its value; the spellings the forms use share one value.
using System;
using System.Windows.Forms;

namespace Melralia.Framework.Windows.UI.BaseUIElements
{
    public enum SpValidateEnum
    {
        None = 0,
        사업자번호 = 1,
        Business = 1,
        BusinessNo = 1,
        BussNumber = 1,
        주민등록번호 = 2,
        Social = 2,
        PersonalNumber = 2,
        SocSecNoOnly = 3,
        DATE_TIME = 4
    }
}
