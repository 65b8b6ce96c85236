/*
 * Keeps a list of database servers, read from config\DatabaseSetting.xml under the startup path,
 * and runs business logic against whichever one is current. The constructor first fills a
 * channel-to-port map from the system repository, then loads the XML rows into a sorted server
 * list whose ports come from that map, then picks the server whose IP matches the original
 * workspace context. Each Execute or ExecuteSQL call clones a workspace context, overwrites its
 * server IP, port, 회사 and 기수 with the current server and m_comp/m_prd, and runs on the clone.
 * ChangeWorkspace switches the current server by name between calls.
 */
using System;
using System.Collections.Generic;
using Melralia.BizOn.SmartA.ExpansionPack.Forms;
using Melralia.Fuzzy.Data.OleDb;
using System.Data;
using Melralia.Interface.Business.Logic;
using Melralia.Interface.Data;
using Melralia.Interface.Business;
using Melralia.BizOn.SmartA.ExpansionPack.Objects;
using Melralia.Framework;
using Melralia.Interface.Business.DB;
using System.IO;
using Melralia.Framework.Windows;
using Melralia.Fuzzy.Windows;
using Melralia.Framework.Windows.UI;
using System.Windows.Forms;
using Melralia.Fuzzy.Framework;
using Melralia.Digital.SystemRepository;

namespace FORM.SADM0104
{
    /// <summary>
    /// 데이터베이스가 다양하게 되면서, 기존처럼 간단히 쓸 수 없게 된 DBSettingManager.
    /// 어디선가 한번 불러서 저장해놓거나, 또는 사용할 때마다 로딩하는 구조를 가져가야하는데,
    /// 일단 한 클래스에 캡슐화 시키고 여러 object들이 이를 쓰게 만들면 됨.
    /// </summary>
    public class DBSettingManager_NEW : SmartAControl
    {
        /// <summary>
        /// Copied into the 회사 connection field of every cloned context; it stays null until a
        /// caller assigns it.
        /// </summary>
        public string m_comp;
        /// <summary>
        /// Copied into the 기수 connection field of every cloned context, in the same way as m_comp.
        /// </summary>
        public string m_prd;
        private string strFileName;
        /// <summary>
        /// Returns the IP of the current server whatever nIndex is passed; it throws if no current
        /// server has been chosen yet.
        /// </summary>
        public string GetServerIP(int nIndex)
        {
            return m_CurrentServer.m_strIP;
        }

        public string GetServerPort(int nIndex)
        {
            return m_CurrentServer.m_strPort;
        }

        /// <summary>
        /// Stays null until ChangeWorkspace finds a match, and every Execute, GetLogic and
        /// GetServer call dereferences it.
        /// </summary>
        private ServerList_NEW m_CurrentServer = null;

        DzDirectCommand cmd = null;
        DataTable table = new DataTable();
        IDictionary<string, ILogic> m_Logics = null;
        /// <summary>
        /// 초기 워크스페이스컨텍스트. 채널다이얼로그창에서 이거하고 다른 것을 비교해서 다른 서버인지 아닌지 확인할 수 있음
        /// </summary>
        IWorkspaceContext m_contextOrigin = null;
        
        /// <summary>
        /// Keyed by SERVER_NAME from the XML, so GetServerList returns names in sorted order and
        /// ChangeWorkspace looks servers up by that name.
        /// </summary>
        SortedDictionary<string, ServerList_NEW> serverList = new SortedDictionary<string, ServerList_NEW>();

        #region 채널관련 추가
        /// <summary>
        /// Maps names such as "채널1" to the raw repository value; GetPort keeps only the part before
        /// the first semicolon.
        /// </summary>
        SortedDictionary<string, string> _dicChannel = new SortedDictionary<string, string>();     // 시스템 정보에서 읽어온 채널 정보
        #endregion

