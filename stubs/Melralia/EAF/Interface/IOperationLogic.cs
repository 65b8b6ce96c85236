// Stand-in for the vendor framework: one carry-forward logic chosen on a close screen.
namespace EAF.Interface
{
    public interface IOperationLogic
    {
        string LogicID { get; set; }
        string LogicName { get; set; }
        string GroupName { get; set; }
        SelectedType SelectedType { get; set; }
        MenuType MenuType { get; set; }
        object Parameters { get; set; }
    }
}
