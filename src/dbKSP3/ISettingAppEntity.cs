/*
 * Key/value setting contract keyed by a string, so it extends IBaseEntity rather than
 * IDbKSP3Entity.
 */
using System;

namespace DatabaseEntity.dbKSP3
{
    public interface ISettingAppEntity : IBaseEntity
    {
        string Key { get; set; }
        string Value { get; set; }
        string Metadata { get; set; }
        DateTime? UpdateTime { get; set; }
    }
}
