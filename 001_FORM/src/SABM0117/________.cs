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
    }

    public enum ProductType
    {
        iPLUS,
        SmartA
    }

}
