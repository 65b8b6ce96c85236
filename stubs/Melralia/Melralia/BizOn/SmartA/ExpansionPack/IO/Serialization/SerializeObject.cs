// Stand-in for the vendor framework: a base for objects saved as bytes.
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Melralia.BizOn.SmartA.ExpansionPack.IO.Serialization
{
    [Serializable]
    public class SerializeObject
    {
        public byte[] BinarySerialize()
        {
            using (var stream = new MemoryStream())
            {
                new BinaryFormatter().Serialize(stream, this);
                return stream.ToArray();
            }
        }
    }
}
