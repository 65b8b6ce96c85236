namespace FORM.SABM0117
{
    /// <summary>
    /// Module codes, used as they stand.
    /// </summary>
    public enum ModuleType
    {
        FA,
        FW,
        FD,
        FH,
    }

    /// <summary>
    /// Only Error, Worker, Option, Completed and CompletedFW open a dialog in Show.
    /// </summary>
    public enum DialogType
    {
        Unknown,

        Property,
        Error,
        Worker,
        Option,
        Completed,
        CompletedFW,

        // Names the screens use for the same dialogs.
        Process = Worker,
        ProcessFW = Worker,
        ProcessView = Worker,
        Transfer = Worker,
        END = Worker,
        MigrationProcessDialog_NEW = Worker,
        ErrorView = Error,
        DialogErrorTextView = Error,
        ErrorListDialog_NEW = Error,
        RESPONSE_ERROR = Error,
        R17 = Error,
        OPTION = Option,
        R8_OPTION = Option,
        OptionDialog_NEW = Option,
        SelectedDialog = Option,
        DialogSetupOP = Option,
    }

    /// <summary>
    /// The dialog result as a number, compared with DialogController_NEW.Show's result.
    /// </summary>
    public enum DialogResultType
    {
        OK = 1,
    }

    /// <summary>
    /// What OnCreateDatabase returns: 1 the next period's databases were created, 3 they were there, -1 an error.
    /// </summary>
    public enum ERROR_CODE
    {
        ERROR = -1,
        COMPLETED = 1,
        COMPLETED_CI = 3,
    }

    public enum ProductType
    {
        iPLUS,
        SmartA,
        // The F product line, spelled three ways by the screens.
        FORECA,
        FA = FORECA,
        Fact = FORECA,
    }

}
