/*
 * Identifies the record by WrkId, with an optional date, for which drill hours are removed.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.WorkAndRestHours
{
    public class RemoveDrillHoursRequest
    {

        public string WrkId { get; set; }
        public DateTime? SelectedDate { get; set; }
    }
}
