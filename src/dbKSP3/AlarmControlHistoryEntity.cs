/*
 * History row in AlarmControlHistory whose Copy* fields match tblAlarm_CtrlLine's columns by name
 * and type, so an AlarmCtrlLineEntity can be carried over field by field.
 */
using Dapper.Contrib.Extensions;
using System;

namespace DatabaseEntity.dbKSP3
{
    [Table("AlarmControlHistory")]
    public class AlarmControlHistoryEntity : IAlarmControlHistoryEntity
    {
        /// <summary>
        /// ExplicitKey means Dapper.Contrib inserts this Guid as given instead of reading one back,
        /// so the caller must set it first.
        /// </summary>
        [ExplicitKey]
        public virtual Guid ID { get; set; }

        public virtual DateTime? CreateTime { get; set; }
        /// <summary>
        /// A Guid link of the same type as DeviceConfigEntity.ID, kept alongside the int
        /// CopyIDDevice.
        /// </summary>
        public virtual Guid? IDDevice { get; set; }
        public virtual int CopyID { get; set; }
        public virtual int CopyIDDevice { get; set; }
        public virtual string CopyAlarmHigh { get; set; }
        public virtual string CopyAlarmLow { get; set; }
        public virtual string CopyAlarmAPS { get; set; }
        public virtual int? CopyControlDevice { get; set; }
        public virtual string CopyCalib { get; set; }
        public virtual DateTime? Copydate_time { get; set; }
    }
}
