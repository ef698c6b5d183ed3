using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InspectionManagerOverviewPlanningDetailProjection</summary>
	public class InspectionManagerOverviewPlanningDetailProjectionFields
	{
		/// <summary>Creates a new InspectionManagerOverviewPlanningDetailProjectionFields class</summary>
		public InspectionManagerOverviewPlanningDetailProjectionFields()
		{
		}

		/// <summary>Gets the EntityField2 object for the field VesselId.</summary>
		public static EntityField2		VesselId { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewPlanningDetailProjectionFieldIndex.VesselId);}}
		
		/// <summary>Gets the EntityField2 object for the field VesselName.</summary>
		public static EntityField2		VesselName { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewPlanningDetailProjectionFieldIndex.VesselName);}}
		
		/// <summary>Gets the EntityField2 object for the field InspectionId.</summary>
		public static EntityField2		InspectionId { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewPlanningDetailProjectionFieldIndex.InspectionId);}}
		
		/// <summary>Gets the EntityField2 object for the field InspectionTypeId.</summary>
		public static EntityField2		InspectionTypeId { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewPlanningDetailProjectionFieldIndex.InspectionTypeId);}}
		
		/// <summary>Gets the EntityField2 object for the field InspectionType.</summary>
		public static EntityField2		InspectionType { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewPlanningDetailProjectionFieldIndex.InspectionType);}}
		
		/// <summary>Gets the EntityField2 object for the field DefaultInterval.</summary>
		public static EntityField2		DefaultInterval { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewPlanningDetailProjectionFieldIndex.DefaultInterval);}}
		
		/// <summary>Gets the EntityField2 object for the field OccuredDate.</summary>
		public static EntityField2		OccuredDate { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewPlanningDetailProjectionFieldIndex.OccuredDate);}}
		
		/// <summary>Gets the EntityField2 object for the field NextDueDate.</summary>
		public static EntityField2		NextDueDate { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewPlanningDetailProjectionFieldIndex.NextDueDate);}}
		
		/// <summary>Gets the EntityField2 object for the field FromLocation.</summary>
		public static EntityField2		FromLocation { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewPlanningDetailProjectionFieldIndex.FromLocation);}}
		
		/// <summary>Gets the EntityField2 object for the field ToLocation.</summary>
		public static EntityField2		ToLocation { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewPlanningDetailProjectionFieldIndex.ToLocation);}}
		
		/// <summary>Gets the EntityField2 object for the field CompanyName.</summary>
		public static EntityField2		CompanyName { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewPlanningDetailProjectionFieldIndex.CompanyName);}}
		
		/// <summary>Gets the EntityField2 object for the field InspectionStatus.</summary>
		public static EntityField2		InspectionStatus { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewPlanningDetailProjectionFieldIndex.InspectionStatus);}}
		
		/// <summary>Gets the EntityField2 object for the field ManagementStartDate.</summary>
		public static EntityField2		ManagementStartDate { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewPlanningDetailProjectionFieldIndex.ManagementStartDate);}}
		
		/// <summary>Gets the EntityField2 object for the field PosId.</summary>
		public static EntityField2		PosId { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewPlanningDetailProjectionFieldIndex.PosId);}}
		
		/// <summary>Gets the EntityField2 object for the field PortId.</summary>
		public static EntityField2		PortId { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewPlanningDetailProjectionFieldIndex.PortId);}}
		
		/// <summary>Gets the EntityField2 object for the field ActivityPortName.</summary>
		public static EntityField2		ActivityPortName { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewPlanningDetailProjectionFieldIndex.ActivityPortName);}}
		
		/// <summary>Gets the EntityField2 object for the field PortCountryCode.</summary>
		public static EntityField2		PortCountryCode { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewPlanningDetailProjectionFieldIndex.PortCountryCode);}}
		
		/// <summary>Gets the EntityField2 object for the field ActivityFromDate.</summary>
		public static EntityField2		ActivityFromDate { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewPlanningDetailProjectionFieldIndex.ActivityFromDate);}}
		
		/// <summary>Gets the EntityField2 object for the field PpaId.</summary>
		public static EntityField2		PpaId { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewPlanningDetailProjectionFieldIndex.PpaId);}}
		
		/// <summary>Gets the EntityField2 object for the field IsInternal.</summary>
		public static EntityField2		IsInternal { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewPlanningDetailProjectionFieldIndex.IsInternal);}}
		
		/// <summary>Gets the EntityField2 object for the field IsAuditType.</summary>
		public static EntityField2		IsAuditType { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewPlanningDetailProjectionFieldIndex.IsAuditType);}}
		
		/// <summary>Gets the EntityField2 object for the field InspectionClosedDate.</summary>
		public static EntityField2		InspectionClosedDate { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewPlanningDetailProjectionFieldIndex.InspectionClosedDate);}}
		
		/// <summary>Gets the EntityField2 object for the field StatusShortCode.</summary>
		public static EntityField2		StatusShortCode { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewPlanningDetailProjectionFieldIndex.StatusShortCode);}}
		
		/// <summary>Gets the EntityField2 object for the field StatusDescription.</summary>
		public static EntityField2		StatusDescription { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewPlanningDetailProjectionFieldIndex.StatusDescription);}}
		
		/// <summary>Gets the EntityField2 object for the field TotalFindingCount.</summary>
		public static EntityField2		TotalFindingCount { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewPlanningDetailProjectionFieldIndex.TotalFindingCount);}}
		
		/// <summary>Gets the EntityField2 object for the field OutStandingFindingCount.</summary>
		public static EntityField2		OutStandingFindingCount { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewPlanningDetailProjectionFieldIndex.OutStandingFindingCount);}}
		
		/// <summary>Gets the EntityField2 object for the field OverdueFindingCount.</summary>
		public static EntityField2		OverdueFindingCount { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewPlanningDetailProjectionFieldIndex.OverdueFindingCount);}}
		
		/// <summary>Gets the EntityField2 object for the field IalIdIntervalType.</summary>
		public static EntityField2		IalIdIntervalType { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewPlanningDetailProjectionFieldIndex.IalIdIntervalType);}}
	}
}
