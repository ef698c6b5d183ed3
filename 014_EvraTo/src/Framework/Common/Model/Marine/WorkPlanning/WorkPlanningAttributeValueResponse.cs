/*
 * Stores one attribute value for a work plan, with one typed slot for each kind of value: bool,
 * text, number and date.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
    public class WorkPlanningAttributeValueResponse
    {
		public string PwvId { get; set; } //PwvId
		public string VesId { get; set; } //VesId
		public string PpwId { get; set; } //PpwId
		public string MlaIdAttribute { get; set; } //MlaIdAttribute
		/// <summary>
		/// Every value slot is nullable, so unused slots stay null; nothing here enforces that only
		/// one is set.
		/// </summary>
		public bool? BoolValue { get; set; } //BoolValue
		public string TextValue { get; set; } //TextValue
		public decimal? NumericValue { get; set; } //NumericValue
		public DateTime? DateValue { get; set; } //DateValue
		public string Comments { get; set; } //Comments
		public bool? IsDeleted { get; set; } //IsDeleted

	}
}
