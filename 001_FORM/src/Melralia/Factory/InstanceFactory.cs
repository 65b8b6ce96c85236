/*
 * Builds the objects a caller requests by string id for a workspace: four business-logic layers
 * matched by full type name, or four entry forms matched by short code. The args overload takes
 * the workspace context from args[0] and loads the company object. It warns the user when other
 * entry screens are open, then picks what to build. Form requests also set the global menu type
 * before returning.
 */
using System;
using System.Resources;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;

using Melralia.Interface.Factory;
using Melralia.Interface.Business;
using Melralia.Interface.Business.Object;
using Melralia.Fuzzy.Framework;
using Melralia.BizOn.SmartA.ExpansionPack;

namespace Melralia.Factory
{
    public class InstanceFactory : IInstanceCreatable, IInstanceFactory
    {
        public object CreateInstance(string id)
        {
            // Always throws, naming the executing assembly's manifest module and the requested id.
            throw new Exception("'" + Assembly.GetExecutingAssembly().ManifestModule.ToString() + "' 어셈블리는 '" + id + "' 클래스를 지원하지 않습니다.");
        }

        public object CreateInstance(string id, params object[] args)
        {
            // args needs at least one element, and the first must be an IWorkspaceContext: an
            // empty array throws IndexOutOfRangeException, and another type throws
            // InvalidCastException.
            IWorkspaceContext ctx = (IWorkspaceContext)args[0];

            // The company object is loaded on every call, even for logic-layer requests, though
            // only the SABM0117 form branch reads its fiscal period dates.
            I회사 info = (I회사)FuzzyFramework.Loader.BusinessObjectLoader.LoadDirectly(null, "Object.회사", ctx, "OBJECT.BusinessContext.dll");

            // The box offers only OK and its result is not read, so creation proceeds either way.
            if (FORM.SABM0117.BusinessFormBase_NEW.IsOpenerForm(ctx))
                Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show("마감후 이월을 제외한 다른 입력 화면들을 종료해 주시기 바랍니다.\r\n종료하지 않을 경우 , 마감후 이월 작업 중 문제가 발생 될 가능성이 있습니다.", "질의", Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.OK, Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxIcon.Warning);
            
            #region Logics
            // Logic ids are compared case-insensitively against the full type name, while the form
            // codes in the switch below must match exactly.
            if (id.ToUpper() == typeof(FORM.SABM0117.Logics.BusinessProcessLayer).ToString().ToUpper())
            {
                FORM.SABM0117.Logics.BusinessProcessLayer userBizLogics;
                userBizLogics = new FORM.SABM0117.Logics.BusinessProcessLayer();
                userBizLogics.WorkspaceContext = (IWorkspaceContext)args[0];
                return userBizLogics;
            }
            #endregion
            #region 마감 후 이월

            else if (id.ToUpper() == typeof(FORM.SHDC0020.Logics.BusinessProcessLayer).ToString().ToUpper())
            {
                FORM.SHDC0020.Logics.BusinessProcessLayer userBizLogics;
                userBizLogics = new FORM.SHDC0020.Logics.BusinessProcessLayer();
                userBizLogics.WorkspaceContext = (IWorkspaceContext)args[0];
                return userBizLogics;
            }
            #endregion
            #region 입금결의 관리
            else if (id.ToUpper() == typeof(FORM.SWDM0110.Logics.BusinessProcessLayer).ToString().ToUpper())
            {
                FORM.SWDM0110.Logics.BusinessProcessLayer userBizLogics;
                userBizLogics = new FORM.SWDM0110.Logics.BusinessProcessLayer();
                userBizLogics.WorkspaceContext = (IWorkspaceContext)args[0];
                return userBizLogics;
            }
            #endregion
            #region 출금결의 관리
            else if (id.ToUpper() == typeof(FORM.SDDM0104.Logics.BusinessProcessLayer).ToString().ToUpper())
            {
                FORM.SDDM0104.Logics.BusinessProcessLayer userBizLogics;
                userBizLogics = new FORM.SDDM0104.Logics.BusinessProcessLayer();
                userBizLogics.WorkspaceContext = (IWorkspaceContext)args[0];
                return userBizLogics;
            }
            #endregion
            else
            {
                string strYear = info.회계기간시작년월일;
                string strBalance = info.회계기간종료년월일;
                // Each case stores its menu type in the framework's global table before returning
                // the form.
                switch (id)
                {
                    case "SABM0117":
                        EAF.Framework.Global["MENUTYPE"] = EAF.Interface.MenuType.A_Account;
                        // Dates are yyyyMMdd strings parsed as integers. An end of 20171231 or
                        // later picks the 2017 form. Otherwise a start before 20160101 picks the
                        // older form, and anything else gets the 2016 form. For example, start
                        // 20160101 and end 20161231 fail both tests and yield
                        // BusinessFormFA_2016_NEW. A non-numeric date throws FormatException.
                        if (Convert.ToInt32(strBalance) >= 20171231)
                        {
                            return new FORM.SABM0117.BusinessFormFA_2017_NEW();
                        }
                        else if (Convert.ToInt32(strYear) < 20160101)
                        {
                            return new FORM.SABM0117.BusinessFormFA_NEW();
                        }
                        else
                        {
                            return new FORM.SABM0117.BusinessFormFA_2016_NEW();
                        }
                    case "SHDC0020":
                        EAF.Framework.Global["MENUTYPE"] = EAF.Interface.MenuType.A_Account;
                        // This and the two money-menu cases build forms from the SABM0117
                        // namespace.
                        return new FORM.SABM0117.BusinessFormFH_NEW();
                    
                    case "SWDM0110":
                        EAF.Framework.Global["MENUTYPE"] = EAF.Interface.MenuType.B_Money;
                        return new FORM.SABM0117.BusinessFormFW_NEW();
                    case "SDDM0104":
                        EAF.Framework.Global["MENUTYPE"] = EAF.Interface.MenuType.B_Money;
                        return new FORM.SABM0117.BusinessFormFD_NEW();
                    default:
                        throw new Exception("'" + Assembly.GetExecutingAssembly().ManifestModule.ToString() + "' 어셈블리는 '" + id + "' 클래스를 지원하지 않습니다.");
                }
            }
        }

        public IList GetClassIDList()
        {
            // Four form ids ending in .BusinessForm come first, then the four logic layer type
            // names.
            ArrayList result = new ArrayList();

            #region Business
            result.Add("FORM.SABM0117.BusinessForm");
            result.Add("FORM.SWDM0110.BusinessForm");
            result.Add("FORM.SHDC0020.BusinessForm");
            result.Add("FORM.SDDM0104.BusinessForm");
            #endregion

            #region Logics
            result.Add(typeof(FORM.SABM0117.Logics.BusinessProcessLayer).ToString());
            result.Add(typeof(FORM.SWDM0110.Logics.BusinessProcessLayer).ToString());
            result.Add(typeof(FORM.SHDC0020.Logics.BusinessProcessLayer).ToString());
            result.Add(typeof(FORM.SDDM0104.Logics.BusinessProcessLayer).ToString());
            #endregion

            return result;
        }
    }
}
