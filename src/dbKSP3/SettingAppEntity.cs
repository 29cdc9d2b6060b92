/*
 * Maps SettingApp key/value rows. The string Key is an ExplicitKey, so Dapper.Contrib inserts it
 * as given and Get looks a setting up by that string.
 */
using Dapper.Contrib.Extensions;
using System;

namespace DatabaseEntity.dbKSP3
{
    [Table("SettingApp")]
    public class SettingAppEntity : ISettingAppEntity
    {
        [ExplicitKey]
        public virtual string Key { get; set; }

        public virtual string Value { get; set; }
        public virtual string Metadata { get; set; }
        public virtual DateTime? UpdateTime { get; set; }
    }
}
