using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticAccountingCompanyBusinessStreamRelations
	{
		/// <summary>
		/// Built once, on first use of this class, and shared by every caller that syncs with it,
		/// so changing this instance affects all of them.
		/// </summary>
		internal static readonly IEntityRelation AcccompanyEntityUsingAbsIdStatic = new AccountingCompanyBusinessStreamRelations().AcccompanyEntityUsingAbsId;
	}
}
