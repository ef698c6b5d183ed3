/*
 * One further control measure row tied to an MrhId, with a number, optional action and review
 * dates, and deletion and update flags.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.Common
{
    public class MaintainerFurtherControlMeasureDetail
    {
        public string MfcId { get; set; }
        public string MrhId { get; set; }
        public int MfcNumber { get; set; }
        public string FurtherRisk { get; set; }
        /// <summary>
        /// Both dates are nullable, so a measure can exist without them being set.
        /// </summary>
        public DateTime? ActionDate { get; set; }
        public DateTime? ReviewDate { get; set; }
        public bool IsDeleted { get; set; }
        public string UpdatedBy { get; set; }
        public bool IsFCMUpdated { get; set; }
    }
}
