using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InspectionManagerOverviewStatisticDetailProjection</summary>
	public class InspectionManagerOverviewStatisticDetailProjectionFields
	{
		/// <summary>Creates a new InspectionManagerOverviewStatisticDetailProjectionFields class</summary>
		public InspectionManagerOverviewStatisticDetailProjectionFields()
		{
		}

		/// <summary>Gets the EntityField2 object for the field VesselId.</summary>
		public static EntityField2		VesselId { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewStatisticDetailProjectionFieldIndex.VesselId);}}
		
		/// <summary>Gets the EntityField2 object for the field InspectionId.</summary>
		public static EntityField2		InspectionId { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewStatisticDetailProjectionFieldIndex.InspectionId);}}
		
		/// <summary>Gets the EntityField2 object for the field InspectionTypeId.</summary>
		public static EntityField2		InspectionTypeId { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewStatisticDetailProjectionFieldIndex.InspectionTypeId);}}
		
		/// <summary>Gets the EntityField2 object for the field InspectionType.</summary>
		public static EntityField2		InspectionType { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewStatisticDetailProjectionFieldIndex.InspectionType);}}
		
		/// <summary>Gets the EntityField2 object for the field DefaultInterval.</summary>
		public static EntityField2		DefaultInterval { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewStatisticDetailProjectionFieldIndex.DefaultInterval);}}
		
		/// <summary>Gets the EntityField2 object for the field OccuredDate.</summary>
		public static EntityField2		OccuredDate { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewStatisticDetailProjectionFieldIndex.OccuredDate);}}
		
		/// <summary>Gets the EntityField2 object for the field NextDueDate.</summary>
		public static EntityField2		NextDueDate { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewStatisticDetailProjectionFieldIndex.NextDueDate);}}
		
		/// <summary>Gets the EntityField2 object for the field FromLocation.</summary>
		public static EntityField2		FromLocation { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewStatisticDetailProjectionFieldIndex.FromLocation);}}
		
		/// <summary>Gets the EntityField2 object for the field ToLocation.</summary>
		public static EntityField2		ToLocation { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewStatisticDetailProjectionFieldIndex.ToLocation);}}
		
		/// <summary>Gets the EntityField2 object for the field CompanyName.</summary>
		public static EntityField2		CompanyName { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewStatisticDetailProjectionFieldIndex.CompanyName);}}
		
		/// <summary>Gets the EntityField2 object for the field IsDetain.</summary>
		public static EntityField2		IsDetain { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewStatisticDetailProjectionFieldIndex.IsDetain);}}
		
		/// <summary>Gets the EntityField2 object for the field InspectionClosedDate.</summary>
		public static EntityField2		InspectionClosedDate { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewStatisticDetailProjectionFieldIndex.InspectionClosedDate);}}
		
		/// <summary>Gets the EntityField2 object for the field StatusShortCode.</summary>
		public static EntityField2		StatusShortCode { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewStatisticDetailProjectionFieldIndex.StatusShortCode);}}
		
		/// <summary>Gets the EntityField2 object for the field StatusDescription.</summary>
		public static EntityField2		StatusDescription { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewStatisticDetailProjectionFieldIndex.StatusDescription);}}
		
		/// <summary>Gets the EntityField2 object for the field TotalFindingCount.</summary>
		public static EntityField2		TotalFindingCount { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewStatisticDetailProjectionFieldIndex.TotalFindingCount);}}
		
		/// <summary>Gets the EntityField2 object for the field OutStandingFindingCount.</summary>
		public static EntityField2		OutStandingFindingCount { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewStatisticDetailProjectionFieldIndex.OutStandingFindingCount);}}
		
		/// <summary>Gets the EntityField2 object for the field OverdueFindingCount.</summary>
		public static EntityField2		OverdueFindingCount { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewStatisticDetailProjectionFieldIndex.OverdueFindingCount);}}
		
		/// <summary>Gets the EntityField2 object for the field InspectorName.</summary>
		public static EntityField2		InspectorName { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewStatisticDetailProjectionFieldIndex.InspectorName);}}
		
		/// <summary>Gets the EntityField2 object for the field InspectorTitle.</summary>
		public static EntityField2		InspectorTitle { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewStatisticDetailProjectionFieldIndex.InspectorTitle);}}
		
		/// <summary>Gets the EntityField2 object for the field DeptName.</summary>
		public static EntityField2		DeptName { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewStatisticDetailProjectionFieldIndex.DeptName);}}
		
		/// <summary>Gets the EntityField2 object for the field IsInspectedByShipStaff.</summary>
		public static EntityField2		IsInspectedByShipStaff { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewStatisticDetailProjectionFieldIndex.IsInspectedByShipStaff);}}
		
		/// <summary>Gets the EntityField2 object for the field IsInspectedByOffice.</summary>
		public static EntityField2		IsInspectedByOffice { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewStatisticDetailProjectionFieldIndex.IsInspectedByOffice);}}
		
		/// <summary>Gets the EntityField2 object for the field IsInspectedByThirdParty.</summary>
		public static EntityField2		IsInspectedByThirdParty { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewStatisticDetailProjectionFieldIndex.IsInspectedByThirdParty);}}
		
		/// <summary>Gets the EntityField2 object for the field InspectionSource.</summary>
		public static EntityField2		InspectionSource { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewStatisticDetailProjectionFieldIndex.InspectionSource);}}
		
		/// <summary>Gets the EntityField2 object for the field DetainedDays.</summary>
		public static EntityField2		DetainedDays { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewStatisticDetailProjectionFieldIndex.DetainedDays);}}
		
		/// <summary>Gets the EntityField2 object for the field DetentionStatus.</summary>
		public static EntityField2		DetentionStatus { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewStatisticDetailProjectionFieldIndex.DetentionStatus);}}
	}
}
