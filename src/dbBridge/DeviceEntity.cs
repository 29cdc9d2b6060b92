/*
 * Dapper.Contrib mapping of tblDevice rows: the database generates the int id, and every other
 * column, including status, is held as a string.
 */
using Dapper.Contrib.Extensions;

namespace DatabaseEntity.dbBridge
{
    [Table("tblDevice")]
    public class DeviceEntity : IBaseEntity
    {
        [Key]
        public virtual int id { get; set; }
        public virtual string name { get; set; }
        public virtual string central { get; set; }
        public virtual string Line { get; set; }
        public virtual string Position { get; set; }
        public virtual string SensorKod { get; set; }
        public virtual string status { get; set; }
    }
}
