/*
 * Describes one HOB rule with an identifier, name, description, short code, a value with its
 * minimum and maximum, an activity flag and who last updated it.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class BudgetHOBRulesDetails
    {
        public string HMRId { get; set; }
        public string HMRName { get; set; }
        public string HMRDescriprion { get; set; }
        /// <summary>
        /// Value, minimum and maximum are independent nullable ints; nothing here checks that the
        /// value lies between the bounds.
        /// </summary>
        public int? HMRValue { get; set; }
        public int? HMRMinValue { get; set; }
        public int? HMRMaxValue { get; set; }
        public bool IsActive { get; set; }
        public string UpdatedBy { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value is DateTime.MinValue rather than null.
        /// </summary>
        public DateTime UpdatedOn { get; set; }
        public string HMRShortCode { get; set; }
    }
}
