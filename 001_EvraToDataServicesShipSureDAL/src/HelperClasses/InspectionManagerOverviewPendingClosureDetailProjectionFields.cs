/*
 * Gives typed access to the columns of the InspectionManagerOverviewPendingClosureDetailProjection
 * result, with one static property per column. Each field is built on demand by
 * EntityFieldFactory.Create from its
 * InspectionManagerOverviewPendingClosureDetailProjectionFieldIndex member and then cast to
 * EntityField2. Nothing is cached, so each property read calls the factory again.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	public class InspectionManagerOverviewPendingClosureDetailProjectionFields
	{
		public static EntityField2 VesselId { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewPendingClosureDetailProjectionFieldIndex.VesselId);}}
		public static EntityField2 InspectionId { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewPendingClosureDetailProjectionFieldIndex.InspectionId);}}
		public static EntityField2 InspectionTypeId { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewPendingClosureDetailProjectionFieldIndex.InspectionTypeId);}}
		public static EntityField2 InspectionType { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewPendingClosureDetailProjectionFieldIndex.InspectionType);}}
		/// <summary>
		/// The enum member passed here must keep exactly the spelling OccuredDate. Renaming that
		/// member without updating this line would stop the class compiling.
		/// </summary>
		public static EntityField2 OccuredDate { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewPendingClosureDetailProjectionFieldIndex.OccuredDate);}}
		public static EntityField2 NextDueDate { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewPendingClosureDetailProjectionFieldIndex.NextDueDate);}}
		public static EntityField2 FromLocation { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewPendingClosureDetailProjectionFieldIndex.FromLocation);}}
		public static EntityField2 ToLocation { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewPendingClosureDetailProjectionFieldIndex.ToLocation);}}
		public static EntityField2 CompanyName { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewPendingClosureDetailProjectionFieldIndex.CompanyName);}}
		public static EntityField2 TotalFindingCount { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewPendingClosureDetailProjectionFieldIndex.TotalFindingCount);}}
		/// <summary>
		/// The capital S in OutStandingFindingCount follows this projection's enum member. The
		/// vessel inspection detail class spells its column OutstandingFindingCount, so code that
		/// switches between the two classes must use each class's own spelling.
		/// </summary>
		public static EntityField2 OutStandingFindingCount { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewPendingClosureDetailProjectionFieldIndex.OutStandingFindingCount);}}
		public static EntityField2 OverdueFindingCount { get { return (EntityField2)EntityFieldFactory.Create(InspectionManagerOverviewPendingClosureDetailProjectionFieldIndex.OverdueFindingCount);}}
	}
}
