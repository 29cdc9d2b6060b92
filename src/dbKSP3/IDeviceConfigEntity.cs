/*
 * Contract for device configuration records. It extends IDbKSP3Entity with the Copy* columns,
 * their unprefixed counterparts, and the detector, switching-off, output and description settings.
 * ID and CreateTime are redeclared, which hides the inherited members, and one class property
 * meets each pair.
 */
using System;

namespace DatabaseEntity.dbKSP3
{
    public interface IDeviceConfigEntity : IDbKSP3Entity
    {
        Guid ID { get; set; }
        DateTime? CreateTime { get; set; }
        DateTime? UpdateTime { get; set; }
        byte? State { get; set; }
        /// <summary>
        /// CopyID is int? here, while CopyID in the alarm and measure history contracts is a plain
        /// int, so callers must handle null.
        /// </summary>
        int? CopyID { get; set; }
        string CopyName { get; set; }
        string CopyCentral { get; set; }
        string CopyLine { get; set; }
        string CopyPosition { get; set; }
        string CopySensorKod { get; set; }
        string CopyStatus { get; set; }
        string Name { get; set; }
        string Central { get; set; }
        string Line { get; set; }
        string Position { get; set; }
        string SensorKod { get; set; }
        string Status { get; set; }
        string Detector { get; set; }
        /// <summary>
        /// AG, AO and APS are nullable doubles, so a missing value reads as null rather than 0.
        /// </summary>
        double? AG { get; set; }
        double? AO { get; set; }
        double? APS { get; set; }
        byte? SwitchingOffType { get; set; }
        byte? SwitchingOffControl { get; set; }
        string DescriptionOfAlarmReceiver { get; set; }
        string SwitchedOfElectricEqipment { get; set; }
        string PA_AGChannels { get; set; }
        string PA_AOChannels { get; set; }
        string OutputsAlarms { get; set; }
        string StatusConfig { get; set; }
        string Area { get; set; }
        string DetectorDescription1 { get; set; }
        string DetectorDescription2 { get; set; }
        string DetectorDescription3 { get; set; }
        string DetectorDescription4 { get; set; }
        int? TimeReader { get; set; }
        bool? IsOff { get; set; }
    }
}
