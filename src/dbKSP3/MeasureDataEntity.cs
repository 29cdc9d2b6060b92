/*
 * Maps MeasureData rows: a Guid-keyed measurement whose Copy* fields match tblMeasure's columns,
 * stored in the same row as text, double and nullable int state fields.
 */
using Dapper.Contrib.Extensions;
using System;

namespace DatabaseEntity.dbKSP3
{
    [Table("MeasureData")]
    public class MeasureDataEntity : IMeasureDataEntity
    {
        /// <summary>
        /// The caller assigns this Guid key, so Dapper.Contrib includes it in the insert column
        /// list instead of reading one back.
        /// </summary>
        [ExplicitKey]
        public virtual Guid ID { get; set; }

        public virtual DateTime? CreateTime { get; set; }
        public virtual Guid? IDDevice { get; set; }
        public virtual int CopyID { get; set; }
        public virtual int CopyIDDevice { get; set; }
        public virtual string CopyValue { get; set; }
        public virtual DateTime? Copydate_time { get; set; }

        /// <summary>
        /// Value and APSValue are nullable doubles, while RawValue and CopyValue stay strings, and
        /// nothing in this class converts between them.
        /// </summary>
        public virtual string RawValue { get; set; }
        public virtual double? Value { get; set; }
        public virtual double? APSValue { get; set; }
        public virtual string Central { get; set; }
        public virtual int? AO_Alarm { get; set; }
        public virtual int? AG_Alarm { get; set; }
        public virtual int? APS_Alarm { get; set; }
        public virtual int? UW_Alarm { get; set; }
        /// <summary>
        /// These nullable ints read as null when their column is NULL, so callers must not assume
        /// 0.
        /// </summary>
        public virtual int? LockControlState1 { get; set; }
        public virtual int? LockControlState2 { get; set; }
        public virtual int? CalibMode { get; set; }
        public virtual int? ChartCase { get; set; }
    }
}