		#region 생성자
		public DBSettingManager_NEW(IWorkspaceContext context, IDictionary<string, ILogic> Logics)
        {
            // The order matters: InitTable sets the file path that ReadXML reads,
            // LoadSystemRepository must fill the channel map before ReadXML resolves ports, and
            // ChangeWorkspace(null) needs the filled server list.
            try
            {
                m_Logics = Logics;

                m_contextOrigin = context;
                cmd = new DzDirectCommand(context);
                InitTable();
                // 채널 번호 직접 입력으로 생긴 문제의 해결을 위해서 시스템저장소에 채널번호가 등록되어 있다면 해당 상수저장소에서 가져옴
                LoadSystemRepository();
                ReadXML();
                // Passing null selects the first server, in key order, whose IP equals the
                // original context's IP.
                ChangeWorkspace(null);
            }
            catch (Exception)
            {
            }
        }

        public DataTable DataSource
        {
            get { return table; }
            // Replacing the table does not rebuild serverList, which keeps the servers loaded at
            // construction.
            set
            {
                this.table = value;
            }
        }
		#endregion

		#region Non-session SmartObject Execute methods
		/// <summary>
        /// 파라미터를 넣어 ExecuteLogic를 수행합니다.
        /// </summary>
        /// <param name="spName">로직명</param>
        /// <param name="param">파라미터</param>
        /// <returns></returns>
        public IDataResult Execute(string spName, params Object[] param)
        {
            // GetLogic throws KeyNotFoundException when spName is not in the logic dictionary.
            ILogic logic = GetLogic(spName);
            IDataResult rr = logic.Execute(param);
            return rr;
        }

        /// <summary>
        /// ExecuteLogic를 수행합니다.
        /// </summary>
        /// <param name="spName">로직명</param>
        /// <returns></returns>
        public IDataResult Execute(string spName)
        {
            // Unlike the ExecuteSQL overloads, this clones the control's own WorkspaceContext, not
            // the command's, and leaves its DBType as it is.
            IWorkspaceContext tmp = WorkspaceContext.Clone();
            tmp.Connection.서버IP = m_CurrentServer.m_strIP;
            tmp.Connection.서버Port = m_CurrentServer.m_strPort;
            tmp.Connection.회사 = m_comp;
            tmp.Connection.기수 = m_prd;
            IDataResult rr = BusinessProcessLayer.Execute(spName, tmp, null);
            return rr;
        }

        /// <summary>
        /// DataRow를 넣어 ExecuteLogic를 수행합니다.
        /// </summary>
        /// <param name="spName">로직명</param>
        /// <param name="row">DataRow</param>
        /// <returns></returns>
        public IDataResult Execute(string spName, DataRow row)
        {
            ILogic logic = GetLogic(spName);
            IDataResult rr = logic.Execute(row);
            return rr;
        }

        /// <summary>
        /// 파라미터를 넣어 ExecuteLogic를 수행합니다.
        /// </summary>
        /// <param name="spName">로직명</param>
        /// <param name="param">파라미터</param>
        /// <returns></returns>
        public IDataResult ExecuteSQL(DatabaseTypeEnum type, string spName, params Object[] param)
        {
            IDataResult rr = BusinessProcessLayer.Execute(spName, GetWorkspaceContext(type), param);
            return rr;
        }

        /// <summary>
        /// ExecuteLogic를 수행합니다.
        /// </summary>
        /// <param name="spName">로직명</param>
        /// <returns></returns>
        public IDataResult ExecuteSQL(DatabaseTypeEnum type, string spName)
        {
            // Passes a one-element array holding null, not an empty array.
            IDataResult rr = ExecuteSQL(type, spName, new object[1]);
            return rr;
        }

