/*
 * Shared shape for dbKSP3 entities: a Guid ID plus a nullable CreateTime.
 */
using System;

namespace DatabaseEntity
{
    public interface IDbKSP3Entity : IBaseEntity
    {
        Guid ID { get; set; }
        DateTime? CreateTime { get; set; }
    }
}
