/*
 * Contract for comment rows. It extends IBaseEntity, not IDbKSP3Entity, and has no CreateTime, so
 * code typed to IDbKSP3Entity cannot accept it.
 */
using System;

namespace DatabaseEntity.dbKSP3
{
    public interface ICommentMeasureDataEntity : IBaseEntity
    {
        Guid ID { get; set; }
        DateTime? FromTime { get; set; }
        DateTime? ToTime { get; set; }
        string Comment { get; set; }
        Guid? IDDevice { get; set; }
        string DevicePosition { get; set; }
        DateTime? UpdateTime { get; set; }
        bool? IsDelete { get; set; }
        string CommentBy { get; set; }
    }
}
