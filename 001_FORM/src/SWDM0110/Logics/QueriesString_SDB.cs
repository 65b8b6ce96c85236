/*
 * Holds SQL texts with positional {0} and {1} placeholders for the FTS_EAF table.
 */
namespace FORM.SWDM0110.Logics
{
    public class QueriesString_SDB
    {
        public static string UPDATE_FTS_EAF()
        {
            string rtn = string.Empty;
            rtn = @"
               UPDATE FTS_EAF 
                  SET TY_EAF = {0} 
                WHERE ID_MODULE = {1} AND ID_GROUP = 0
            ";
            return rtn;
        }

        public static string SELECT_FTS_EAF()
        {
            string rtn = string.Empty;
            // Reads only ID_GROUP above 0, so the rows it returns never include the one
            // UPDATE_FTS_EAF changes.
            rtn = @"
               SELECT * 
               FROM FTS_EAF 
               WHERE ID_MODULE={0} AND ID_GROUP > 0
            ";

            return rtn;
        }


    }
}
