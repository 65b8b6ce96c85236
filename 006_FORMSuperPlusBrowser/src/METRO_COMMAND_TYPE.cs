namespace FORM.SuperPlus.Browser
{
    /// <summary>
    /// The commands of the start page's tool buttons (MetroTools).
    /// </summary>
    public enum METRO_COMMAND_TYPE
    {
        홈, 로고, 공지사항더하기, 라이선스보기, 자격시험_전문강의, 최고의_실무이론_강의, 클라우드, 전자세금계산서, SmartFax, 공과금납부, SmartUC
    }
}
