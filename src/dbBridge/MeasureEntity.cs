/*
 * Maps one tblMeasure reading: the device's int idDevice, the value kept as text, and an optional
 * timestamp, with id generated by the database.
 */
using Dapper.Contrib.Extensions;
using System;

namespace DatabaseEntity.dbBridge
{
    [Table("tblMeasure")]
    public class MeasureEntity : IBaseEntity
    {
        [Key]
        public virtual int id { get; set; }
        public virtual int idDevice { get; set; }
        public virtual string Value { get; set; }
        public virtual DateTime? date_time { get; set; }
    }
}
