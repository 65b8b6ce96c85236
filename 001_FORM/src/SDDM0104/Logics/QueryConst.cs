/*
 * Two static methods return SQL templates for FTS_EAF, with placeholders the caller fills before
 * running them. The update changes only a module's ID_GROUP 0 row, and the select reads only its
 * rows with ID_GROUP above 0.
 */
namespace FORM.SDDM0104.Logics
{
    public class QueryConst
    {
        /// <summary>
        /// UPDATE FTS_EAF
        /// </summary>
        /// <returns>UPDATE FTS_EAF</returns>
        public static string UPDATE_FTS_EAF()
        {
            // {0} is the new TY_EAF value and {1} the module id, and both are inserted into the
            // text as written.
            string strQuery = string.Empty;

            strQuery = @"
               UPDATE FTS_EAF 
                  SET TY_EAF = {0} 
                WHERE ID_MODULE = {1} AND ID_GROUP = 0
            ";

            return strQuery;
        }

        /// <summary>
        /// SELECT FTS_EAF
        /// </summary>
        /// <returns>SELECT FTS_EAF</returns>
        public static string SELECT_FTS_EAF()
        {
            // {0} is the module id, and the result includes every column of the matching rows.
            string strQuery = string.Empty;

            strQuery = @"
               SELECT * 
               FROM FTS_EAF 
               WHERE ID_MODULE={0} AND ID_GROUP > 0
            ";

            return strQuery;
        }
    }
}
