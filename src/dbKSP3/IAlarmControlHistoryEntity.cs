/*
 * Contract implemented by AlarmControlHistoryEntity. It redeclares ID and CreateTime from
 * IDbKSP3Entity, which hides the inherited members, and one public property in the class satisfies
 * both.
 */
using System;

namespace DatabaseEntity.dbKSP3
{
    public interface IAlarmControlHistoryEntity : IDbKSP3Entity
    {
        Guid ID { get; set; }
        DateTime? CreateTime { get; set; }
        Guid? IDDevice { get; set; }
        int CopyID { get; set; }
        int CopyIDDevice { get; set; }
        string CopyAlarmHigh { get; set; }
        string CopyAlarmLow { get; set; }
        string CopyAlarmAPS { get; set; }
        int? CopyControlDevice { get; set; }
        string CopyCalib { get; set; }
        DateTime? Copydate_time { get; set; }
    }
}
