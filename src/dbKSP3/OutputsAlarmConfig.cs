/*
 * A plain data shape with no table mapping: a display text plus a Central and a list of selected
 * ints.
 */
using System.Collections.Generic;

namespace DatabaseEntity.dbKSP3
{
    public class OutputsAlarmConfig
    {
        public string DisplayText { get; set; }
        public OutputsAlarmData Data { get; set; }

        public class OutputsAlarmData
        {
            public string Central { get; set; }
            /// <summary>
            /// This has no initializer, so it stays null until assigned.
            /// </summary>
            public List<int> Selected { get; set; }
        }
    }
}
