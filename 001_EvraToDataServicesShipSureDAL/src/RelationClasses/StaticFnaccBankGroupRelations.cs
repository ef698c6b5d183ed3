/*
 * Caches each one-to-many relation that FnaccBankGroupRelations defines, built once at type
 * initialization, so callers share one instance instead of a new object per getter call.
 */
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticFnaccBankGroupRelations
	{
		/// <summary>
		/// FnaccBankGroup.AbgId is the PK side and the child's AbgId the FK side in all three
		/// fields.
		/// </summary>
		internal static readonly IEntityRelation BankPaymentSerialNumberEntityUsingAbgIdStatic = new FnaccBankGroupRelations().BankPaymentSerialNumberEntityUsingAbgId;
		internal static readonly IEntityRelation FinalizationImportTagEntityUsingAbgIdStatic = new FnaccBankGroupRelations().FinalizationImportTagEntityUsingAbgId;
		internal static readonly IEntityRelation FnbankPaymentTypeEntityUsingAbgIdStatic = new FnaccBankGroupRelations().FnbankPaymentTypeEntityUsingAbgId;

		/// <summary>CTor</summary>
		static StaticFnaccBankGroupRelations()
		{
		}
	}
}
