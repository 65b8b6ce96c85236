// Stand-in for the vendor framework: one chosen carry-forward logic, created by name by the close screens.
using EAF.Interface;

namespace EAF.Library.SuperPlus
{
    public class OperationLogic : IOperationLogic
    {
        public string LogicID { get; set; }
        public string LogicName { get; set; }
        public string GroupName { get; set; }
        public SelectedType SelectedType { get; set; }
        public MenuType MenuType { get; set; }
        public object Parameters { get; set; }
    }
}
