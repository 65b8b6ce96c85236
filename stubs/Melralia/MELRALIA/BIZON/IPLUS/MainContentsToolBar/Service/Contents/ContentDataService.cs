// Stand-in for the vendor framework: the contents installed under Contents beside the program.
using System;
using System.Collections.Generic;
using System.IO;

namespace MELRALIA.BIZON.IPLUS.MainContentsToolBar.Service.Contents
{
    public static class ContentDataService
    {
        public static List<ContentItem> GetContents(bool all)
        {
            List<ContentItem> list = new List<ContentItem>();
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Contents");
            if (!Directory.Exists(folder)) return list;
            foreach (string file in Directory.GetFiles(folder, "*.dll"))
            {
                ContentItem item = new ContentItem();
                item.Name = Path.GetFileNameWithoutExtension(file);
                item.AssemblyPath = file;
                list.Add(item);
            }
            return list;
        }
    }
}
