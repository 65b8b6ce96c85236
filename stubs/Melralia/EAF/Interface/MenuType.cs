// Stand-in for the vendor framework: the menu kind of a close screen or logic.
namespace EAF.Interface
{
    public enum MenuType
    {
        A_Account = 0,
        B_Money = 1,
        SmartA = A_Account,
        HumanPlus = B_Money,
        Display = A_Account,
    }
}