        /// <summary>
        /// DataRow를 넣어 ExecuteLogic를 수행합니다.
        /// </summary>
        /// <param name="spName">로직명</param>
        /// <param name="row">DataRow</param>
        /// <returns></returns>
        public IDataResult ExecuteSQL(DatabaseTypeEnum type, string spName, DataRow row)
        {
            // Sends the row's column values, in column order, as positional parameters.
            IDataResult rr = ExecuteSQL(type, spName, row.ItemArray);
            return rr;
        }

        private IWorkspaceContext GetWorkspaceContext(DatabaseTypeEnum type)
        {
            // Cloning leaves the command's own context untouched, so one call's server and DBType
            // choice does not carry into the next call.
            IWorkspaceContext tmp = cmd.WORKSPACECONTEXT.Clone();
            tmp.Connection.서버IP = m_CurrentServer.m_strIP;
            tmp.Connection.서버Port = m_CurrentServer.m_strPort;
            tmp.Connection.회사 = m_comp;
            tmp.Connection.기수 = m_prd;
            tmp.Connection.DBType = type;
            return tmp;
        }
        
        private ILogic GetLogic(string spName)
        {
            // The registered logic serves as a template: its context is cloned and overridden, and
            // New builds a fresh logic bound to that clone. The cast requires the registered logic
            // to implement IWorkspaceContextContainer.
            IWorkspaceContext tmp = ((IWorkspaceContextContainer)m_Logics[spName]).WorkspaceContext.Clone();
            tmp.Connection.서버IP = m_CurrentServer.m_strIP;
            tmp.Connection.서버Port = m_CurrentServer.m_strPort;
            tmp.Connection.회사 = m_comp;
            tmp.Connection.기수 = m_prd;
            ILogic item = m_Logics[spName].New(tmp);
            return item;
        }
        #endregion

        #region Method
        /// <summary>
        /// 워크스페이스 정보를 바꿈
        /// </summary>
        /// <param name="server"></param>
        public void ChangeWorkspace(string server)
        {
            if (server == null)
            {
                foreach (KeyValuePair<string, ServerList_NEW> item in serverList)
                {
                    if (item.Value.IsDefault(m_contextOrigin))
                    {
                        this.m_CurrentServer = item.Value;
                       break;
                    }
                }
            }
            else
            {
                // Only the text after the first colon is used as the key, so "DB:Main" looks up
                // "Main". With no colon IndexOf gives -1 and Substring(0) keeps the whole string.
                int index = server.IndexOf(':');
                server = server.Substring(index + 1);
                // An unknown name leaves the current server unchanged, without any error.
                if (serverList.ContainsKey(server))
                {
                    this.m_CurrentServer = serverList[server];
                }
            }
        }


        public string[] GetServerList()
        {
            string[] list = new string[serverList.Count];

            int i = 0;
            foreach (KeyValuePair<string, ServerList_NEW> item in serverList)
            {
                list[i] = item.Key;
                i++;
            }

            return list;
        }

        private void InitTable()
        {
            table.TableName = "DatabaseSetting";
            table.Columns.Add("SERVER_NAME", typeof(String));
            table.Columns.Add("IP_MASTER", typeof(String));
            table.Columns.Add("CHANNEL", typeof(String));

            // Used by ReadXML, so this has to run first.
            strFileName = MelraliaFramework.StartupPath + "\\config\\DatabaseSetting.xml";

        }

        private void ReadXML()
        {
            if (System.IO.File.Exists(this.strFileName))
            {
                // ReadXml fills the columns defined in InitTable by name.
                table.ReadXml(this.strFileName);
            }
            else
            {
                // With no settings file, a single row with no SERVER_NAME, a loopback IP and
                // channel "채널1" is added instead.
                DataRow row = table.NewRow();
                row["IP_MASTER"] = "127.0.0.1";
                row["CHANNEL"] = "채널1";
                table.Rows.Add(row);
            }

            foreach (DataRow row in table.Rows)
            {
                // Add throws on a duplicate SERVER_NAME. The constructor's catch swallows that,
                // leaving the list partly filled and no current server chosen.
                serverList.Add(row["SERVER_NAME"].ToString(), new ServerList_NEW(row["IP_MASTER"].ToString(), GetPort(row["CHANNEL"].ToString())));
            }
        }

