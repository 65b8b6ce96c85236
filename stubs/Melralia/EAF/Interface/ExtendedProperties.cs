// Stand-in for the vendor framework: extra switches of a close's property.
using System;

namespace EAF.Interface
{
    [Serializable]
    public class ExtendedProperties
    {
        public bool 프로젝트등록이월기수동일코드삭제하여이월 { get; set; }
    }
}
