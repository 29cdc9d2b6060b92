/*
 * Dapper.Contrib mapping of tblAlarm_CtrlLine rows, where each row holds alarm fields as strings
 * and is tied to a device by its int idDevice.
 */
using Dapper.Contrib.Extensions;
using System;

namespace DatabaseEntity.dbBridge
{
    [Table("tblAlarm_CtrlLine")]
    public class AlarmCtrlLineEntity : IBaseEntity
    {
        /// <summary>
        /// The database generates this key, so Dapper.Contrib Insert leaves it out and writes the
        /// new value back.
        /// </summary>
        [Key]
        public virtual int id { get; set; }
        public virtual int idDevice { get; set; }
        public virtual string AlarmHigh { get; set; }
        public virtual string AlarmLow { get; set; }
        public virtual string AlarmAPS { get; set; }
        public virtual int? ControlDevice { get; set; }
        public virtual string Calib { get; set; }
        public virtual DateTime? date_time { get; set; }
    }
}
