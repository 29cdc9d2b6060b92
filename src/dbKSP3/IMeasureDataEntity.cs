/*
 * Contract for measurement rows. The Copy* fields match MeasureEntity by name and type, with
 * CopyValue kept as text. The rest add a raw string, nullable double values, Central, and nullable
 * int alarm, lock, calibration and chart fields.
 */
using System;

namespace DatabaseEntity.dbKSP3
{
    public interface IMeasureDataEntity : IDbKSP3Entity
    {
        Guid ID { get; set; }
        DateTime? CreateTime { get; set; }
        Guid? IDDevice { get; set; }
        int CopyID { get; set; }
        int CopyIDDevice { get; set; }
        string CopyValue { get; set; }
        DateTime? Copydate_time { get; set; }
        string RawValue { get; set; }
        double? Value { get; set; }
        double? APSValue { get; set; }
        string Central { get; set; }
        int? AO_Alarm { get; set; }
        int? AG_Alarm { get; set; }
        int? APS_Alarm { get; set; }
        int? UW_Alarm { get; set; }
        int? LockControlState1 { get; set; }
        int? LockControlState2 { get; set; }
        int? CalibMode { get; set; }
        int? ChartCase { get; set; }
    }
}
