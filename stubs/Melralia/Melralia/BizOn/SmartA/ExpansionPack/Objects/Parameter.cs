// Stand-in for the vendor framework: the parsed arguments of a business call (command first).

namespace Melralia.BizOn.SmartA.ExpansionPack.Objects
{
    public class Parameter
    {
        public Parameter(string command, object[] values)
        {
            Command = command;
            Values = values;
        }

        public string Command { get; private set; }
        public object[] Values { get; private set; }
    }
}
