namespace FORM.SADM0109
{
    partial class DzMergeAllDlg_NEW
    {
        private void WriteDB_FTB_GTRADE()
        {
            try
            {
                int nOption = GetOptionValue("102", m_nAllMonth, 1);

                if (m_dsOutput.ContainsKey("FTB_GTRADE") == true)
                {
                    if (nOption != 0)
                    {
                        TruncateGisuTable("FTB_GTRADE");
                        UploadData(m_strServerIP, m_strServerPort, "FTB_GTRADE", m_strCorpCode, m_strGisu, Melralia.Interface.Business.DB.DatabaseTypeEnum.SQLSERVER, m_dsOutput["FTB_GTRADE"]);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        private void WriteDB_FTB_RTRADE()
        {
            try
            {
                int nOption = GetOptionValue("102", m_nAllMonth, 1);

                if (m_dsOutput.ContainsKey("FTB_RTRADE") == true)
                {
                    if (nOption != 0)
                    {
                        TruncateGisuTable("FTB_RTRADE");
                        UploadData(m_strServerIP, m_strServerPort, "FTB_RTRADE", m_strCorpCode, m_strGisu, Melralia.Interface.Business.DB.DatabaseTypeEnum.SQLSERVER, m_dsOutput["FTB_RTRADE"]);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        private void WriteDB_FTA_DEPTEMP()
        {
            try
            {
                int nOption = GetOptionValue("103", m_nAllMonth, 1);

                if (m_dsOutput.ContainsKey("FTA_DEPTEMP") == true)
                {
                    if (nOption != 0)
                    {
                        TruncateGisuTable("FTA_EMP");
                        TruncateGisuTable("FTA_DEPTEMP");
                        UploadData(m_strServerIP, m_strServerPort, "FTA_DEPTEMP", m_strCorpCode, m_strGisu, Melralia.Interface.Business.DB.DatabaseTypeEnum.SQLSERVER, m_dsOutput["FTA_DEPTEMP"]);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        private void WriteDB_FTA_SAAA0003_SABC0103()
        {
            try
            {
                if (m_dsOutput.ContainsKey("FTA_SAAA0003_SABC0103") == true)
                {
                    UploadData(m_strServerIP, m_strServerPort, "FTA_SAAA0003_SABC0103", m_strCorpCode, m_strGisu, Melralia.Interface.Business.DB.DatabaseTypeEnum.SQLSERVER, m_dsOutput["FTA_SAAA0003_SABC0103"]);
                }
            }
            catch
            {
                throw;
            }
        }

        private void WriteDB_FTA_SAAA0001_SABC0104()
        {
            try
            {
                if (m_dsOutput.ContainsKey("FTA_SAAA0001_SABC0104") == true)
                {
                    UploadData(m_strServerIP, m_strServerPort, "FTA_SAAA0001_SABC0104", m_strCorpCode, m_strGisu, Melralia.Interface.Business.DB.DatabaseTypeEnum.SQLSERVER, m_dsOutput["FTA_SAAA0001_SABC0104"]);
                }
            }
            catch
            {
                throw;
            }
        }

        private void WriteDB_FTA_EMP()
        {
            try
            {
                if (m_dsOutput.ContainsKey("FTA_EMP") == true)
                {
                    UploadData(m_strServerIP, m_strServerPort, "FTA_EMP", m_strCorpCode, m_strGisu, Melralia.Interface.Business.DB.DatabaseTypeEnum.SQLSERVER, m_dsOutput["FTA_EMP"]);
                }
            }
            catch
            {
                throw;
            }
        }

        private void WriteDB_FTB_OUTREM()
        {
            try
            {
                int nOption = GetOptionValue("106", m_nAllMonth, 1);

                if (m_dsOutput.ContainsKey("FTB_OUTREM") == true)
                {
                    if (nOption != 0)
                    {
                        TruncateGisuTable("FTB_OUTREM");
                        UploadData(m_strServerIP, m_strServerPort, "FTB_OUTREM", m_strCorpCode, m_strGisu, Melralia.Interface.Business.DB.DatabaseTypeEnum.SQLSERVER, m_dsOutput["FTB_OUTREM"]);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        private void WriteDB_FTB_OUTRMA()
        {
            try
            {
                int nOption = GetOptionValue("106", m_nAllMonth, 1);

                if (m_dsOutput.ContainsKey("FTB_OUTRMA") == true)
                {
                    if (nOption != 0)
                    {
                        TruncateGisuTable("FTB_OUTRSU");
                        TruncateGisuTable("FTB_OUTRMA");
                        UploadData(m_strServerIP, m_strServerPort, "FTB_OUTRMA", m_strCorpCode, m_strGisu, Melralia.Interface.Business.DB.DatabaseTypeEnum.SQLSERVER, m_dsOutput["FTB_OUTRMA"]);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        private void WriteDB_FTB_OUTRSU()
        {
            try
            {
                int nOption = GetOptionValue("106", m_nAllMonth, 1);

                if (m_dsOutput.ContainsKey("FTB_OUTRSU") == true)
                {
                    if (nOption != 0)
                    {
                        UploadData(m_strServerIP, m_strServerPort, "FTB_OUTRSU", m_strCorpCode, m_strGisu, Melralia.Interface.Business.DB.DatabaseTypeEnum.SQLSERVER, m_dsOutput["FTB_OUTRSU"]);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        private void WriteDB_FTA_FIXAST()
        {
            try
            {
                int nOption = GetOptionValue("107", m_nAllMonth, 1);

                if (m_dsOutput.ContainsKey("FTA_FIXAST") == true)
                {
                    if (nOption != 0)
                    {
                        TruncateGisuTable("FTA_FIXASTLOG");
                        TruncateGisuTable("FTA_FIXAST");
                        UploadData(m_strServerIP, m_strServerPort, "FTA_FIXAST", m_strCorpCode, m_strGisu, Melralia.Interface.Business.DB.DatabaseTypeEnum.SQLSERVER, m_dsOutput["FTA_FIXAST"]);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        private void WriteDB_FTA_FIXASTADD()
        {
            try
            {
                int nOption = GetOptionValue("107", m_nAllMonth, 1);

                if (m_dsOutput.ContainsKey("FTA_FIXASTADD") == true)
                {
                    if (nOption != 0)
                    {
                        TruncateGisuTable("FTA_FIXASTADJN");
                        TruncateGisuTable("FTA_FIXASTADD");
                        UploadData(m_strServerIP, m_strServerPort, "FTA_FIXASTADD", m_strCorpCode, m_strGisu, Melralia.Interface.Business.DB.DatabaseTypeEnum.SQLSERVER, m_dsOutput["FTA_FIXASTADD"]);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        private void WriteDB_FTA_FIXASTADJN()
        {
            try
            {
                if (m_dsOutput.ContainsKey("FTA_FIXASTADJN") == true)
                {
                    UploadData(m_strServerIP, m_strServerPort, "FTA_FIXASTADJN", m_strCorpCode, m_strGisu, Melralia.Interface.Business.DB.DatabaseTypeEnum.SQLSERVER, m_dsOutput["FTA_FIXASTADJN"]);
                }
            }
            catch
            {
                throw;
            }
        }

        private void WriteDB_FTA_TAXACT_SABC0109()
        {
            try
            {
                if (m_dsOutput.ContainsKey("FTA_TAXACT_SABC0109") == true)
                {
                    UploadData(m_strServerIP, m_strServerPort, "FTA_TAXACT", m_strCorpCode, m_strGisu, Melralia.Interface.Business.DB.DatabaseTypeEnum.SQLSERVER, m_dsOutput["FTA_TAXACT_SABC0109"]);
                }
            }
            catch
            {
                throw;
            }
        }

        private void WriteDB_FTA_SAAA0002_SAAM0117()
        {
            try
            {
                if (m_dsOutput.ContainsKey("FTA_SAAA0002_SAAM0117") == true)
                {
                    UploadData(m_strServerIP, m_strServerPort, "FTA_SAAA0002", m_strCorpCode, m_strGisu, Melralia.Interface.Business.DB.DatabaseTypeEnum.SQLSERVER, m_dsOutput["FTA_SAAA0002_SAAM0117"]);
                }
            }
            catch
            {
                throw;
            }
        }

        private void WriteDB_FTA_SAAA0001_SAAM0119()
        {
            try
            {
                if (m_dsOutput.ContainsKey("FTA_SAAA0001_SAAM0119") == true)
                {
                    UploadData(m_strServerIP, m_strServerPort, "FTA_SAAA0001", m_strCorpCode, m_strGisu, Melralia.Interface.Business.DB.DatabaseTypeEnum.SQLSERVER, m_dsOutput["FTA_SAAA0001_SAAM0119"]);
                }
            }
            catch
            {
                throw;
            }
        }

        private void WriteDB_FTA_FIXASTLOG()
        {
            try
            {
                if (m_dsOutput.ContainsKey("FTA_FIXASTLOG") == true)
                {
                    UploadData(m_strServerIP, m_strServerPort, "FTA_FIXASTLOG", m_strCorpCode, m_strGisu, Melralia.Interface.Business.DB.DatabaseTypeEnum.SQLSERVER, m_dsOutput["FTA_FIXASTLOG"]);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 예금잔액
        /// </summary>
        private void WriteDB_FTA_BSFORW()
        {
            try
            {
                int nOption = GetOptionValue("101", m_nAllMonth, 1);

                if (m_dsOutput.ContainsKey("FTA_BSFORW") == true)
                {
                    if (nOption != 2)
                    {
                        TruncateGisuTable("FTA_BSFORW");
                        UploadData(m_strServerIP, m_strServerPort, "FTA_BSFORW", m_strCorpCode, m_strGisu, Melralia.Interface.Business.DB.DatabaseTypeEnum.SQLSERVER, m_dsOutput["FTA_BSFORW"]);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        private void WriteDB_FTA_BSUSPEN()
        {
            try
            {
                int nOption = GetOptionValue("101", m_nAllMonth, 1);

                if (m_dsOutput.ContainsKey("FTA_BSUSPEN") == true)
                {
                    if (nOption != 2)
                    {
                        TruncateGisuTable("FTA_BSUSPEN");
                        UploadData(m_strServerIP, m_strServerPort, "FTA_BSUSPEN", m_strCorpCode, m_strGisu, Melralia.Interface.Business.DB.DatabaseTypeEnum.SQLSERVER, m_dsOutput["FTA_BSUSPEN"]);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        private void WriteDB_FTA_BSFTYPE()
        {
            try
            {
                int nOption = GetOptionValue("101", m_nAllMonth, 1);

                if (m_dsOutput.ContainsKey("FTA_BSFTYPE") == true)
                {
                    if (nOption != 2)
                    {
                        TruncateGisuTable("FTA_BSFTYPE");
                        UploadData(m_strServerIP, m_strServerPort, "FTA_BSFTYPE", m_strCorpCode, m_strGisu, Melralia.Interface.Business.DB.DatabaseTypeEnum.SQLSERVER, m_dsOutput["FTA_BSFTYPE"]);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        private void WriteDB_FTA_BUDGET()
        {
            try
            {
                if (m_dsOutput.ContainsKey("FTA_BUDGET") == true)
                {
                    TruncateGisuTable("FTA_BUDGET");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_BUDGET", m_strCorpCode, m_strGisu, Melralia.Interface.Business.DB.DatabaseTypeEnum.SQLSERVER, m_dsOutput["FTA_BUDGET"]);
                }
            }
            catch
            {
                throw;
            }
        }

        private void WriteDB_FTA_PFDEMP()
        {
            try
            {
                int nOption = GetOptionValue("101", m_nAllMonth, 1);

                if (m_dsOutput.ContainsKey("FTA_PFDEMP") == true)
                {
                    if (nOption != 2)
                    {
                        TruncateGisuTable("FTA_PFDEMP");
                        UploadData(m_strServerIP, m_strServerPort, "FTA_PFDEMP", m_strCorpCode, m_strGisu, Melralia.Interface.Business.DB.DatabaseTypeEnum.SQLSERVER, m_dsOutput["FTA_PFDEMP"]);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        private void WriteDB_FTA_FFTRADE()
        {
            try
            {
                int nOption = GetOptionValue("101", m_nAllMonth, 1);

                if (m_dsOutput.ContainsKey("FTA_FFTRADE") == true)
                {
                    if (nOption != 2)
                    {
                        TruncateGisuTable("FTA_FFTRADE");
                        UploadData(m_strServerIP, m_strServerPort, "FTA_FFTRADE", m_strCorpCode, m_strGisu, Melralia.Interface.Business.DB.DatabaseTypeEnum.SQLSERVER, m_dsOutput["FTA_FFTRADE"]);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        private void WriteDB_FTA_DEPTRADE()
        {
            try
            {
                int nOption = GetOptionValue("101", m_nAllMonth, 1);

                if (m_dsOutput.ContainsKey("FTA_DEPTRADE") == true)
                {
                    if (nOption != 2)
                    {
                        TruncateGisuTable("FTA_DEPTRADE");
                        UploadData(m_strServerIP, m_strServerPort, "FTA_DEPTRADE", m_strCorpCode, m_strGisu, Melralia.Interface.Business.DB.DatabaseTypeEnum.SQLSERVER, m_dsOutput["FTA_DEPTRADE"]);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        private void WriteDB_FTA_FTBILLP()
        {
            try
            {
                int nOption = GetOptionValue("101", m_nAllMonth, 1);

                if (m_dsOutput.ContainsKey("FTA_FTBILLP") == true)
                {
                    if (nOption != 2)
                    {
                        TruncateGisuTable("FTA_FTBILLP");
                        UploadData(m_strServerIP, m_strServerPort, "FTA_FTBILLP", m_strCorpCode, m_strGisu, Melralia.Interface.Business.DB.DatabaseTypeEnum.SQLSERVER, m_dsOutput["FTA_FTBILLP"]);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        private void WriteDB_FTA_FTBILLR()
        {
            try
            {
                int nOption = GetOptionValue("101", m_nAllMonth, 1);

                if (m_dsOutput.ContainsKey("FTA_FTBILLR") == true)
                {
                    if (nOption != 2)
                    {
                        TruncateGisuTable("FTA_FTBILLR");
                        UploadData(m_strServerIP, m_strServerPort, "FTA_FTBILLR", m_strCorpCode, m_strGisu, Melralia.Interface.Business.DB.DatabaseTypeEnum.SQLSERVER, m_dsOutput["FTA_FTBILLR"]);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        private void WriteDB_FTA_FTLOAN()
        {
            try
            {
                int nOption = GetOptionValue("101", m_nAllMonth, 1);

                if (m_dsOutput.ContainsKey("FTA_FTLOAN") == true)
                {
                    if (nOption != 2)
                    {
                        TruncateGisuTable("FTA_FTLOAN");
                        UploadData(m_strServerIP, m_strServerPort, "FTA_FTLOAN", m_strCorpCode, m_strGisu, Melralia.Interface.Business.DB.DatabaseTypeEnum.SQLSERVER, m_dsOutput["FTA_FTLOAN"]);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        private void WriteDB_FTA_HJCHOGIA()
        {
            try
            {
                int nOption = GetOptionValue("101", m_nAllMonth, 1);

                if (m_dsOutput.ContainsKey("FTA_HJCHOGIA") == true)
                {
                    if (nOption != 2)
                    {
                        TruncateGisuTable("FTA_HJCHOGIA");
                        UploadData(m_strServerIP, m_strServerPort, "FTA_HJCHOGIA", m_strCorpCode, m_strGisu, Melralia.Interface.Business.DB.DatabaseTypeEnum.SQLSERVER, m_dsOutput["FTA_HJCHOGIA"]);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        private void WriteDB_FTA_HJCHOGIB()
        {
            try
            {
                int nOption = GetOptionValue("101", m_nAllMonth, 1);

                if (m_dsOutput.ContainsKey("FTA_HJCHOGIB") == true)
                {
                    if (nOption != 2)
                    {
                        TruncateGisuTable("FTA_HJCHOGIB");
                        UploadData(m_strServerIP, m_strServerPort, "FTA_HJCHOGIB", m_strCorpCode, m_strGisu, Melralia.Interface.Business.DB.DatabaseTypeEnum.SQLSERVER, m_dsOutput["FTA_HJCHOGIB"]);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        private void WriteDB_FTA_PJTCGBUS()
        {
            try
            {
                int nOption = GetOptionValue("101", m_nAllMonth, 1);

                if (m_dsOutput.ContainsKey("FTA_PJTCGBUS") == true)
                {
                    if (nOption != 2)
                    {
                        TruncateGisuTable("FTA_PJTCGBUS");
                        UploadData(m_strServerIP, m_strServerPort, "FTA_PJTCGBUS", m_strCorpCode, m_strGisu, Melralia.Interface.Business.DB.DatabaseTypeEnum.SQLSERVER, m_dsOutput["FTA_PJTCGBUS"]);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        private void WriteDB_FTA_PJTCGPJT()
        {
            try
            {
                int nOption = GetOptionValue("101", m_nAllMonth, 1);

                if (m_dsOutput.ContainsKey("FTA_PJTCGPJT") == true)
                {
                    if (nOption != 2)
                    {
                        TruncateGisuTable("FTA_PJTCGPJT");
                        UploadData(m_strServerIP, m_strServerPort, "FTA_PJTCGPJT", m_strCorpCode, m_strGisu, Melralia.Interface.Business.DB.DatabaseTypeEnum.SQLSERVER, m_dsOutput["FTA_PJTCGPJT"]);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        private void WriteDB_FTA_PJTCGTRD()
        {
            try
            {
                int nOption = GetOptionValue("101", m_nAllMonth, 1);

                if (m_dsOutput.ContainsKey("FTA_PJTCGTRD") == true)
                {
                    if (nOption != 2)
                    {
                        TruncateGisuTable("FTA_PJTCGTRD");
                        UploadData(m_strServerIP, m_strServerPort, "FTA_PJTCGTRD", m_strCorpCode, m_strGisu, Melralia.Interface.Business.DB.DatabaseTypeEnum.SQLSERVER, m_dsOutput["FTA_PJTCGTRD"]);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        private void WriteDB_FTA_PNLFORW()
        {
            try
            {
                int nOption = GetOptionValue("101", m_nAllMonth, 1);

                if (m_dsOutput.ContainsKey("FTA_PNLFORW") == true)
                {
                    if (nOption != 2)
                    {
                        TruncateGisuTable("FTA_PNLFORW");
                        UploadData(m_strServerIP, m_strServerPort, "FTA_PNLFORW", m_strCorpCode, m_strGisu, Melralia.Interface.Business.DB.DatabaseTypeEnum.SQLSERVER, m_dsOutput["FTA_PNLFORW"]);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        private void WriteDB_FTA_SBIZCONF()
        {
            try
            {
                int nOption = GetOptionValue("101", m_nAllMonth, 1);

                if (m_dsOutput.ContainsKey("FTA_SBIZCONF") == true)
                {
                    if (nOption != 2)
                    {
                        TruncateGisuTable("FTA_SBIZCONF");
                        UploadData(m_strServerIP, m_strServerPort, "FTA_SBIZCONF", m_strCorpCode, m_strGisu, Melralia.Interface.Business.DB.DatabaseTypeEnum.SQLSERVER, m_dsOutput["FTA_SBIZCONF"]);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        private void WriteDB_FTA_SBMCS()
        {
            try
            {
                if (m_dsOutput.ContainsKey("FTA_SBMCS") == true)
                {
                    TruncateGisuTable("FTA_SBMCS");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_SBMCS", m_strCorpCode, m_strGisu, Melralia.Interface.Business.DB.DatabaseTypeEnum.SQLSERVER, m_dsOutput["FTA_SBMCS"]);
                }
            }
            catch
            {
                throw;
            }
        }

        private void WriteDB_FTA_SBPNL()
        {
            try
            {
                if (m_dsOutput.ContainsKey("FTA_SBPNL") == true)
                {
                    TruncateGisuTable("FTA_SBPNL");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_SBPNL", m_strCorpCode, m_strGisu, Melralia.Interface.Business.DB.DatabaseTypeEnum.SQLSERVER, m_dsOutput["FTA_SBPNL"]);
                }
            }
            catch
            {
                throw;
            }
        }

        private void WriteDB_FTA_TCSCONF()
        {
            try
            {
                int nOption = GetOptionValue("101", m_nAllMonth, 1);

                if (m_dsOutput.ContainsKey("FTA_TCSCONF") == true)
                {
                    if (nOption != 2)
                    {
                        TruncateGisuTable("FTA_TCSCONF");
                        UploadData(m_strServerIP, m_strServerPort, "FTA_TCSCONF", m_strCorpCode, m_strGisu, Melralia.Interface.Business.DB.DatabaseTypeEnum.SQLSERVER, m_dsOutput["FTA_TCSCONF"]);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        private void WriteDB_FTA_TCSFORW()
        {
            try
            {
                int nOption = GetOptionValue("101", m_nAllMonth, 1);

                if (m_dsOutput.ContainsKey("FTA_TCSFORW") == true)
                {
                    if (nOption != 2)
                    {
                        TruncateGisuTable("FTA_TCSFORW");
                        UploadData(m_strServerIP, m_strServerPort, "FTA_TCSFORW", m_strCorpCode, m_strGisu, Melralia.Interface.Business.DB.DatabaseTypeEnum.SQLSERVER, m_dsOutput["FTA_TCSFORW"]);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        private void WriteDB_FTA_PLUSFORW()
        {
            try
            {
                if (m_dsOutput.ContainsKey("FTA_PLUSFORW") == true)
                {
                    TruncateGisuTable("FTA_PLUSFORW");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_PLUSFORW", m_strCorpCode, m_strGisu, Melralia.Interface.Business.DB.DatabaseTypeEnum.SQLSERVER, m_dsOutput["FTA_PLUSFORW"]);
                }
            }
            catch
            {
                throw;
            }
        }

        private void WriteDB_FTA_ECST()
        {
            try
            {
                if (m_dsOutput.ContainsKey("FTA_ECST") == true)
                {
                    TruncateGisuTable("FTA_ECST");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_ECST", m_strCorpCode, m_strGisu, Melralia.Interface.Business.DB.DatabaseTypeEnum.SQLSERVER, m_dsOutput["FTA_ECST"]);
                }
            }
            catch
            {
                throw;
            }
        }

        private void WriteDB_FTA_CFITEM()
        {
            try
            {
                if (m_dsOutput.ContainsKey("FTA_CFITEM") == true)
                {
                    TruncateGisuTable("FTA_CFITEM");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_CFITEM", m_strCorpCode, m_strGisu, Melralia.Interface.Business.DB.DatabaseTypeEnum.SQLSERVER, m_dsOutput["FTA_CFITEM"]);
                }
            }
            catch
            {
                throw;
            }
        }

        private void WriteDB_FTA_CFFORW()
        {
            try
            {
                if (m_dsOutput.ContainsKey("FTA_CFFORW") == true)
                {
                    TruncateGisuTable("FTA_CFFORW");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_CFFORW", m_strCorpCode, m_strGisu, Melralia.Interface.Business.DB.DatabaseTypeEnum.SQLSERVER, m_dsOutput["FTA_CFFORW"]);
                }
            }
            catch
            {
                throw;
            }
        }

        private void WriteDB_FTA_OTFORW()
        {
            try
            {
                int nOption = GetOptionValue("101", m_nAllMonth, 1);

                if (m_dsOutput.ContainsKey("FTA_OTFORW") == true)
                {
                    if (nOption != 2)
                    {
                        TruncateGisuTable("FTA_OTFORW");
                        UploadData(m_strServerIP, m_strServerPort, "FTA_OTFORW", m_strCorpCode, m_strGisu, Melralia.Interface.Business.DB.DatabaseTypeEnum.SQLSERVER, m_dsOutput["FTA_OTFORW"]);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        private void WriteDB_FTA_ICFORW()
        {
            try
            {
                int nOption = GetOptionValue("101", m_nAllMonth, 1);

                if (m_dsOutput.ContainsKey("FTA_ICFORW") == true)
                {
                    if (nOption != 2)
                    {
                        TruncateGisuTable("FTA_ICFORW");
                        UploadData(m_strServerIP, m_strServerPort, "FTA_ICFORW", m_strCorpCode, m_strGisu, Melralia.Interface.Business.DB.DatabaseTypeEnum.SQLSERVER, m_dsOutput["FTA_ICFORW"]);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        private void WriteDB_FTA_ICFIDXMN()
        {
            try
            {
                int nOption = GetOptionValue("101", m_nAllMonth, 1);

                if (m_dsOutput.ContainsKey("FTA_ICFIDXMN") == true)
                {
                    if (nOption != 2)
                    {
                        TruncateGisuTable("FTA_ICFIDXMN");
                        UploadData(m_strServerIP, m_strServerPort, "FTA_ICFIDXMN", m_strCorpCode, m_strGisu, Melralia.Interface.Business.DB.DatabaseTypeEnum.SQLSERVER, m_dsOutput["FTA_ICFIDXMN"]);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        private void WriteDB_FTA_ICFACCMN()
        {
            try
            {
                int nOption = GetOptionValue("101", m_nAllMonth, 1);

                if (m_dsOutput.ContainsKey("FTA_ICFACCMN") == true)
                {
                    if (nOption != 2)
                    {
                        TruncateGisuTable("FTA_ICFACCMN");
                        UploadData(m_strServerIP, m_strServerPort, "FTA_ICFACCMN", m_strCorpCode, m_strGisu, Melralia.Interface.Business.DB.DatabaseTypeEnum.SQLSERVER, m_dsOutput["FTA_ICFACCMN"]);
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        private void WriteDB_FTA_COMPAFF()
        {
            try
            {
                if (m_dsOutput.ContainsKey("FTA_COMPAFF") == true)
                {
                    TruncateGisuTable("FTA_COMPAFF");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_COMPAFF", m_strCorpCode, m_strGisu, Melralia.Interface.Business.DB.DatabaseTypeEnum.SQLSERVER, m_dsOutput["FTA_COMPAFF"]);
                }
            }
            catch
            {
                throw;
            }
        }
        private void WriteDB_FTA_TAXBILLRCV()
        {
            try
            {
                if (m_dsOutput.ContainsKey("FTA_TAXBILLRCV") == true)
                {
                    TruncateGisuTable("FTA_TAXBILLRCV");

                    if (m_dsOutput["FTA_TAXBILLRCV"] != null && m_dsOutput["FTA_TAXBILLRCV"].Rows.Count > 0)
                    {
                        foreach (System.Data.DataRow dr in m_dsOutput["FTA_TAXBILLRCV"].Rows)
                        {
                            if (dr["MN_GOODS1"] != System.DBNull.Value)
                                dr["MN_GOODS1"] = DeleteTrashCharacters(dr["MN_GOODS1"].ToString());

                            if (dr["ADD_SUPPLY"] != System.DBNull.Value)
                                dr["ADD_SUPPLY"] = DeleteTrashCharacters(dr["ADD_SUPPLY"].ToString());
                        }
                    }

                    UploadData(m_strServerIP, m_strServerPort, "FTA_TAXBILLRCV", m_strCorpCode, m_strGisu, Melralia.Interface.Business.DB.DatabaseTypeEnum.SQLSERVER, m_dsOutput["FTA_TAXBILLRCV"]);
                }
            }
            catch
            {
                throw;
            }
        }

        private void WriteDB_FTA_TAXBILLUP()
        {
            try
            {
                if (m_dsOutput.ContainsKey("FTA_TAXBILLUP") == true)
                {
                    TruncateGisuTable("FTA_TAXBILLUP");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_TAXBILLUP", m_strCorpCode, m_strGisu, Melralia.Interface.Business.DB.DatabaseTypeEnum.SQLSERVER, m_dsOutput["FTA_TAXBILLUP"]);
                }
            }
            catch
            {
                throw;
            }
        }

        private void WriteDB_FTA_SAAA0002()
        {
            try
            {
                if (m_dsOutput.ContainsKey("FTA_SAAA0002") == true)
                {
                    TruncateGisuTable("FTA_SAAA0002");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_SAAA0002", m_strCorpCode, m_strGisu, Melralia.Interface.Business.DB.DatabaseTypeEnum.SQLSERVER, m_dsOutput["FTA_SAAA0002"]);
                }
            }
            catch
            {
                throw;
            }
        }

        private void WriteDB_FTA_IMRENTREP()
        {
            try
            {
                if (m_dsOutput.ContainsKey("FTA_IMRENTREP") == true)
                {
                    TruncateGisuTable("FTA_IMRENTREP");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_IMRENTREP", m_strCorpCode, m_strGisu, Melralia.Interface.Business.DB.DatabaseTypeEnum.SQLSERVER, m_dsOutput["FTA_IMRENTREP"]);
                }
            }
            catch
            {
                throw;
            }
        }

        private void WriteDB_FTA_TRADEMAIL()
        {
            try
            {
                if (m_dsOutput.ContainsKey("FTA_TRADEMAIL") == true)
                {
                    TruncateGisuTable("FTA_TRADEMAIL");

                    System.Data.DataTable dt = m_dsOutput["FTA_TRADEMAIL"];
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        foreach (System.Data.DataRow dr in dt.Rows)
                        {
                            if (dr["EM_DAM"] != System.DBNull.Value)
                                dr["EM_DAM"] = DeleteTrashCharacters(dr["EM_DAM"].ToString());

                            if (dr["CEL_DAM1"] != System.DBNull.Value)
                                dr["CEL_DAM1"] = DeleteTrashCharacters(dr["CEL_DAM1"].ToString());
                        }
                    }

                    UploadData(m_strServerIP, m_strServerPort, "FTA_TRADEMAIL", m_strCorpCode, m_strGisu, Melralia.Interface.Business.DB.DatabaseTypeEnum.SQLSERVER, m_dsOutput["FTA_TRADEMAIL"]);
                }
            }
            catch
            {
                throw;
            }
        }

        private void MoveAccountData(ref SimpleModifyHelper modifyHelper1, ref SimpleModifyHelper modifyHelper2)
        {
            try
            {
                DisplayUnit("본점 전표 관련 데이터 읽기/쓰기");

                DisplayDesc("FTA_ACTTAX1 를 읽는 중입니다.");
                MoveData_FTA_ACTTAX1(ref modifyHelper1);

                DisplayDesc("FTA_ACTTAX2 를 읽는 중입니다.");
                MoveData_FTA_ACTTAX2(ref modifyHelper1, ref modifyHelper2);

                int nOption = GetOptionValue("111", m_nAllMonth, 0);

                if (nOption != 0)
                {
                    DisplayDesc("FTA_TAXACT 를 읽는 중입니다.");
                    MoveData_FTA_TAXACT_SABK0102(ref modifyHelper1, ref modifyHelper2);
                }

                DisplayDesc("FTA_TAXBILLRCV 를 읽는 중입니다.");
                MoveData_FTA_TAXBILLRCV(ref modifyHelper1);

                DisplayDesc("FTA_TAXBILLUP 를 읽는 중입니다.");
                MoveData_FTA_TAXBILLUP(ref modifyHelper1);

                DisplayDesc("TA_DAYFUNDS" + " 를 읽는 중입니다.");
                MoveData_FTA_DAYFUNDS();

                DisplayDesc("FTA_DAYFUNDF 를 읽는 중입니다.");
                MoveData_FTA_DAYFUNDF();
            }
            catch (System.Exception err)
            {
                LogHelper.WriteLog("전표 테이블 복사 오류 : " + err.Message);
                throw;
            }         
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.lblWorkUnit = new System.Windows.Forms.Label();
            this.lblWorkCorp = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.plainBackgroundPainter1 = new ProgressODoom.PlainBackgroundPainter();
            this.gradientGlossPainter1 = new ProgressODoom.GradientGlossPainter();
            this.plainBorderPainter1 = new ProgressODoom.PlainBorderPainter();
            this.plainProgressPainter2 = new ProgressODoom.PlainProgressPainter();
            this.plainProgressPainter1 = new ProgressODoom.PlainProgressPainter();
            this.roundGlossPainter1 = new ProgressODoom.RoundGlossPainter();
            this.stripedProgressPainter1 = new ProgressODoom.StripedProgressPainter();
            this.roundGlossPainter2 = new ProgressODoom.RoundGlossPainter();
            this.waveProgressPainter1 = new ProgressODoom.WaveProgressPainter();
            this.metalProgressPainter1 = new ProgressODoom.MetalProgressPainter();
            this.progressBarEx1 = new ProgressODoom.DualProgressBar();
            this.lblDesc = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.timer4 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.SuspendLayout();
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = new System.Drawing.Bitmap(16, 16);
            this.pictureBox5.Location = new System.Drawing.Point(20, 24);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(16, 16);
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = new System.Drawing.Bitmap(16, 16);
            this.pictureBox6.Location = new System.Drawing.Point(20, 50);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(16, 16);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(42, 26);
            this.label4.Name = "label4";
            this.label4.Text = "작업 회사 :";
            // 
            // lblWorkCorp
            // 
            this.lblWorkCorp.AutoSize = true;
            this.lblWorkCorp.ForeColor = System.Drawing.Color.Blue;
            this.lblWorkCorp.Location = new System.Drawing.Point(130, 26);
            this.lblWorkCorp.Name = "lblWorkCorp";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(42, 52);
            this.label1.Name = "label1";
            this.label1.Text = "작업 단위 :";
            // 
            // lblWorkUnit
            // 
            this.lblWorkUnit.AutoSize = true;
            this.lblWorkUnit.ForeColor = System.Drawing.Color.Blue;
            this.lblWorkUnit.Location = new System.Drawing.Point(130, 52);
            this.lblWorkUnit.Name = "lblWorkUnit";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(42, 78);
            this.label5.Name = "label5";
            this.label5.Text = "진행 상황 :";
            // 
            // lblDesc
            // 
            this.lblDesc.Location = new System.Drawing.Point(130, 78);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(380, 30);
            // 
            // progressBarEx1
            // 
            this.plainProgressPainter1.GlossPainter = this.gradientGlossPainter1;
            this.progressBarEx1.BackgroundPainter = this.plainBackgroundPainter1;
            this.progressBarEx1.BorderPainter = this.plainBorderPainter1;
            this.progressBarEx1.ProgressPainter = this.plainProgressPainter1;
            this.progressBarEx1.Location = new System.Drawing.Point(20, 115);
            this.progressBarEx1.Name = "progressBarEx1";
            this.progressBarEx1.Size = new System.Drawing.Size(490, 20);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(20, 145);
            this.label6.Name = "label6";
            this.label6.Text = "통합 작업 중에는 프로그램을 종료하지 마십시오.";
            // 
            // DzMergeAllDlg_NEW
            // 
            this.ClientSize = new System.Drawing.Size(530, 175);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.pictureBox6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblWorkCorp);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblWorkUnit);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblDesc);
            this.Controls.Add(this.progressBarEx1);
            this.Controls.Add(this.label6);
            this.Name = "DzMergeAllDlg_NEW";
            this.Text = "데이터 통합";
            this.Load += new System.EventHandler(this.DzMergeAllDlg_NEW_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
