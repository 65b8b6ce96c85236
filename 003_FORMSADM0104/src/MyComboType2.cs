namespace FORM.SADM0104
{
    /// <summary>
    /// The second conversion condition, in the order of the items of dzCombo변환조건2.
    /// </summary>
    internal enum MyComboType2
    {
        None = 0,
        계정과목 = 1,
        부서 = 2,
        프로젝트 = 3,
        적요 = 4,
        물류물품코드 = 5
    }
}
