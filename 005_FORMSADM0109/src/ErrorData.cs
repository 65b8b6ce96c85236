namespace FORM.SADM0109
{
    /// <summary>
    /// An upload that failed and is run again by ErrorOutput after the merge.
    /// </summary>
    public class ErrorData
    {
        public string dbn;
        public string file;
        public string host;
        public string port;
        public string tableName;
        public bool trigger;
    }
}
