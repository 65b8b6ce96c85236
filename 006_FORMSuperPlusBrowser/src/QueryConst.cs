/*
 * Builds SQL text for loading menu lists and holds a small record type for key-lock menu data. The
 * user query is put together from one of two anchor selections plus a shared recursive and final
 * part. Only the year is substituted here: positional placeholders {0} to {4} stay in the returned
 * text for the caller to fill before running it. The admin query needs no assembly and returns its
 * text with placeholders {0} to {3} untouched.
 */
using System.Collections.Generic;

namespace FORM.SuperPlus.Browser {
    class QueryConst {
        /// <summary>
        /// Returns the user's menu query, whose recursive part adds every ancestor of a matched
        /// menu through KEY_PARENT so that the menu tree keeps its parent nodes.
        /// </summary>
        public static string MenuListQueryForUser(string year, bool 제외권한설정사용) {
            // An empty or null year falls back to 2009, so the |YEAR| token further down is always
            // replaced with a value.
            if (string.IsNullOrEmpty(year)) year = "2009";

            // Default anchor: distinct menus of product {0} that have a matching FTS_USERIGHT row
            // for user {1} and company {2}. Menus and rights are paired on product, module and
            // characters 2 to 8 of the exe file code.
            string sql = @"
                WITH RECURSIVE FTS_TMPMENU(KEY_CONF, KEY_PARENT) AS 
                (
                    SELECT 
                        DISTINCT KEY_CONF ,KEY_PARENT  
                    FROM 
                        FTS_MENU 
                        INNER JOIN FTS_USERIGHT ON FTS_MENU.CD_PRODUCT = FTS_USERIGHT.CD_PRODUCT AND FTS_MENU.CD_MODULE = FTS_USERIGHT.CD_MODULE AND SUBSTRING(FTS_MENU.CD_EXEFILE, 2, 7) = SUBSTRING(FTS_USERIGHT.CD_EXEFILE, 2, 7)
                    WHERE 
                        FTS_USERIGHT.ID_USER = {1} AND FTS_MENU.CD_PRODUCT = {0} AND FTS_USERIGHT.CD_COM = {2} ";

            // When 제외권한설정사용 is true, this anchor replaces the default one. It keeps every menu of
            // product {0} except those whose exe file is listed in FTS_USERIGHT_EX for user {1}.
            if (제외권한설정사용) {
                sql = @"WITH RECURSIVE FTS_TMPMENU(KEY_CONF, KEY_PARENT) AS ( 
                    SELECT DISTINCT A.KEY_CONF ,A.KEY_PARENT 
                     FROM FTS_MENU A 
                     WHERE A.CD_PRODUCT = {0} 
                     AND A.CD_EXEFILE NOT IN ( 
                         SELECT B.CD_EXEFILE 
                         FROM FTS_USERIGHT_EX B 
                         WHERE B.ID_USER = {1} AND A.CD_PRODUCT = B.CD_PRODUCT AND A.CD_MODULE = B.CD_MODULE AND SUBSTRING(A.CD_EXEFILE, 2, 7) = SUBSTRING(B.CD_EXEFILE, 2, 7))";
            }

            // Both anchors end without closing the CTE, so this shared text must follow either
            // one. It climbs from each row to its parent menu, de-duplicates KEY_CONF and keeps
            // menus of TY_ORG {3} or {4} valid in the year. It then adds module details and the
            // user's rights through a left join, so menus without rights are still returned.
            sql += @"
                    UNION ALL  
                    
                    SELECT  
                        FTS_MENU.KEY_CONF ,FTS_MENU.KEY_PARENT  
                    FROM 
                        FTS_TMPMENU  
                        INNER JOIN FTS_MENU ON FTS_TMPMENU.KEY_PARENT = FTS_MENU.KEY_CONF   
                    WHERE 
                        FTS_MENU.CD_PRODUCT = {0}
                )

                SELECT 
                    FTS_MENU.*, FTS_IPLUSMOD.ABB_MODULE, FTS_IPLUSMOD.NM_MODULE, FTS_IPLUSMOD.KEY_MODULE,FTS_MENU.TY_ORG
                FROM 
                (  
                    SELECT 
                        DISTINCT KEY_CONF 
                    FROM
                        FTS_TMPMENU
                    ) AS FTS_TMPMENU  
                        INNER JOIN FTS_MENU ON FTS_TMPMENU.KEY_CONF = FTS_MENU.KEY_CONF AND FTS_MENU.TY_ORG IN ({3},{4}) AND FTS_MENU.DT_STARTY <= |YEAR| AND FTS_MENU.DT_ENDY >= |YEAR|
                        INNER JOIN FTS_IPLUSMOD ON FTS_IPLUSMOD.CD_MODULE = FTS_MENU.CD_MODULE
                        LEFT OUTER JOIN  FTS_USERIGHT ON FTS_MENU.CD_PRODUCT = FTS_USERIGHT.CD_PRODUCT AND FTS_MENU.CD_MODULE = FTS_USERIGHT.CD_MODULE AND SUBSTRING(FTS_MENU.CD_EXEFILE, 2, 7) = SUBSTRING(FTS_USERIGHT.CD_EXEFILE, 2, 7) AND FTS_USERIGHT.ID_USER = {1} AND FTS_USERIGHT.CD_COM = {2}
                ORDER BY 
                    FTS_MENU.TY_ORG,FTS_MENU.SQ_SORT";

            // Quotes are doubled before wrapping, so a year of 2015 gives '2015' and O'X gives
            // 'O''X'.
            return sql.Replace("|YEAR|", "'" + year.Replace("'", "''") + "'");
        }

