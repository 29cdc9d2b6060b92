/*
 * Maps tblConnection rows, but it declares no key property, so Dapper.Contrib cannot fetch or
 * update a row by id.
 */
using Dapper.Contrib.Extensions;

namespace DatabaseEntity.dbBridge
{
    [Table("tblConnection")]
    public class ConnectionEntity : IBaseEntity
    {
        public virtual string TimerConnect { get; set; }
        public virtual string ModScan { get; set; }
    }
}
