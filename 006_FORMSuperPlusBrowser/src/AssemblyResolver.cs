using Melralia.Framework.Win32;
using Melralia.Interface.Business;
using Melralia.Interface.Factory;
using System;

namespace FORM.SuperPlus.Browser
{
    /// <summary>
    /// Assembly를 조작하는 모듈에서 Assembly의 파일명과 Load할 폴더를 조정할수 있도록 하는 구조를 제공한다
    /// <br>Assembly를 조작하는 모듈에서 Assembly의 파일명과 Load할 폴더를 조정할수 있도록 하는 구조를 제공한다.</br>
    /// </summary>
    public class AssemblyResolver : IAssemblyResolver
    {
        #region IAssemblyResolver 멤버
        /// <summary>
        /// 조건에 맞는 Assembly와 폴더명을 Resolve한다.
        /// </summary>
        /// <param name="args">
        /// <br>-BaseDirectory : Assembly가 존재하는 폴더명</br>
        /// <br>-AssemblyName : 호출대상 Assembly명</br>
        /// <br>-Arguments : Constructor에 전달되는 매개변수들</br>
        /// <br>-FactoryArguments : AssemblyResolver 생성시 전달되는 매개변수들</br>
        /// </param>
        public void Resolve(CreateInstanceEventArgsBase args)
        {
            // Only requests whose first constructor argument is an IWorkspaceContext are
            // redirected. Any other request leaves args untouched.
            if (args.Arguments == null || args.Arguments.Length == 0)
                return;

            IWorkspaceContext oContext = args.Arguments[0] as IWorkspaceContext;
            if (oContext == null)
                return;

            string[] assemblyTemps = args.AssemblyName.Split(new char[] { ',' });
            string strAssemblyName = "";
            string strAssemblyFullName = "";
            if (assemblyTemps != null && assemblyTemps.Length >= 1)
            {
                strAssemblyName = assemblyTemps[0];
                strAssemblyFullName = strAssemblyName;
            }

            if (strAssemblyName == "")
                return;

            string strBaseDirectory = "";
            string strAssemblyFullName2 = "";
            // The lookup is keyed on the simple name and the connection's 년도. Each output replaces
            // its argument only when it is non-empty, so a miss keeps the caller's directory and
            // name.
            Framework.GetExecuteFilePath(strAssemblyName, oContext.Connection.년도, ref strBaseDirectory, ref strAssemblyFullName2);
            if (strBaseDirectory != "")
            {
                args.BaseDirectory = strBaseDirectory;
            }

            if (strAssemblyFullName2 != "")
            {
                args.AssemblyName = strAssemblyFullName2;
            }
        }
        #endregion
    }
}
