/*
 * Maps identity strings to new dialog and form objects for a host that creates instances by name.
 * Each CreateInstance call first writes a fixed marker into the current AppDomain's data, and also
 * into a shared dictionary stored there if one exists. It then checks the identity against four
 * known names and returns a fresh object; any other identity throws. GetClassIDList returns the
 * same four names, so both methods must change together when an identity is added.
 */
using Melralia.Interface.Factory;
using FORM.SuperPlus.Browser;
using FORM.SuperPlus.Browser.Dialogs;
using System;
using System.Collections;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Melralia.Factory
{
    /// <summary>
    /// Assembly와 Instance를 연계시켜주는 Factory
    /// <br>Assembly와 Instance를 연계시켜주는 Factory. 인스턴스 생성시는 해당 인터페이스를 사용하며 각 Assembly의 InstanceFactory 에 해당 Instance를 등록해 준다.</br>
    /// </summary>
    public class InstanceFactory : IInstanceCreatable, IInstanceFactory
    {
        #region IInstanceCreatable 멤버

        /// <summary>
        /// 요청의 identity에 해당하는 Instance를 생성한다.
        /// </summary>
        /// <param name="identity">생성요청 코드</param>
        /// <returns></returns>
        public object CreateInstance(string identity)
        {
            // Passes null as the parameters array. The overload never reads its parameters.
            return CreateInstance(identity, null);
        }

        /// <summary>
        /// 요청의 identity 에 해당하는 Instance를 생성한다.
        /// </summary>
        /// <param name="identity">생성요청 코드</param>
        /// <param name="parameters">요침에 필요한 파라미터들</param>
        /// <returns></returns>
        public object CreateInstance(string identity, params object[] parameters)
        {
            // The marker is written before the identity check, so it is set even when the identity
            // is unsupported and an exception follows.
            System.AppDomain oDomain = System.Threading.Thread.GetDomain();
            oDomain.SetData("93EC9094-50B4-468F-89F8-9E13D51EC74E_학년도검증안함", "F6E86923-568E-4337-AF75-C3A80C8EEE3D");
            System.Collections.Generic.IDictionary<string, object> oRemoteProcCompModuleLinkInfo = oDomain.GetData("70872CD4-FDCF-4c07-890F-FEB9B11F2597") as System.Collections.Generic.IDictionary<string, object>;
            if (oRemoteProcCompModuleLinkInfo != null)
                oRemoteProcCompModuleLinkInfo["93EC9094-50B4-468F-89F8-9E13D51EC74E_학년도검증안함"] = "F6E86923-568E-4337-AF75-C3A80C8EEE3D";

            // Matching differs per identity. This first check is a culture-aware, case-insensitive
            // comparison. The next two compare upper-cased strings, and the last one is exact and
            // case-sensitive.
            if (identity.Equals("FORM.SuperPlus.Browser.ViewContainer0", StringComparison.CurrentCultureIgnoreCase))
            {
                return new AcademyProductDialog();
            }
            // ViewContainer1 and ViewContainer2 both produce a new MainForm.
            if (identity.ToUpper() == "FORM.SuperPlus.Browser.ViewContainer1".ToString().ToUpper())
            {
                return new MainForm();
            }
            if (identity.ToUpper() == "FORM.SuperPlus.Browser.ViewContainer2".ToUpper())
            {
                return new MainForm();
            }
            if (identity == "DIALOG.SideHelpWindow.BusinessDialog")
            {
                return new DIALOG.SideHelpWindow.BusinessDialog();
            }
            
			throw new Exception("'" + Assembly.GetExecutingAssembly().ManifestModule.ToString() + "' 어셈블리는 '" + identity + "' 클래스를 지원하지 않습니다.");
        }
        /// <summary>
        /// 생성가능한 ClassID리스트를 가져온다.
        /// </summary>
        /// <returns></returns>
        public IList GetClassIDList()
        {
            ArrayList classIDList = new ArrayList();
            classIDList.Add("FORM.SuperPlus.Browser.ViewContainer0");
            classIDList.Add("FORM.SuperPlus.Browser.ViewContainer1");
            classIDList.Add("FORM.SuperPlus.Browser.ViewContainer2");
            classIDList.Add("DIALOG.SideHelpWindow.BusinessDialog");
            return classIDList;
        }
        #endregion
    }
}