        /// <summary>
        /// Returns a batch with two result sets, one for TY_ORG {2} and one for {3}. Each set holds
        /// product {0} menus valid in year {1}, ordered by level then sort order, and carries its
        /// TY_ORG value as the literal TY_MENU column.
        /// </summary>
        public static string MenuListQueryForAdmin() {
            return @" 
                            DECLARE @CD_PRODUCT INTEGER
                            DECLARE @DT_YEAR DOM_DATEY 

                            SELECT @CD_PRODUCT = {0}, @DT_YEAR = {1} 

                            BEGIN

                                IF @DT_YEAR = NULL  
                                    SET @DT_YEAR = '2009' 

                                SELECT 
                                        M.KEY_CONF, M.YN_CLASS, M.TY_ORG, M.SQ_SORT, M.NM_MENU, M.KEY_PARENT, M.DT_STARTY, M.DT_ENDY, M.CNT_LEVEL, M.CD_PRODUCT, M.CD_MODULE, M.CD_EXEFILE,
                                        MOD.ABB_MODULE, MOD.NM_MODULE, MOD.KEY_MODULE,'{2}' TY_MENU, M.NM_TAX, M.NM_TAXNO, M.NM_TAXFORM
                                    FROM 
                                        FTS_MENU M 
                                        INNER JOIN FTS_IPLUSMOD MOD ON MOD.CD_MODULE = M.CD_MODULE	     
                                    WHERE 
                                        M.TY_ORG  = {2} AND M.CD_PRODUCT = {0} AND M.DT_STARTY <= {1} AND M.DT_ENDY >= {1} 
                                    ORDER BY 
                                         M.CNT_LEVEL, M.SQ_SORT

                                SELECT 
                                    M.KEY_CONF, M.YN_CLASS, M.TY_ORG, M.SQ_SORT, M.NM_MENU, M.KEY_PARENT, M.DT_STARTY, M.DT_ENDY, M.CNT_LEVEL, M.CD_PRODUCT, M.CD_MODULE, M.CD_EXEFILE,
                                    MOD.ABB_MODULE, MOD.NM_MODULE, MOD.KEY_MODULE,'{3}' TY_MENU, M.NM_TAX, M.NM_TAXNO, M.NM_TAXFORM
                                FROM 
                                    FTS_MENU M 
                                    INNER JOIN FTS_IPLUSMOD MOD ON MOD.CD_MODULE = M.CD_MODULE	     
                                WHERE 
                                    M.TY_ORG  = {3} AND M.CD_PRODUCT = {0} AND M.DT_STARTY <= {1} AND M.DT_ENDY >= {1} 
                                ORDER BY 
                                     M.CNT_LEVEL, M.SQ_SORT
                            END 
                ";
        }
    }

    /// <summary>
    /// Groups a name with two string lists, menuID and keyLock.
    /// </summary>
    public struct stAddKeylockMenuIfo {
        public string name;
        public List<string> menuID;
        public List<string> keyLock;

        /// <summary>
        /// Creates both lists so they are never null after this constructor; a default-initialised
        /// struct leaves them null.
        /// </summary>
        public stAddKeylockMenuIfo(string n) {
            name = n;
            menuID = new List<string>();
            keyLock = new List<string>();
        }
    }
}
