/*
 * Inserts one device row, copies its fields into a new DeviceConfig row, then reads both rows back
 * by key and prints them. The device has to be inserted first, because the config row copies the
 * id that the database generates for it.
 */
using Dapper.Contrib.Extensions;
using DatabaseEntity.dbBridge;
using DatabaseEntity.dbKSP3;
using Npgsql;
using System;

namespace DatabaseEntity.Example
{
    /// <summary>
    /// Inserts a device into tblDevice, copies it into a DeviceConfig row and reads both back.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // The connection string comes from DATABASEENTITY_CONNECTION, or a local default when
            // that variable is unset; the connection is never opened here, because Dapper opens a
            // closed connection for each command.
            using (var db = new NpgsqlConnection(Environment.GetEnvironmentVariable("DATABASEENTITY_CONNECTION")
                ?? "Host=localhost;Username=dbentity;Password=dbentity;Database=dbentity"))
            {
                var device = new DeviceEntity { name = "Pump 1", central = "C1", Line = "L2", Position = "P3", SensorKod = "CH4", status = "ok" };
                // Insert sets the generated id on device, which CopyID below reads; without it,
                // CopyID would hold the unset default.
                db.Insert(device);
                var config = new DeviceConfigEntity
                {
                    ID = Guid.NewGuid(), CreateTime = DateTime.Now, CopyID = device.id, CopyName = device.name, CopyCentral = device.central,
                    CopyLine = device.Line, CopyPosition = device.Position, CopySensorKod = device.SensorKod, CopyStatus = device.status,
                };
                db.Insert(config);

                // Both rows are reread rather than printed from memory, so the output shows what
                // the tables actually store.
                device = db.Get<DeviceEntity>(device.id);
                config = db.Get<DeviceConfigEntity>(config.ID);
                Console.WriteLine($"tblDevice {device.id}: {device.name}, {device.central}, {device.Line}, {device.Position}, {device.SensorKod}, {device.status}");
                Console.WriteLine($"DeviceConfig {config.ID} created {config.CreateTime}: copy of device {config.CopyID}: "
                    + $"{config.CopyName}, {config.CopyCentral}, {config.CopyLine}, {config.CopyPosition}, {config.CopySensorKod}, {config.CopyStatus}");
            }
        }
    }
}
