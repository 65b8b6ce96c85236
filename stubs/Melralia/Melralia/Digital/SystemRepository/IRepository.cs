// Stand-in for the vendor framework: the system repository (settings kept by path and key).
using System;

namespace Melralia.Digital.SystemRepository
{
    public interface IRepository : IDisposable
    {
        string Get(string path, string key, bool encrypted);
        string Get(string path, string key, string defaultValue, bool encrypted);
        string Get(string path, string key);
        string Get(string path, string key, string defaultValue);
        void Set(string path, string key, string value);
        bool Exists(string path, string key);
        bool Contains(string path, string key);
        void Remove(string path, string key);
        bool PathExists(string path);
    }
}
