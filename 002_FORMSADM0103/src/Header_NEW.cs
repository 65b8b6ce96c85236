/*
 * Holds one process-wide flag, IsSemuYn, which starts as true.
 */
namespace FORM.SADM0103
{
    internal class Header_NEW
    {
        static bool isSemu = true;
        public static bool IsSemuYn
        {
            get { return isSemu; }
            set { isSemu = value; }
        }
    }
}
