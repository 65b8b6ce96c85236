/*
 * Builds SADM0104 objects from a string id. The one-argument overload always throws. The
 * argument-taking overload returns one of two things. If the id matches the business layer's full
 * type name, it returns that layer holding the workspace context from args. If the id is exactly
 * "SADM0104", it returns a new form. Any other id throws. GetClassIDList reports only the business
 * layer's type name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Melralia.Interface.Business;
using Melralia.Interface.Factory;
using System.Reflection;

namespace Melralia.Factory
{
	public class InstanceFactory : IInstanceCreatable , IInstanceFactory		
	{
        #region IInstanceFactory 멤버

        public object CreateInstance(string id)
        {
            throw new Exception("'" + Assembly.GetExecutingAssembly().ManifestModule.ToString() + "' 어셈블리는 '" + id + "' 클래스를 지원하지 않습니다.");
        }

        public object CreateInstance(string id, params object[] args)
        {
            // args must hold at least one element whose first entry is an IWorkspaceContext or
            // null. Otherwise indexing or the cast throws before the id is checked.
            IWorkspaceContext wsContext = (IWorkspaceContext)args[0];

			// Both sides are upper-cased, so the id matches in any letter case.
			if (id.ToUpper() == typeof(FORM.SADM0104.Logics.BusinessProcessLayer).ToString().ToUpper())
			{
                FORM.SADM0104.Logics.BusinessProcessLayer bm = new FORM.SADM0104.Logics.BusinessProcessLayer();
                bm.WorkspaceContext = (IWorkspaceContext)args[0];
				return bm;
			}
			else if (id == "SADM0104") return new FORM.SADM0104.BusinessForm_NEW();
			else throw new Exception("'" + Assembly.GetExecutingAssembly().ManifestModule.ToString() + "' 어셈블리는 '" + id + "' 클래스를 지원하지 않습니다.");
        }
        public IList GetClassIDList()
        {
            ArrayList list = new ArrayList();
            list.Add(typeof(FORM.SADM0104.Logics.BusinessProcessLayer).ToString());
            return list;
        }
        #endregion
	}
}
