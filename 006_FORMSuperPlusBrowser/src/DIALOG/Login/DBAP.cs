/*
 * Holds two fixed strings, exposed through the read-only properties AD and AP.
 */
namespace DIALOG.Login
{
    class DBAP
    {
        private string ad = "DBAP";
        private string ap = "<DB_ACCOUNT_PASSWORD_PARTS>";

        public string AD
        {
            get { return this.ad; }
        }

        public string AP
        {
            get { return this.ap; }
        }
    }

}
