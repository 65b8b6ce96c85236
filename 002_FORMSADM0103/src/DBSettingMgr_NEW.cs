/*
 * Keeps a list of database server entries (server name, master IP, channel) in a DataTable and
 * saves it as an XML file in the config folder under the startup path. The constructor builds the
 * three-column schema and sets the file path, then loads the file, or adds one localhost row if
 * the file does not exist. Callers read or replace the table through DataSource, look up rows by
 * server name, and call WriteXML to save every row that has a server name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Melralia.Framework;

namespace FORM.SADM0103
{
    /// <summary>
    /// #################################################################################
    /// 데이터베이스 서버 설정 정보를 XML파일으로 관리한다.
    /// #################################################################################
    /// </summary>
    internal class DBSettingMgr_NEW 
    {
        private string strFileName;
		private DataTable table = new DataTable();

		public DBSettingMgr_NEW() 
		{
            // The schema must exist before ReadXML runs so that the loaded rows fit the three
            // columns.
            InitTable();
            ReadXML();
		}

		public DataTable DataSource {
			get {
				return table;
			}
			set {
				table = value;
			}
		}

		private void InitTable() {
			table.TableName = "DatabaseSetting";
            table.Columns.Add("SERVER_NAME", typeof(string));
			table.Columns.Add("IP_MASTER", typeof(string));
			table.Columns.Add("CHANNEL", typeof(string));

            strFileName = MelraliaFramework.StartupPath + @"\config\DatabaseSetting.xml";
		}

		public DataRow GetItem(string serverName) {
			// A null name is treated as empty, and single quotes are doubled so the name is
			// matched literally: O'Neil becomes SERVER_NAME = 'O''Neil'.
			string filter = string.Format("SERVER_NAME = '{0}'", (serverName ?? string.Empty).Replace("'", "''"));
			DataRow[] drX = DataSource.Select(filter);
			// Only the first match is returned, and null is returned when nothing matches.
			if (drX.Length > 0)
				return drX[0];
			else
				return null;
		}

        public void ReadXML()
        {
            if (System.IO.File.Exists(strFileName))
            {
                table.ReadXml(strFileName);
            }
            else
            {
                DataRow row = table.NewRow();
                row["SERVER_NAME"] = "localhost";
                row["IP_MASTER"] = "127.0.0.1";
                row["CHANNEL"] = "채널1";
                table.Rows.Add(row);
            }
        }

        public void WriteXML()
        {
            DataTable dt = new DataTable();
            // The copy holds the rows while DataSource is cleared below; without it, the rows to
            // keep would be lost.
            dt = DataSource.Copy();

            List<DataRow> lst = new List<DataRow>();
            foreach (DataRow row in dt.Rows)
            {
                // Rows whose SERVER_NAME is empty or DBNull are dropped, because both give an
                // empty string.
                if (row["SERVER_NAME"].ToString().Length > 0)
                    lst.Add(row);
            }
            DataSource.Clear();
            foreach (DataRow row in lst)
            {
                DataRow _r = DataSource.NewRow();
                // Values are copied by column index, which relies on the copy having the same
                // column order as DataSource.
                for (int i = 0; i < _r.ItemArray.Length; i++)
                    _r[i] = row[i];
                DataSource.Rows.Add(_r);
            }

            DataSource.Columns.Remove("ROW_STATE");
            DataSource.WriteXml(strFileName);
        }

        
    }
}
