/*
 * Runs each entity class through the Insert, Get, Update and Delete extensions against a
 * PostgreSQL database and checks that every property comes back as written. Most tests insert one
 * row and pass it to ReadUpdateDelete, which reads it by key, changes it through Update, rereads
 * it, then deletes it and checks that nothing is left. Fixed times from Time and fresh Guid keys
 * keep the comparisons exact and keep each row apart from rows left by earlier runs.
 */
using Dapper;
using Dapper.Contrib.Extensions;
using DatabaseEntity.dbBridge;
using DatabaseEntity.dbKSP3;
using Npgsql;
using System;
using System.Data;
using Xunit;

namespace DatabaseEntity.Tests
{
    /// <summary>
    /// Each table's rows written, read, updated and deleted through its entity class, against the
    /// database that setup.sh creates from the shipped schema files.
    /// </summary>
    public class EntityJobTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test and disposes it afterwards, so every test
        /// gets its own connection.
        /// </summary>
        private readonly IDbConnection db = new NpgsqlConnection(
            Environment.GetEnvironmentVariable("DATABASEENTITY_CONNECTION")
            ?? "Host=localhost;Username=dbentity;Password=dbentity;Database=dbentity");

        public void Dispose()
        {
            db.Dispose();
        }

        /// <summary>
        /// A time that PostgreSQL's timestamp keeps exactly.
        /// </summary>
        private static DateTime Time(int minutes)
        {
            // This is a fixed time in whole seconds rather than DateTime.Now, whose ticks are
            // finer than the microseconds a timestamp keeps; for example, Time(5) is 08:35:15 on
            // that day.
            return new DateTime(2026, 12, 13, 8, 30, 15).AddMinutes(minutes);
        }

        /// <summary>
        /// Gives a new row its ID and creation time, as code written against IDbKSP3Entity does.
        /// </summary>
        private static T Fresh<T>(T entity) where T : IDbKSP3Entity
        {
            // Only the ID and CreateTime that the interface exposes are set, so callers fill in
            // every other column themselves.
            entity.ID = Guid.NewGuid();
            entity.CreateTime = Time(0);
            return entity;
        }

        private static void AssertSameColumns<T>(T expected, T actual)
        {
            Assert.NotNull(actual);
            // Each value is paired with its property name, so a failing assertion names the column
            // that differs.
            foreach (var property in typeof(T).GetProperties())
                Assert.Equal((property.Name, property.GetValue(expected)), (property.Name, property.GetValue(actual)));
        }

        /// <summary>
        /// Reads back the inserted row by its key, changes it through Update and reads it again, then
        /// deletes it unless the table hides rows instead.
        /// </summary>
        private void ReadUpdateDelete<T>(T entity, object key, Action<T> change, bool delete = true) where T : class
        {
            // The first read proves Insert wrote every column, and the second read proves Update
            // wrote the change.
            AssertSameColumns(entity, db.Get<T>(key));
            change(entity);
            Assert.True(db.Update(entity));
            AssertSameColumns(entity, db.Get<T>(key));
            // Tables that mark rows as deleted instead of removing them stop here.
            if (!delete)
                return;
            Assert.True(db.Delete(entity));
            Assert.Null(db.Get<T>(key));
            // Once the row is gone, Execute affects 0 rows, so both calls must return false.
            Assert.False(db.Delete(entity));
            Assert.False(db.Update(entity));
        }

        [Fact]
        public void DeviceInsertSetsAndReturnsTheIdentityId()
        {
            var device = new DeviceEntity { name = "Pump 1", central = "C1", Line = "L2", Position = "P3", SensorKod = "CH4", status = "ok" };
            // Insert both returns the generated identity and writes it into device.id.
            var id = db.Insert(device);
            Assert.True(id > 0);
            Assert.Equal(id, device.id);
            ReadUpdateDelete(device, device.id, d => d.status = "fault");
        }

        [Fact]
        public void MeasureRowsMapWithAndWithoutDateTime()
        {
            // The second row leaves date_time unset, so both the set and the unset case
            // round-trip.
            foreach (var measure in new[] { new MeasureEntity { idDevice = 3, Value = "1.25", date_time = Time(1) }, new MeasureEntity { idDevice = 3, Value = "2" } })
            {
                db.Insert(measure);
                ReadUpdateDelete(measure, measure.id, m => m.Value = "7");
            }
            // A row inserted with all column defaults reads back with idDevice 0.
            var withoutDevice = db.ExecuteScalar<int>("insert into \"tblMeasure\" default values returning \"id\"");
            Assert.Equal(0, db.Get<MeasureEntity>(withoutDevice).idDevice);
        }

        [Fact]
        public void AlarmCtrlLineRowsMapWithControlDeviceSetAndUnset()
        {
            foreach (var controlDevice in new int?[] { 4, null })
            {
                var line = new AlarmCtrlLineEntity { idDevice = 3, AlarmHigh = "1.5", AlarmLow = "0.5", AlarmAPS = "2", ControlDevice = controlDevice, Calib = "0", date_time = Time(2) };
                db.Insert(line);
                // The change flips the value: 4 becomes null, and null becomes 9, so both
                // directions pass through Update.
                ReadUpdateDelete(line, line.id, l => l.ControlDevice = l.ControlDevice == null ? 9 : null);
            }
        }

