/*
 * Maps DetectorFormulaConfig rows: formula text with an optional FromValue to ToValue int range,
 * linked through the string IDDetector, the same type as DetectorConfigEntity.ID.
 */
using Dapper.Contrib.Extensions;
using System;

namespace DatabaseEntity.dbKSP3
{
    [Table("DetectorFormulaConfig")]
    public class DetectorFormulaConfigEntity : IDetectorFormulaConfigEntity
    {
        /// <summary>
        /// The caller assigns this Guid key, and Dapper.Contrib inserts it as given.
        /// </summary>
        [ExplicitKey]
        public virtual Guid ID { get; set; }

        public virtual string IDDetector { get; set; }
        /// <summary>
        /// The formula is stored as plain text, and nothing in this class parses or evaluates it.
        /// </summary>
        public virtual string FormulaOfValue { get; set; }
        public virtual int? FromValue { get; set; }
        public virtual int? ToValue { get; set; }
        public virtual byte? FormulaType { get; set; }
        public virtual string Comment { get; set; }
        public virtual DateTime? CreateTime { get; set; }
        public virtual DateTime? UpdateTime { get; set; }
        public virtual byte? State { get; set; }
        public virtual byte? ChartType { get; set; }
    }
}
