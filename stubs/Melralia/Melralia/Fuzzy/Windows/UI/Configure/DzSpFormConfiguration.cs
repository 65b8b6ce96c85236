// Stand-in for the vendor framework: the local configuration of the forms (an XML file of items with Name and Data1).
using System.Data;
using System.IO;
using Melralia.Fuzzy.Windows.Interface;

namespace Melralia.Fuzzy.Windows.UI.Configure
{
    public class DzSpFormConfiguration
    {
        private readonly DataTable _items = new DataTable("FormItem");

        private DzSpFormConfiguration()
        {
            _items.Columns.Add("Name", typeof(string));
            _items.Columns.Add("Data1", typeof(string));
        }

        /// <summary>Reads the file; a missing file is an empty configuration.</summary>
        public static DzSpFormConfiguration Read(string fileName)
        {
            DzSpFormConfiguration config = new DzSpFormConfiguration();
            if (File.Exists(fileName)) config._items.ReadXml(fileName);
            return config;
        }

        /// <summary>The item of the name; an item not set has no data.</summary>
        public DzFormItem GetFormItem(string name)
        {
            DzFormItem item = new DzFormItem();
            item.Name = name;
            foreach (DataRow row in _items.Rows)
                if ((string)row["Name"] == name) item.Data1 = row["Data1"] as string;
            return item;
        }
    }
}
