/*
 * Contract for detector settings keyed by a string ID. Because that type differs from
 * IDbKSP3Entity's Guid ID, it extends IBaseEntity, and generic code constrained to IDbKSP3Entity
 * will not take it.
 */
using System;

namespace DatabaseEntity.dbKSP3
{
    public interface IDetectorConfigEntity : IBaseEntity
    {
        string ID { get; set; }
        string Group { get; set; }
        byte? State { get; set; }
        string Range { get; set; }
        DateTime? CreateTime { get; set; }
        DateTime? UpdateTime { get; set; }
        double? MinChart { get; set; }
        double? MaxChart { get; set; }
        int? MinValue { get; set; }
        int? MaxValue { get; set; }
        double? MinHightChart { get; set; }
        double? MaxHightChart { get; set; }
        byte? ChartDrawType { get; set; }
    }
}
