// Stand-in for the vendor framework: the images of a program, by id (blank placeholders: no image files here).
using System.Collections.Generic;
using System.Drawing;

namespace Melralia.Interface.Resources
{
    public class GraphicResourceCollection
    {
        private readonly Dictionary<string, object> _items = new Dictionary<string, object>();

        /// <summary>Ids starting with "IT_" are icons; others are bitmaps.</summary>
        public object this[string id]
        {
            get
            {
                object item;
                if (!_items.TryGetValue(id, out item))
                {
                    Bitmap blank = new Bitmap(16, 16);
                    item = id.StartsWith("IT_") ? (object)Icon.FromHandle(blank.GetHicon()) : blank;
                    _items[id] = item;
                }
                return item;
            }
        }
    }
}
