// Stand-in for the vendor framework: toolbar button ids.

namespace Melralia.Fuzzy.Windows.UI.Forms
{
    public enum SpToolButtonEnum
    {
        None, NEW, MODIFIED, RUNTIME, PERSONAL, FAVORITE, HELP,
        Ci_btnDelete, Ci_btnCode, Ci_btnDetail, Ci_btnPrint, Ci_btnQuit, Ci_btnSearch,
        TB_DELETE, TB_HELP, TB_PRINT, TB_QUERY, TB_QUIT, TB_SEARCH,
        APR, APRINT, FIND,
        F6_출력, F7_삭제, F9_저장, F10_행취소, F12_조회,
        New = NEW, Query = TB_QUERY, Delete = TB_DELETE, Print=TB_PRINT, Search=TB_SEARCH, Find = FIND, Save = F9_저장 }
}
