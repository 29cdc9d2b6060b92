using System;

namespace DatabaseEntity
{
    /// <summary>
    /// Shared shape for entities keyed by a Guid ID with an optional creation time.
    /// </summary>
    public interface IDbKSP3Entity : IBaseEntity
    {
        System.Guid ID { get; set; }
        System.DateTime? CreateTime { get; set; }
    }
}