        // 데이터베이스 타입에 맞는 포트번호를 가져옴
        // ZEUS(3) 의 경우 데이터 서버로 포트번호 가져옴
        // 그 외의 경우 채널 정보를 참조함
        private string GetPort(string strChannel)
        {
            // Reads the global setting on every call, so a missing or non-numeric value throws
            // here.
            int nDatabaseType = Convert.ToInt32(FuzzyFramework.GlobalObjects["DatabaseType"]);
            if (nDatabaseType == 3)     // ZEUS
                return this.m_contextOrigin.Connection.서버Port.ToString();
            else                        // SQL
            {
                // A channel missing from the map, or a value without a semicolon, falls through to
                // the fixed fallback port below.
                if (this._dicChannel.ContainsKey(strChannel))
                {
                    // 채널번호에 해당하는 포트번호 확인
                    string strPort = this._dicChannel[strChannel];
                    // 포트번호는 다음과 같이 ; (세미콜론으로 구분되어 있다) 
                    if (strPort.IndexOf(';') > -1)
                    {
                        // For example "5000;abc" yields "5000".
                        return strPort.Substring(0, strPort.IndexOf(';'));
                    }
                }
                return "2738";  
            }
        }

        #region 채널 정보 추가(시스템 정보에서 읽어오기)
        /// <summary>
        /// 시스템 정보에서 채널 정보 읽어오기
        /// DD2 이후의 일은 채널 정보를 시스템 저장소에서 읽어오게 되어 있으나
        /// DD1은 DB설정창에서 입력 받도록 되어 있어 수정이 필요함
        /// </summary>
        /// <returns></returns>
        private bool LoadSystemRepository()
        {
            // Every channel entry is read under this one key path.
            string strKey = "Melralia/Digital/Constant/Port";

            using (Melralia.Digital.SystemRepository.IRepository systemRepository = new Melralia.Digital.SystemRepository.Repository("48F20D29-041D-4bcf-AC7B-3F50DCE07F4A"))
            {
                // 채널개수 확인
                int cnt = int.Parse(systemRepository.Get(strKey, "채널수", "0", false));
                // 채널명 기억
                for ( int i = 0 ; i < cnt ; i++ )
                {
                    // Builds names "채널1" through "채널N", the same form that the CHANNEL column is
                    // matched against in GetPort.
                    string strChannel = string.Format("채널{0}",i + 1);
                    string strTemp = systemRepository.Get(strKey, strChannel, false);
                    _dicChannel.Add(strChannel, strTemp);
                }
            }
            return true;
        }
        #endregion
        #endregion
        /// <summary>
        /// Holds one server's IP and port as plain strings.
        /// </summary>
        private class ServerList_NEW : SmartAControl
        {
            public string m_strIP;
            public string m_strPort;

            public ServerList_NEW(string ip, string port)
            {
                m_strIP = ip;
                m_strPort = port;
            }

            /// <summary>
            /// Writes straight into each item's own context rather than a clone, so the change
            /// persists on those items.
            /// </summary>
            public void ApplyWorkspaceContext(IDictionary<string, IBusinessItem> items)
            {
                foreach (IBusinessItem item in items.Values)
                {
                    ((IWorkspaceContextContainer)item).WorkspaceContext.Connection.서버IP = m_strIP;
                    ((IWorkspaceContextContainer)item).WorkspaceContext.Connection.서버Port = m_strPort;
                }
            }

            /// <summary>
            /// Matches on IP only; two servers with the same IP and different ports both count as
            /// default.
            /// </summary>
            public bool IsDefault(IWorkspaceContext context)
            {
                if (context.Connection.서버IP == m_strIP)
                    return true;
                else
                    return false;
            }
        }
    }
}
