// Stand-in for the vendor framework: the settings of the main contents, kept in Config\ContentSettings.xml.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace MELRALIA.BIZON.IPLUS.MainContentsBase.Setting
{
    public static class ConfigurationSettings
    {
        private static Dictionary<string, ConfigurationSetting> _settings;

        private static string FileName
        {
            get { return Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config"), "ContentSettings.xml"); }
        }

        private static DataTable NewTable()
        {
            DataTable table = new DataTable("Setting");
            table.Columns.Add("NAME", typeof(string));
            table.Columns.Add("KEY", typeof(string));
            table.Columns.Add("VALUE", typeof(string));
            return table;
        }

        public static Dictionary<string, ConfigurationSetting> CurrentSettings()
        {
            if (_settings == null)
            {
                _settings = new Dictionary<string, ConfigurationSetting>();
                if (File.Exists(FileName))
                {
                    DataTable table = NewTable();
                    table.ReadXml(FileName);
                    foreach (DataRow row in table.Rows)
                    {
                        string name = (string)row["NAME"];
                        if (!_settings.ContainsKey(name)) _settings.Add(name, new ConfigurationSetting(name));
                        _settings[name].SetValue((string)row["KEY"], row["VALUE"] as string);
                    }
                }
            }
            return _settings;
        }

        public static void Save()
        {
            DataTable table = NewTable();
            foreach (ConfigurationSetting setting in CurrentSettings().Values)
                foreach (KeyValuePair<string, string> pair in setting.Values)
                    table.Rows.Add(setting.Name, pair.Key, pair.Value);
            Directory.CreateDirectory(Path.GetDirectoryName(FileName));
            table.WriteXml(FileName, XmlWriteMode.WriteSchema);
        }
    }
}
