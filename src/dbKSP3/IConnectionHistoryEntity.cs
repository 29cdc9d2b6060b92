/*
 * Contract for connection history. ID and CreateTime repeat IDbKSP3Entity's members, and the same
 * class properties meet both.
 */
using System;

namespace DatabaseEntity.dbKSP3
{
    public interface IConnectionHistoryEntity : IDbKSP3Entity
    {
        Guid ID { get; set; }
        DateTime? CreateTime { get; set; }
        string Message { get; set; }
        string CopyTimerConnect { get; set; }
        string CopyModScan { get; set; }
    }
}
