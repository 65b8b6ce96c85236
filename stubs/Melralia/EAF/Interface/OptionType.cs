// Stand-in for the vendor framework: the option kind stored in FTS_EAF.TY_OPTION. The screens spell one stored code
// several ways (the label a grid shows, the dialog that edits it): those spellings share the code's value.
namespace EAF.Interface
{
    public enum OptionType
    {
        Error = -1, ERROR = Error,
        None = 0, NONE = None, Null = None,
        // 전체 / 사용여 / 사용부
        New = 1, UseAll = New,
        // 전체 / 진행 / 완료
        Update = 2, UseYn = Update, Year = Update,
        // 전체 / 진행 / 완료 / 보류
        New_And_Update = 3, Work = New_And_Update, User = New_And_Update,
        // the toolbar items to carry (기타 툴바): a code list
        SAEX0004 = 4, COMMON_CODE_SELECT = SAEX0004,
        // 전체 / 이월 여
        FixedAssetTag = 5, TRANSFER_ENROLL = FixedAssetTag, YesNo_Option5 = FixedAssetTag,
        Update_And_SAEX0004 = 6,
        // the accounts left out of the trade partners' carry-forward (거래처별 초기이월)
        New_And_SAEX0004 = 7, ACCOUNT_CODE_SELECT = New_And_SAEX0004,
        // 전체 / 계약종료 부
        TagCarryover = 8, CONTRACT = TagCarryover,
        SelectItems = 9,
        SelectLevelItems = 10,
        INQUIRE_ACCOUNT_DIALOG = 11,
        Custom = 12, CUSTOM = Custom,
        Property = 13,
        OLD_BS = 14,
        Both = 15,
        CCTR = 16,
        CD_PJT = 17,
        DATE = 18,
        NotUse = 19,
        Period = 20,
        Peroid2 = 21,
        TopInclude = 22,
        TRTY_ETAX = 23,
    }
}
