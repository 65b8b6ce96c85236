// Stand-in for the vendor framework: the close screens' link settings, read from Config\EAFLinkMenuSetting.xml.
// Format: <EAFLinkMenuSetting><Module Id="FA" Use="true"><Menu Id=".." Name=".."><Link Id=".." Name=".." GridPosition="1"/></Menu>
//         <Property Id=".." Auto="true" Count="1"/></Module></EAFLinkMenuSetting>
using System.Collections.Generic;
using System.Xml;

namespace Melralia.Fuzzy.Windows.UI.Configure.EAF.Link
{
    public class DzSpEAFLinkConfiguration
    {
        readonly Dictionary<string, SpModule> _modules = new Dictionary<string, SpModule>();

        public SpModule this[string moduleId]
        {
            get { SpModule m; return _modules.TryGetValue(moduleId, out m) ? m : null; }
        }

        public static DzSpEAFLinkConfiguration Read(string path)
        {
            var doc = new XmlDocument();
            doc.Load(path);
            var config = new DzSpEAFLinkConfiguration();
            foreach (XmlElement m in doc.DocumentElement.SelectNodes("Module"))
            {
                var module = new SpModule { Id = m.GetAttribute("Id"), Use = m.GetAttribute("Use") != "false" };
                foreach (XmlElement e in m.SelectNodes("Menu"))
                {
                    var menu = new SpMenu { Id = e.GetAttribute("Id"), Name = e.GetAttribute("Name") };
                    foreach (XmlElement l in e.SelectNodes("Link"))
                        menu.Links.Add(new SpLink { Id = l.GetAttribute("Id"), Name = l.GetAttribute("Name"), GridPosition = int.Parse(l.GetAttribute("GridPosition")) });
                    module.Menus[menu.Id] = menu;
                }
                foreach (XmlElement e in m.SelectNodes("Property"))
                    module.Properties[e.GetAttribute("Id")] = new SpProperty { Id = e.GetAttribute("Id"), Auto = e.GetAttribute("Auto") == "true", Count = uint.Parse(e.GetAttribute("Count")) };
                config._modules[module.Id] = module;
            }
            return config;
        }
    }
}
