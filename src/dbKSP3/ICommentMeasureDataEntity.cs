using System;

namespace DatabaseEntity.dbKSP3
{
    /// <summary>
    /// Contract for CommentMeasureDataEntity; changing a type here forces the same change there.
    /// </summary>
    public interface ICommentMeasureDataEntity : IBaseEntity
    {
        System.Guid ID { get; set; }
        System.DateTime? FromTime { get; set; }
        System.DateTime? ToTime { get; set; }
        string Comment { get; set; }
        Guid? IDDevice { get; set; }
        string DevicePosition { get; set; }
        System.DateTime? UpdateTime { get; set; }
        /// <summary>
        /// Same type as bool?, written in its long form.
        /// </summary>
        System.Nullable<bool> IsDelete { get; set; }
        string CommentBy { get; set; }
    }
}
