using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity DefectWorkOrderSearchProjectionEntity</summary>
	public class DefectWorkOrderSearchProjectionFields
	{
		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.DwoId field instance</summary>
		public static EntityField2 DwoId
		{
			// Each read of a property here builds a fresh field object through the factory, so
			// setting an alias, aggregate or expression on one handle never changes the handle
			// another query gets. Keep a local variable if the same configured field must be used
			// in both a filter and a sort.
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.DwoId);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.SiteTypeId field instance</summary>
		public static EntityField2 SiteTypeId
		{
			// Several properties come in pairs, with an identifier column next to its display
			// text, such as SiteTypeId with SiteTypeShortCode and SiteTypeDescription. Filter on
			// the identifier and show the text, so a change in wording does not alter which rows
			// match.
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.SiteTypeId);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.SiteTypeShortCode field instance</summary>
		public static EntityField2 SiteTypeShortCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.SiteTypeShortCode);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.DefectNumber field instance</summary>
		public static EntityField2 DefectNumber
		{
			// The property name, the field index member and the entity field must stay aligned.
			// Renaming any one of them alone breaks callers at compile time, or maps to the wrong
			// column.
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.DefectNumber);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.DamageFormNumber field instance</summary>
		public static EntityField2 DamageFormNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.DamageFormNumber);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.Category field instance</summary>
		public static EntityField2 Category
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.Category);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.DefectName field instance</summary>
		public static EntityField2 DefectName
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.DefectName);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.ComponentId field instance</summary>
		public static EntityField2 ComponentId
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.ComponentId);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.SiteTypeDescription field instance</summary>
		public static EntityField2 SiteTypeDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.SiteTypeDescription);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.RequisitionCount field instance</summary>
		public static EntityField2 RequisitionCount
		{
			// Count columns such as this one, RescheduleCount, AllActionsCount, OpenActionsCount
			// and RelatedEquipmentSpareCount are values the view returns for each row. An
			// aggregate set on the handle in a query is applied on top of them.
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.RequisitionCount);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.StatusId field instance</summary>
		public static EntityField2 StatusId
		{
			// StatusId, Status and StatusDescription are three columns of the same view, and any
			// of them can be used in a filter.
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.StatusId);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.Status field instance</summary>
		public static EntityField2 Status
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.Status);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.StatusDescription field instance</summary>
		public static EntityField2 StatusDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.StatusDescription);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.Priority field instance</summary>
		public static EntityField2 Priority
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.Priority);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.ProjectCode field instance</summary>
		public static EntityField2 ProjectCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.ProjectCode);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.ProjectCodeDescription field instance</summary>
		public static EntityField2 ProjectCodeDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.ProjectCodeDescription);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.AccountCode field instance</summary>
		public static EntityField2 AccountCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.AccountCode);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.AccountCodeDescription field instance</summary>
		public static EntityField2 AccountCodeDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.AccountCodeDescription);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.GuaranteeClaimCode field instance</summary>
		public static EntityField2 GuaranteeClaimCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.GuaranteeClaimCode);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.StartDate field instance</summary>
		public static EntityField2 StartDate
		{
			// StartDate, EstimatedCompleteDate and ActualCompleteDate are independent date
			// columns. A filter on one does not restrict the others.
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.StartDate);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.EstimatedCompleteDate field instance</summary>
		public static EntityField2 EstimatedCompleteDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.EstimatedCompleteDate);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.ActualCompleteDate field instance</summary>
		public static EntityField2 ActualCompleteDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.ActualCompleteDate);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.IsCritical field instance</summary>
		public static EntityField2 IsCritical
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.IsCritical);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.YardGuaranteeClaimNumber field instance</summary>
		public static EntityField2 YardGuaranteeClaimNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.YardGuaranteeClaimNumber);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.IncludeInDamageForm field instance</summary>
		public static EntityField2 IncludeInDamageForm
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.IncludeInDamageForm);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.GuaranteeClaimRequired field instance</summary>
		public static EntityField2 GuaranteeClaimRequired
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.GuaranteeClaimRequired);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.DefectNumberSortIndex field instance</summary>
		public static EntityField2 DefectNumberSortIndex
		{
			// Sorting on this handle rather than on DefectNumber keeps the order the view computes
			// for that purpose. A plain text sort on the number itself can order differently.
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.DefectNumberSortIndex);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.DamageNumberSortIndex field instance</summary>
		public static EntityField2 DamageNumberSortIndex
		{
			// This has the same role as DefectNumberSortIndex, but for DamageFormNumber.
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.DamageNumberSortIndex);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.GuaranteeNumberSortIndex field instance</summary>
		public static EntityField2 GuaranteeNumberSortIndex
		{
			// This has the same role as DefectNumberSortIndex, but for the guarantee claim number
			// fields.
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.GuaranteeNumberSortIndex);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.RescheduleCount field instance</summary>
		public static EntityField2 RescheduleCount
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.RescheduleCount);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.OriginalDueDate field instance</summary>
		public static EntityField2 OriginalDueDate
		{
			// OriginalDueDate is a column separate from the other date columns, and a sort on it
			// is independent of RescheduleCount.
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.OriginalDueDate);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.IsOffHire field instance</summary>
		public static EntityField2 IsOffHire
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.IsOffHire);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.OffHireTime field instance</summary>
		public static EntityField2 OffHireTime
		{
			// OffHireTime, OffHireTimeHours and OffHireTimeMinutes are separate view columns.
			// Filtering on one does not restrict the others, so pick the column that matches the
			// unit the caller supplies.
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.OffHireTime);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.OffHirePeriod field instance</summary>
		public static EntityField2 OffHirePeriod
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.OffHirePeriod);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.SystemArea field instance</summary>
		public static EntityField2 SystemArea
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.SystemArea);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.SubSystemArea field instance</summary>
		public static EntityField2 SubSystemArea
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.SubSystemArea);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.ImpactId field instance</summary>
		public static EntityField2 ImpactId
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.ImpactId);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.Impact field instance</summary>
		public static EntityField2 Impact
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.Impact);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.IsJsarequired field instance</summary>
		public static EntityField2 IsJsarequired
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.IsJsarequired);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.IsMocrequired field instance</summary>
		public static EntityField2 IsMocrequired
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.IsMocrequired);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.OwnerSpecific field instance</summary>
		public static EntityField2 OwnerSpecific
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.OwnerSpecific);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.OwnerSpecificValue field instance</summary>
		public static EntityField2 OwnerSpecificValue
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.OwnerSpecificValue);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.PtrId field instance</summary>
		public static EntityField2 PtrId
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.PtrId);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.PgrId field instance</summary>
		public static EntityField2 PgrId
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.PgrId);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.IsRobLessThanReq field instance</summary>
		public static EntityField2 IsRobLessThanReq
		{
			// IsRobLessThanReq, HasAllocatedSpare and IsRoblessThanAllocatedQty are flag columns
			// of the view. Compare them with boolean values in predicates.
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.IsRobLessThanReq);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.HasAllocatedSpare field instance</summary>
		public static EntityField2 HasAllocatedSpare
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.HasAllocatedSpare);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.IsRoblessThanAllocatedQty field instance</summary>
		public static EntityField2 IsRoblessThanAllocatedQty
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.IsRoblessThanAllocatedQty);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.TotalRecords field instance</summary>
		public static EntityField2 TotalRecords
		{
			// This handle reads a per-row column like any other. A paged query has to project or
			// read it explicitly; the framework does not fill it on its own.
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.TotalRecords);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.PpaId field instance</summary>
		public static EntityField2 PpaId
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.PpaId);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.VmaId field instance</summary>
		public static EntityField2 VmaId
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.VmaId);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.PosId field instance</summary>
		public static EntityField2 PosId
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.PosId);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.PortId field instance</summary>
		public static EntityField2 PortId
		{
			// The port-related handles, from PosId through CountryCode, all belong to the same
			// view row, so a filter on one of them can be combined with a sort on another in one
			// query.
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.PortId);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.PosStartDate field instance</summary>
		public static EntityField2 PosStartDate
		{
			// PosStartDate and PosEndDate are separate columns. A range filter has to constrain
			// both when an overlap test is needed.
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.PosStartDate);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.PosEndDate field instance</summary>
		public static EntityField2 PosEndDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.PosEndDate);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.PortName field instance</summary>
		public static EntityField2 PortName
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.PortName);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.HasPortAlert field instance</summary>
		public static EntityField2 HasPortAlert
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.HasPortAlert);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.CountryCode field instance</summary>
		public static EntityField2 CountryCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.CountryCode);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.PlkIdOffHireType field instance</summary>
		public static EntityField2 PlkIdOffHireType
		{
			// PlkIdOffHireType is the identifier that pairs with the OffHireType text below it.
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.PlkIdOffHireType);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.OffHireType field instance</summary>
		public static EntityField2 OffHireType
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.OffHireType);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.IsDefectOnCriticalComponent field instance</summary>
		public static EntityField2 IsDefectOnCriticalComponent
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.IsDefectOnCriticalComponent);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.OffHireTimeHours field instance</summary>
		public static EntityField2 OffHireTimeHours
		{
			// Use this together with OffHireTimeMinutes when the caller needs an hours-and-minutes
			// split rather than OffHireTime.
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.OffHireTimeHours);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.OffHireTimeMinutes field instance</summary>
		public static EntityField2 OffHireTimeMinutes
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.OffHireTimeMinutes);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.DwcId field instance</summary>
		public static EntityField2 DwcId
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.DwcId);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.DalIdCocStatus field instance</summary>
		public static EntityField2 DalIdCocStatus
		{
			// DalIdCocStatus is the identifier that pairs with the CocStatus and
			// CocStatusShortCode columns below it.
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.DalIdCocStatus);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.CocStatus field instance</summary>
		public static EntityField2 CocStatus
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.CocStatus);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.CocStatusShortCode field instance</summary>
		public static EntityField2 CocStatusShortCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.CocStatusShortCode);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.HdwId field instance</summary>
		public static EntityField2 HdwId
		{
			// HdwId, HotelDefectNumber and HdwStatusId are further columns of this view and are
			// independent of DwoId.
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.HdwId);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.HotelDefectNumber field instance</summary>
		public static EntityField2 HotelDefectNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.HotelDefectNumber);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.HdwStatusId field instance</summary>
		public static EntityField2 HdwStatusId
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.HdwStatusId);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.VoiRatingId field instance</summary>
		public static EntityField2 VoiRatingId
		{
			// VoiRatingId, VoiRatingValue and VoiRatingColor come from the same row and are
			// exposed as three separate handles.
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.VoiRatingId);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.VoiRatingValue field instance</summary>
		public static EntityField2 VoiRatingValue
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.VoiRatingValue);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.VoiRatingColor field instance</summary>
		public static EntityField2 VoiRatingColor
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.VoiRatingColor);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.ReportedDate field instance</summary>
		public static EntityField2 ReportedDate
		{
			// ReportedDate is another independent date column that can be used for filtering or
			// sorting.
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.ReportedDate);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.IsDispensationInPlace field instance</summary>
		public static EntityField2 IsDispensationInPlace
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.IsDispensationInPlace);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.DalIdFlagStatus field instance</summary>
		public static EntityField2 DalIdFlagStatus
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.DalIdFlagStatus);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.RnkId field instance</summary>
		public static EntityField2 RnkId
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.RnkId);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.Responsibility field instance</summary>
		public static EntityField2 Responsibility
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.Responsibility);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.ComponentName field instance</summary>
		public static EntityField2 ComponentName
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.ComponentName);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.MaxRiskFactorRatId field instance</summary>
		public static EntityField2 MaxRiskFactorRatId
		{
			// MaxRiskFactorRatId, MaxRiskFactor and MaxRiskFactorDesc are read from the same view
			// row, so they describe one value.
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.MaxRiskFactorRatId);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.MaxRiskFactor field instance</summary>
		public static EntityField2 MaxRiskFactor
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.MaxRiskFactor);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.MaxRiskFactorDesc field instance</summary>
		public static EntityField2 MaxRiskFactorDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.MaxRiskFactorDesc);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.IsOffHireLinked field instance</summary>
		public static EntityField2 IsOffHireLinked
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.IsOffHireLinked);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.AllActionsCount field instance</summary>
		public static EntityField2 AllActionsCount
		{
			// AllActionsCount and OpenActionsCount are separate columns, and nothing in this class
			// enforces any relation between them.
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.AllActionsCount);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.OpenActionsCount field instance</summary>
		public static EntityField2 OpenActionsCount
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.OpenActionsCount);}
		}

		/// <summary>Creates a new DefectWorkOrderSearchProjectionEntity.RelatedEquipmentSpareCount field instance</summary>
		public static EntityField2 RelatedEquipmentSpareCount
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSearchProjectionFieldIndex.RelatedEquipmentSpareCount);}
		}
	}
}
