// Stand-in for the vendor framework: the close property object that the close screens create by name.
using System;
using EAF.Interface;
using Melralia.BizOn.SmartA.ExpansionPack.IO.Serialization;

namespace EAF.Library.SuperPlus
{
    [Serializable]
    public class Property : SerializeObject, IProperty
    {
        readonly ExtendedProperties _extended = new ExtendedProperties();

        public int CurrentSeason { get; set; }
        public int TransferSeason { get; set; }
        public int CurrentYear { get; set; }
        public int TransferYear { get; set; }
        public DateTime[] CurrentDateTime { get; set; }
        public DateTime[] TransferDateTime { get; set; }
        public string[] ExceptedAccounts { get; set; }
        public ExtendedProperties ExtendedProperties { get { return _extended; } }
    }
}
