/*
 * Keeps a list of registered programs as NAME/PATH rows in a DataTable and mirrors it to
 * RegisterBarSetting.xml under the startup path's config folder. The constructor sets up the
 * columns and file path, then loads any saved file. AddProgram, DeleteProgram and
 * DeleteProgramByPiece change the table in memory and then rewrite the whole XML file. DataSource
 * returns the live table itself, not a copy.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Melralia.Framework;
using System.IO;

namespace FORM.SuperPlus.Browser.Controls
{
    public class RegisterBarManager
    {
        #region 멤버변수
        string _strFileName;    // 파일 경로명
        /// <summary>
        /// The only store of entries; every method reads or changes this same table, and callers
        /// reach it through DataSource.
        /// </summary>
        DataTable _table = new DataTable();    // 테이블
        #endregion

        #region 생성자
        /// <summary>
        /// 생성자.
        /// </summary>
        public RegisterBarManager()
        {
            // InitTable must run first because it defines the columns and sets _strFileName, which
            // ReadXML depends on.
            InitTable();
            ReadXML();
        }
        #endregion

        #region 속성
        /// <summary>
        /// 등록바 테이블
        /// </summary>
        public DataTable DataSource
        {
            get { return _table; }
        }
        #endregion

        #region 메서드
        
        #region InitTable
        /// <summary>
        /// 테이블 초기화
        /// </summary>
        private void InitTable()
        {
            _table.TableName = "RegisterBarSetting";
            _table.Columns.Add("NAME", typeof(string));
            _table.Columns.Add("PATH", typeof(string));
            // The config folder is created up front so that later WriteXml calls have a directory
            // to write into.
            if (!Directory.Exists(MelraliaFramework.StartupPath + "\\config"))
            {
                Directory.CreateDirectory(MelraliaFramework.StartupPath + "\\config");
            }
            _strFileName = MelraliaFramework.StartupPath + @"\config\RegisterBarSetting.xml";
        }
        #endregion

        #region Count
        /// <summary>
        /// 현재 상태에 등록된 파일 개수.
        /// </summary>
        public int Count()
        {
            return _table.Rows.Count;
        }
        #endregion

        #region ReadXML
        /// <summary>
        /// XML 읽어오기.
        /// </summary>
        public void ReadXML()
        {
            // On first run no file exists yet, so the table stays empty until something is added.
            if (File.Exists(_strFileName))
            {
                _table.ReadXml(_strFileName);
            }
        }
        #endregion

        #region WriteXML
        /// <summary>
        /// XML	에 쓰기.
        /// </summary>
        public void WriteXML()
        {
            _table.WriteXml(_strFileName);
        }
        #endregion

        #region AddProgram
        /// <summary>
        /// 프로그램을 등록.
        /// </summary>
        /// <param name="fileName">파일 명</param>
        /// <param name="fileFullName">파일 전체 이름</param>
        /// <param name="bFirst">처음에 넣을 지 여부</param>
        /// <returns>같은 파일을 등록할 것인지 여부</returns>
        public bool AddProgram(string fileName, string fileFullName, bool bFirst)
        {
            // Duplicates are judged by NAME alone, ignoring case, so adding "Notepad" when
            // "notepad" is present returns false whatever the PATH; a false return leaves both the
            // table and the file unchanged.
            foreach (DataRow row in _table.Rows)
            {
                if (string.Compare(row["NAME"].ToString(), fileName, true) == 0)
                    return false;
            }
            DataRow newRow = _table.NewRow();
            newRow["NAME"] = fileName;
            newRow["PATH"] = fileFullName;

            // With bFirst the new row goes to index 0, ahead of the others; otherwise it is
            // appended at the end.
            if(bFirst)
                _table.Rows.InsertAt(newRow, 0);
            else
                _table.Rows.Add(newRow);
            
            // Each successful add rewrites the whole file at once, so the saved list matches the
            // table.
            WriteXML();
            return true;
            
        }
        #endregion

        #region DeleteProgram
        /// <summary>
        /// 프로그램 삭제.
        /// </summary>
        /// <param name="fileFullName">파일 전체 이름</param>
        public bool DeleteProgram(string fileFullName)
        {
            foreach (DataRow row in _table.Rows)
            {
                // PATH must match exactly, case included; only the first matching row is removed,
                // and the file is rewritten whether or not a row matched.
                if (row["PATH"].ToString() == fileFullName)
                {
                    _table.Rows.Remove(row);
                    WriteXML();
                    return true;

                }
            }
            WriteXML();
            return false;
        }
        #endregion

        #region DeleteProgramByPiece
        public bool DeleteProgramByPiece(string strPiece)
        {
            foreach (DataRow row in _table.Rows)
            {
                // The stored path is lowercased before the substring test and strPiece is used as
                // given; only the first row that contains it is removed, and the file is rewritten
                // in either case.
                if (row["PATH"].ToString().ToLower().Contains(strPiece))
                {
                    _table.Rows.Remove(row);
                    WriteXML();
                    return true;

                }
            }
            WriteXML();
            return false;
        }
        #endregion

        #endregion
    }
}
