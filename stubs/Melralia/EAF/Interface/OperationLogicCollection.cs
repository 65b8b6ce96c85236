// Stand-in for the vendor framework: the chosen logics keyed by menu id, in the order they were added.
using System.Collections.Generic;

namespace EAF.Interface
{
    public class OperationLogicCollection : Dictionary<string, IOperationLogic>
    {
    }
}
