/*
 * Contract for formula rows that are Guid-keyed through IDbKSP3Entity but point to a detector by
 * the string IDDetector rather than by a Guid.
 */
using System;

namespace DatabaseEntity.dbKSP3
{
    public interface IDetectorFormulaConfigEntity : IDbKSP3Entity
    {
        Guid ID { get; set; }
        string IDDetector { get; set; }
        string FormulaOfValue { get; set; }
        int? FromValue { get; set; }
        int? ToValue { get; set; }
        byte? FormulaType { get; set; }
        string Comment { get; set; }
        DateTime? CreateTime { get; set; }
        DateTime? UpdateTime { get; set; }
        byte? State { get; set; }
        byte? ChartType { get; set; }
    }
}
