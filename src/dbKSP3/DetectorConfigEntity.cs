/*
 * Maps DetectorConfig rows keyed by a caller-supplied string ID. A string ID cannot satisfy
 * IDbKSP3Entity's Guid ID, so its interface extends IBaseEntity directly.
 */
using Dapper.Contrib.Extensions;
using System;

namespace DatabaseEntity.dbKSP3
{
    [Table("DetectorConfig")]
    public class DetectorConfigEntity : IDetectorConfigEntity
    {
        [ExplicitKey]
        public virtual string ID { get; set; }

        public virtual string Group { get; set; }
        public virtual byte? State { get; set; }
        public virtual string Range { get; set; }
        public virtual DateTime? CreateTime { get; set; }
        public virtual DateTime? UpdateTime { get; set; }
        /// <summary>
        /// The chart bounds are doubles and MinValue and MaxValue are ints. All are nullable, so a
        /// NULL column reads as null rather than 0.
        /// </summary>
        public virtual double? MinChart { get; set; }
        public virtual double? MaxChart { get; set; }
        public virtual int? MinValue { get; set; }
        public virtual int? MaxValue { get; set; }
        public virtual double? MinHightChart { get; set; }
        public virtual double? MaxHightChart { get; set; }
        public virtual byte? ChartDrawType { get; set; }
    }
}
