/*
 * Caches the three many-to-one relations of AccountingBankRelations, to Acccompany over CoyId,
 * AccountMaster over AccId and BankDetail over BadId, so their getters, which build a new
 * EntityRelation per call, run once, on first use.
 */
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticAccountingBankRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AcccompanyEntityUsingCoyIdStatic = new AccountingBankRelations().AcccompanyEntityUsingCoyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountMasterEntityUsingAccIdStatic = new AccountingBankRelations().AccountMasterEntityUsingAccId;
		/// <summary>
		/// The getter's two InheritanceInfoProviderSingleton lookups also happen only once here.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BankDetailEntityUsingBadIdStatic = new AccountingBankRelations().BankDetailEntityUsingBadId;

		/// <summary>CTor</summary>
		static StaticAccountingBankRelations()
		{
		}
	}
}
