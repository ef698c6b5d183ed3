/*
 * Holds one flat row of defect work order data as public get/set auto-properties, with no logic,
 * validation or derived values. Strings and nullable value types (bool?, int?, decimal?,
 * DateTime?) can all stay null, so a missing value is kept apart from false, zero or a real date.
 * The [Serializable] mark lets runtime serialization copy an instance together with its backing
 * fields.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable()]
	public class DefectWorkOrderSearchProjectionRow
	{
		public string DwoId { get; set; }

		public string DwcId { get; set; }

		public string StatusId { get; set; }

		public string StatusDescription { get; set; }

		public string HdwStatusId { get; set; }

		public string CocStatus { get; set; }

		public string CocStatusShortCode { get; set; }

		public string CountryCode { get; set; }

		public string AccountCode { get; set; }

		public DateTime? ActualCompleteDate { get; set; }

		public string DamageFormNumber { get; set; }

		/// <summary>
		/// A decimal, unlike the string DamageFormNumber, orders numerically. Sorted as strings,
		/// "10" comes before "9"; sorted as decimals, 9 comes before 10.
		/// </summary>
		public decimal? DamageNumberSortIndex { get; set; }

		public DateTime? EstimatedCompleteDate { get; set; }

		public bool? GuaranteeClaimRequired { get; set; }

		public string YardGuaranteeClaimNumber { get; set; }

		public string GuaranteeClaimCode { get; set; }

		/// <summary>
		/// A numeric sort key beside the string guarantee claim numbers. The class does not derive
		/// one from the other.
		/// </summary>
		public decimal? GuaranteeNumberSortIndex { get; set; }

		public string HdwId { get; set; }

		public string AccountCodeDescription { get; set; }

		public string PgrId { get; set; }

		public bool? HasAllocatedSpare { get; set; }

		public bool? HasPortAlert { get; set; }

		/// <summary>
		/// OpenActionsCount and AllActionsCount are set independently. Nothing here checks that the
		/// open count is at most the total, and either may be null.
		/// </summary>
		public int? OpenActionsCount { get; set; }

		public int? AllActionsCount { get; set; }

		public DateTime? ReportedDate { get; set; }

		public int? RequisitionCount { get; set; }

		public DateTime? StartDate { get; set; }

		public string PortId { get; set; }

		public string PortName { get; set; }

		public string OwnerSpecific { get; set; }

		public string OwnerSpecificValue { get; set; }

		public bool? IncludeInDamageForm { get; set; }

		public bool? IsDefectOnCriticalComponent { get; set; }

		public string ImpactId { get; set; }

		public string Impact { get; set; }

		public bool? IsOffHire { get; set; }

		public string HotelDefectNumber { get; set; }

		public string DefectNumber { get; set; }

		/// <summary>
		/// Pairs with DefectNumber the same way DamageNumberSortIndex pairs with DamageFormNumber.
		/// Nothing here keeps the two in step.
		/// </summary>
		public decimal? DefectNumberSortIndex { get; set; }

		public bool? IsJsarequired { get; set; }

		public bool? IsMocrequired { get; set; }

		public string ComponentId { get; set; }

		public string Priority { get; set; }

		public string PosId { get; set; }

		public DateTime? PosStartDate { get; set; }

		public DateTime? PosEndDate { get; set; }

		public bool? IsCritical { get; set; }

		public int? RelatedEquipmentSpareCount { get; set; }

		public int? RescheduleCount { get; set; }

		public string SubSystemArea { get; set; }

		public string SystemArea { get; set; }

		/// <summary>
		/// Carried on each row rather than on a container, so a reader takes it from any row. An
		/// empty result has no row to read it from.
		/// </summary>
		public int? TotalRecords { get; set; }

		public string DefectName { get; set; }

		public string Status { get; set; }

		public string ComponentName { get; set; }

		public string VoiRatingId { get; set; }

		public string VoiRatingColor { get; set; }

		public int? VoiRatingValue { get; set; }

		public DateTime? OriginalDueDate { get; set; }

		public string ProjectCode { get; set; }

		public string ProjectCodeDescription { get; set; }

		public bool? IsRoblessThanAllocatedQty { get; set; }

		public string Category { get; set; }

		public bool? IsDispensationInPlace { get; set; }

		public bool? IsRobLessThanReq { get; set; }

		public int? MaxRiskFactor { get; set; }

		public string MaxRiskFactorDesc { get; set; }

		public string MaxRiskFactorRatId { get; set; }

		public string DalIdCocStatus { get; set; }

		public string DalIdFlagStatus { get; set; }

		public string SiteTypeId { get; set; }

		public string SiteTypeDescription { get; set; }

		public string SiteTypeShortCode { get; set; }
		/// <summary>
		/// OffHirePeriod is text, while OffHireTime, OffHireTimeHours and OffHireTimeMinutes are
		/// separate nullable ints. The class neither derives hours and minutes from OffHireTime nor
		/// checks them against it, so whoever fills the row must set each one.
		/// </summary>
		public string OffHirePeriod { get; set; }
		public int? OffHireTime { get; set; }
		public int? OffHireTimeHours { get; set; }
		public int? OffHireTimeMinutes { get; set; }
		public string OffHireType { get; set; }
		public string PlkIdOffHireType { get; set; }
		public bool? IsOffHireLinked { get; set; }
		public string PtrId { get; set; }
		public string VmaId { get; set; }
		public string PpaId { get; set; }
		public string RnkId { get; set; }
		public string Responsibility { get; set; }
	}
}
