// Stand-in for the vendor framework: the scope of a batch of writes to a side database. SQLite journals each write itself, so the scope only marks the batch.
using System;
using Melralia.Interface.Business;

namespace Melralia.Fuzzy.Data.OleDb
{
    public class SDBTransactionLogManager : IDisposable
    {
        public SDBTransactionLogManager(IConnectionContext connection)
        {
        }

        public void Dispose()
        {
        }
    }
}
