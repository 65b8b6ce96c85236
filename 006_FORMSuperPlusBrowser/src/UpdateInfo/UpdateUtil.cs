using System.Data;
using System.IO;

using Melralia.Framework;

namespace UpdateInfo
{
    /// <summary>
    /// The update check of a product channel ("acd", "cpa_sdb", ...). The update server's version
    /// list is kept as Update\&lt;channel&gt;\UpdateAppVer.xml beside the program; the check
    /// compares its APP version with the installed one (UpdateAppVer_S.xml).
    /// </summary>
    public class UpdateUtil
    {
        private readonly string _productPath;

        public UpdateUtil(string productPath)
        {
            _productPath = productPath;
        }

        /// <summary>
        /// True when the version list could be read; false (the notice dialog) when it cannot be.
        /// </summary>
        public bool Get_Update_bool()
        {
            string file = Path.Combine(Path.Combine(Path.Combine(MelraliaFramework.StartupPath, "Update"), _productPath), "UpdateAppVer.xml");
            if (!File.Exists(file)) return false;
            DataSet server = new DataSet();
            server.ReadXml(file);
            return server.Tables.Count > 0 && server.Tables[0].Rows.Count > 0;
        }
    }
}
