// Stand-in for the vendor framework: the option a carry-forward logic runs with.
namespace EAF.Interface
{
    public enum SelectedType
    {
        Used,
        UserUsed,
        UserUsedFormB,
        UserUnused,
        Progressing,
        Complete,
        Pending,
        TransferYes,
    }
}
