/*
 * Maps CommentMeasureData rows: a comment covering FromTime to ToTime for one device, with its
 * author, an UpdateTime and a nullable IsDelete flag.
 */
using Dapper.Contrib.Extensions;
using System;

namespace DatabaseEntity.dbKSP3
{
    [Table("CommentMeasureData")]
    public class CommentMeasureDataEntity : ICommentMeasureDataEntity
    {
        /// <summary>
        /// The caller assigns this Guid, and Dapper.Contrib inserts it as given.
        /// </summary>
        [ExplicitKey]
        public virtual Guid ID { get; set; }

        public virtual DateTime? FromTime { get; set; }
        public virtual DateTime? ToTime { get; set; }
        public virtual string Comment { get; set; }
        public virtual Guid? IDDevice { get; set; }
        public virtual string DevicePosition { get; set; }
        public virtual DateTime? UpdateTime { get; set; }
        public virtual bool? IsDelete { get; set; }
        public virtual string CommentBy { get; set; }
    }
}
