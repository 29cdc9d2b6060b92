/*
 * Maps DeviceConfig, a Guid-keyed device record. Its Copy* fields mirror DeviceEntity's columns by
 * name, while Name through Status repeat the same column set without the prefix. The remaining
 * fields hold detector, switching-off, output, area and description settings, plus TimeReader and
 * IsOff. Every field except ID is nullable or a string, so a row can be stored with only its key
 * set.
 */
using Dapper.Contrib.Extensions;
using System;

namespace DatabaseEntity.dbKSP3
{
    [Table("DeviceConfig")]
    public class DeviceConfigEntity : IDeviceConfigEntity
    {
        [ExplicitKey]
        public virtual Guid ID { get; set; }

        public virtual DateTime? CreateTime { get; set; }
        public virtual DateTime? UpdateTime { get; set; }
        public virtual byte? State { get; set; }
        /// <summary>
        /// Unlike the non-null DeviceEntity.id, this is nullable, so a row can be stored with no
        /// source id.
        /// </summary>
        public virtual int? CopyID { get; set; }
        public virtual string CopyName { get; set; }
        public virtual string CopyCentral { get; set; }
        public virtual string CopyLine { get; set; }
        public virtual string CopyPosition { get; set; }
        public virtual string CopySensorKod { get; set; }
        public virtual string CopyStatus { get; set; }

        public virtual string Name { get; set; }
        public virtual string Central { get; set; }
        public virtual string Line { get; set; }
        public virtual string Position { get; set; }
        public virtual string SensorKod { get; set; }
        public virtual string Status { get; set; }
        public virtual string Detector { get; set; }
        /// <summary>
        /// These are nullable doubles, so a NULL column reads as null rather than 0.
        /// </summary>
        public virtual double? AG { get; set; }
        public virtual double? AO { get; set; }
        public virtual double? APS { get; set; }

        public virtual byte? SwitchingOffType { get; set; }
        public virtual byte? SwitchingOffControl { get; set; }
        public virtual string DescriptionOfAlarmReceiver { get; set; }
        /// <summary>
        /// Dapper.Contrib derives column names from property names, so this spelling and the
        /// underscores in PA_AGChannels and PA_AOChannels must match the table exactly. Renaming
        /// any of them breaks the mapping.
        /// </summary>
        public virtual string SwitchedOfElectricEqipment { get; set; }
        public virtual string PA_AGChannels { get; set; }
        public virtual string PA_AOChannels { get; set; }
        public virtual string OutputsAlarms { get; set; }
        public virtual string StatusConfig { get; set; }
        public virtual string Area { get; set; }
        public virtual string DetectorDescription1 { get; set; }
        public virtual string DetectorDescription2 { get; set; }
        public virtual string DetectorDescription3 { get; set; }
        public virtual string DetectorDescription4 { get; set; }

        /// <summary>
        /// A NULL column leaves these null rather than 0 or false, so callers must check HasValue.
        /// </summary>
        public virtual int? TimeReader { get; set; }
        public virtual bool? IsOff { get; set; }
    }
}
