// Stand-in for the vendor framework: EAF.Framework, the close-and-carry-forward module's shared global values.
using System.Collections;

namespace EAF
{
    public static class Framework
    {
        static readonly Hashtable _global = new Hashtable();

        /// <summary>Values shared by the close screens and their logics (MENUTYPE, SELECTED_..., ALLOW_TRANSFER_BACKUP); a missing name reads null.</summary>
        public static Hashtable Global
        {
            get { return _global; }
        }
    }
}
