// Stand-in for the vendor framework: what Validator.IsSafeDataResult checks (flags).
using System;

namespace Melralia.BizOn.SmartA.ExpansionPack
{
    [Flags]
    public enum ValidateType
    {
        /// <summary>The result and its data set are there.</summary>
        Result = 1,
        /// <summary>It has a first table.</summary>
        Table = 2,
        /// <summary>The table has rows.</summary>
        RowCount = 4,
        All = Result | Table | RowCount,
        Row = RowCount,
        A = All,
        /// <summary>A data set with a first table (IsSafeDataSet).</summary>
        NonNullSingle = Result | Table,
        DATATABLE = Table,
        ExistRows = Table | RowCount,
        OnlyExistsRow = Table | RowCount,
    }
}
