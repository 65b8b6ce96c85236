namespace FORM.SADM0109
{
    /// <summary>
    /// Voucher line number changes of one branch, kept like those of FTA_ACTTAX1_DataHelper.
    /// </summary>
    class FTA_ACTTAX2_DataHelper : FTA_ACTTAX1_DataHelper
    {
    }
}
