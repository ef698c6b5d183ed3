/*
 * Exposes the columns of the PerformanceManagementCrewStatistics projection as LLBLGen
 * EntityField2 objects, with one read-only static property per column, for callers that build
 * field lists, filters or sorts. Each property passes the index member of the same name to
 * EntityFieldFactory.Create and casts the result. The class holds no state, so its properties can
 * be read in any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PerformanceManagementCrewStatistics</summary>
	public class PerformanceManagementCrewStatisticsProjectionFields
	{
		/// <summary>Creates a new PerformanceManagementCrewStatistics TotalCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalCount
		{
			// Nothing is cached here: every read of this property calls EntityFieldFactory.Create
			// again.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PerformanceManagementCrewStatisticsProjectionFieldIndex.TotalCount))); }
		}

		/// <summary>Creates a new PerformanceManagementCrewStatistics DueCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DueCount
		{
			// The explicit cast throws InvalidCastException when the property is read if the
			// factory returns anything other than an EntityField2.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PerformanceManagementCrewStatisticsProjectionFieldIndex.DueCount))); }
		}

		/// <summary>Creates a new PerformanceManagementCrewStatistics DueIn30DaysCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DueIn30DaysCount
		{
			// Renaming the DueIn30DaysCount index member breaks this line at compile time.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PerformanceManagementCrewStatisticsProjectionFieldIndex.DueIn30DaysCount))); }
		}

		/// <summary>Creates a new PerformanceManagementCrewStatistics OverdueCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OverdueCount
		{
			// There is no setter, so callers can read the field but cannot replace it.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PerformanceManagementCrewStatisticsProjectionFieldIndex.OverdueCount))); }
		}

		/// <summary>Creates a new PerformanceManagementCrewStatistics AwaitingApprovalCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AwaitingApprovalCount
		{
			// The shape matches the other getters; only the index member passed to Create differs.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PerformanceManagementCrewStatisticsProjectionFieldIndex.AwaitingApprovalCount))); }
		}

		/// <summary>Creates a new PerformanceManagementCrewStatistics AwaitingSignOffCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AwaitingSignOffCount
		{
			// To expose one more count here, add an index member and a getter of this same shape.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PerformanceManagementCrewStatisticsProjectionFieldIndex.AwaitingSignOffCount))); }
		}

	}
}
