// Stand-in for the vendor framework: the periods and options a close and carry-forward runs with.
using System;

namespace EAF.Interface
{
    public interface IProperty
    {
        int CurrentSeason { get; set; }
        int TransferSeason { get; set; }
        int CurrentYear { get; set; }
        int TransferYear { get; set; }
        DateTime[] CurrentDateTime { get; set; }
        DateTime[] TransferDateTime { get; set; }
        string[] ExceptedAccounts { get; set; }
        ExtendedProperties ExtendedProperties { get; }
    }
}
