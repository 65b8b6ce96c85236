// Stand-in for the vendor framework: a form's saved settings, kept in Config\<form>.config beside the program (lines name=data1=data2).
using System.Collections.Generic;
using System.IO;

namespace Melralia.Fuzzy.Windows.Interface
{
    public class DzFormConfig
    {
        private readonly string path;
        private readonly Dictionary<string, DzFormItem> items = new Dictionary<string, DzFormItem>();

        public DzFormConfig(string formName)
        {
            path = Path.Combine(Path.Combine(Melralia.Fuzzy.Framework.FuzzyFramework.BaseDirectory, "Config"), formName + ".config");
            if (!File.Exists(path)) return;
            foreach (string line in File.ReadAllLines(path))
            {
                string[] parts = line.Split('=');
                if (parts.Length < 3) continue;
                items[parts[0]] = new DzFormItem { Name = parts[0], Data1 = parts[1].Length == 0 ? null : parts[1], Data2 = parts[2].Length == 0 ? null : parts[2] };
            }
        }

        /// <summary>The setting of that name (a new empty one when it was never saved).</summary>
        public DzFormItem GetFormItem(string name)
        {
            DzFormItem item;
            if (!items.TryGetValue(name, out item)) items[name] = item = new DzFormItem { Name = name };
            return item;
        }

        public void Write()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            var lines = new List<string>();
            foreach (DzFormItem item in items.Values)
                lines.Add(item.Name + "=" + item.Data1 + "=" + item.Data2);
            File.WriteAllLines(path, lines.ToArray());
        }
    }
}
