/*
 * Keeps one shared relation object for each of three many-to-one links from
 * VesPaymentCardManagement, each taken from a new VesPaymentCardManagementRelations instance when
 * the static class initializes.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// Static class which is used for providing relationship instances which are re-used internally for syncing
	/// </summary>
	internal static class StaticVesPaymentCardManagementRelations
	{
		/// <summary>
		/// Set once during type initialization and readonly afterward, so every caller gets this
		/// same relation object instead of building a new one.
		/// </summary>
		internal static readonly IEntityRelation CompanyEntityUsingVcmOwnerGroupStatic = new VesPaymentCardManagementRelations().CompanyEntityUsingVcmOwnerGroup;
		internal static readonly IEntityRelation CrewAllotmentsBankEntityUsingBnkIdStatic = new VesPaymentCardManagementRelations().CrewAllotmentsBankEntityUsingBnkId;
		/// <summary>
		/// Each field builds its own relations instance, so the initializers do not depend on one
		/// another's order.
		/// </summary>
		internal static readonly IEntityRelation VesselManagementDetailEntityUsingWelnerenIdStatic = new VesPaymentCardManagementRelations().VesselManagementDetailEntityUsingWelnerenId;

		/// <summary>CTor</summary>
		static StaticVesPaymentCardManagementRelations()
		{
		}
	}
}
