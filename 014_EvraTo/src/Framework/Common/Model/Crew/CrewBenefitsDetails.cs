/*
 * Plain data record for one crew benefit; it has no behaviour and each member is an auto-property.
 */
using EvraTo.Framework.Common.Model.BaseContracts;
using System;
/// <summary>
/// Holds the properties of crew benefit details
/// </summary> 
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewBenefitsDetails
    {
        public string BftId { get; set; }
        public string BenefitName { get; set; }
        public string BenefitNumber { get; set; }
        /// <summary>
        /// Both benefit dates are non-nullable, so an unset date reads as DateTime.MinValue, not
        /// null.
        /// </summary>
        public DateTime BenefitStartDate { get; set; }
        public DateTime BenefitEndDate { get; set; }
        public bool IsActive { get; set; }
        public string ScannedSopDocument { get; set; }
        /// <summary>
        /// The attachment count is a string, so callers must parse it to use it as a number.
        /// </summary>
        public string AttachementCount { get; set; }
        public string Notes { get; set; }
        public string BenefitType { get; set; }
        public string UpdatedBy { get; set; }
    }
}