        [Fact]
        public void ConnectionInsertsButCannotBeAddressedByKey()
        {
            // A fresh Guid in TimerConnect lets the query below find just this row.
            var connection = new ConnectionEntity { TimerConnect = Guid.NewGuid().ToString(), ModScan = "COM3" };
            // ConnectionEntity has no key property, so Insert runs a plain insert and returns the
            // count of affected rows, which is 1.
            Assert.Equal(1, db.Insert(connection));
            AssertSameColumns(connection, db.QuerySingle<ConnectionEntity>(
                "select * from \"tblConnection\" where \"TimerConnect\" = @TimerConnect", connection));
            // Key<T> finds neither a [Key] nor an [ExplicitKey] property, so each keyed operation
            // throws a DataException before any SQL runs.
            Assert.Throws<DataException>(() => db.Get<ConnectionEntity>(connection.TimerConnect));
            Assert.Throws<DataException>(() => db.Update(connection));
            Assert.Throws<DataException>(() => db.Delete(connection));
        }

        [Fact]
        public void DeviceConfigRowsKeepTheirCopyFieldsAndTypes()
        {
            var config = Fresh(new DeviceConfigEntity
            {
                State = 2, CopyID = 11, CopyName = "Pump 1", CopyCentral = "C1", CopyLine = "L2", CopyPosition = "P3", CopySensorKod = "CH4", CopyStatus = "ok",
                Name = "Pump 1a", Position = "P4", Detector = "CH4-1", AG = 1.5, AO = 0.25, APS = 2.75,
                SwitchingOffType = 1, SwitchingOffControl = 255, OutputsAlarms = "[]", Area = "A7", TimeReader = 30, IsOff = false,
            });
            db.Insert(config);
            ReadUpdateDelete(config, config.ID, c => { c.UpdateTime = Time(5); c.AG = 1.75; c.IsOff = true; });
        }

        [Fact]
        public void DetectorConfigRowsQuoteGroupAndRange()
        {
            // Every column name is wrapped in double quotes in the generated SQL, so Group, an SQL
            // keyword, works as a column name.
            var detector = new DetectorConfigEntity
            {
                ID = Guid.NewGuid().ToString(), Group = "methane", State = 1, Range = "0-5", CreateTime = Time(0),
                MinChart = 0.5, MaxChart = 5.5, MinValue = 0, MaxValue = 5, MinHightChart = -1.5, MaxHightChart = 6.5, ChartDrawType = 3,
            };
            db.Insert(detector);
            ReadUpdateDelete(detector, detector.ID, d => { d.Group = "oxygen"; d.Range = "0-25"; });
        }

        [Fact]
        public void DetectorFormulaConfigRowsMapWithOpenRanges()
        {
            var formula = Fresh(new DetectorFormulaConfigEntity { IDDetector = "CH4-1", FormulaOfValue = "x*0.1", FromValue = 0, FormulaType = 2, Comment = "scale", State = 1, ChartType = 4 });
            db.Insert(formula);
            // Setting FromValue to null and ToValue to 100 checks that both bounds can be empty or
            // filled.
            ReadUpdateDelete(formula, formula.ID, f => { f.FromValue = null; f.ToValue = 100; });
        }

        [Fact]
        public void MeasureDataRowsKeepCopiedAndParsedValues()
        {
            var measure = Fresh(new MeasureDataEntity
            {
                IDDevice = Guid.NewGuid(), CopyID = 21, CopyIDDevice = 11, CopyValue = "1.25", Copydate_time = Time(1),
                RawValue = "1.25", Value = 1.25, APSValue = 0.5, Central = "C1", AO_Alarm = 0, AG_Alarm = 1, ChartCase = 2,
            });
            db.Insert(measure);
            // Setting Value to null checks that the parsed value column accepts an empty value.
            ReadUpdateDelete(measure, measure.ID, m => { m.Value = null; m.UW_Alarm = 1; });
        }

        [Fact]
        public void AlarmControlHistoryRowsKeepTheLineCopy()
        {
            var history = Fresh(new AlarmControlHistoryEntity
            {
                IDDevice = Guid.NewGuid(), CopyID = 31, CopyIDDevice = 11, CopyAlarmHigh = "1.5", CopyAlarmLow = "0.5", CopyAlarmAPS = "2", CopyCalib = "0", Copydate_time = Time(2),
            });
            db.Insert(history);
            ReadUpdateDelete(history, history.ID, h => h.CopyControlDevice = 9);
        }

        [Fact]
        public void ConnectionHistoryRowsKeepTheConnectionCopy()
        {
            var history = Fresh(new ConnectionHistoryEntity { Message = "connected", CopyTimerConnect = "1000", CopyModScan = "COM3" });
            db.Insert(history);
            ReadUpdateDelete(history, history.ID, h => h.Message = "lost");
        }

        [Fact]
        public void CommentMeasureDataRowsAreHiddenByUpdateNotDeleted()
        {
            var comment = new CommentMeasureDataEntity
            {
                ID = Guid.NewGuid(), FromTime = Time(0), ToTime = Time(60), Comment = "calibration", IDDevice = Guid.NewGuid(), DevicePosition = "P3", CommentBy = "operator",
            };
            db.Insert(comment);
            // With delete set to false, the row stays in the table: IsDelete only marks it as
            // hidden.
            ReadUpdateDelete(comment, comment.ID, c => { c.IsDelete = true; c.UpdateTime = Time(61); }, delete: false);
        }

        [Fact]
        public void SettingAppRowsAreKeyedByTheirKey()
        {
            var setting = new SettingAppEntity { Key = Guid.NewGuid().ToString(), Value = "30", Metadata = "seconds", UpdateTime = Time(0) };
            db.Insert(setting);
            // The row is addressed by its string Key, so Get receives that value as id.
            ReadUpdateDelete(setting, setting.Key, s => s.Value = "60");
        }
    }
}
