// Stand-in for the vendor framework: marks whether a class takes part in the maintenance check.
using System;

namespace Melralia.Interface.Business
{
    [AttributeUsage(AttributeTargets.Class)]
    public class 유지보수검증Attribute : Attribute
    {
        public 유지보수검증Attribute(bool value)
        {
            Value = value;
        }

        public bool Value { get; private set; }
    }
}
