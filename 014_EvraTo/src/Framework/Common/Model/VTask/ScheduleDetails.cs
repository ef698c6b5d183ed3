/*
 * Schedule entry with a start date and a type string, both public fields.
 */
using System;

namespace EvraTo.Framework.Common.Model.VTask
{
    public class ScheduleDetails
    {
        #region Variables

        public DateTime startDate;
        public string type;
        #endregion
    }
}
