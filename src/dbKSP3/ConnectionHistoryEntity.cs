/*
 * ConnectionHistory row holding a Message plus CopyTimerConnect and CopyModScan, which match
 * tblConnection's two string columns; the caller supplies the Guid ID.
 */
using Dapper.Contrib.Extensions;
using System;

namespace DatabaseEntity.dbKSP3
{
    [Table("ConnectionHistory")]
    public class ConnectionHistoryEntity : IConnectionHistoryEntity
    {
        [ExplicitKey]
        public virtual Guid ID { get; set; }

        public virtual DateTime? CreateTime { get; set; }
        public virtual string Message { get; set; }
        public virtual string CopyTimerConnect { get; set; }
        public virtual string CopyModScan { get; set; }
    }
}
