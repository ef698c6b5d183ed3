/*
 * Caches relation objects for InvSRDetailRelations in internal static readonly fields, so code in
 * this assembly can reuse one stored reference per relation instead of reading the property again.
 * Each field builds a throwaway InvSRDetailRelations and reads one property from it; C# runs these
 * initializers once, in textual order, before the class is first used.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticInvSRDetailRelations
	{
		/// <summary>
		/// Being readonly, these references can't be reassigned after initialization; an exception
		/// from any initializer here surfaces as a TypeInitializationException on first access to
		/// the class.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountMasterEntityUsingApAccIdStatic = new InvSRDetailRelations().AccountMasterEntityUsingApAccId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountMasterEntityUsingArAccIdStatic = new InvSRDetailRelations().AccountMasterEntityUsingArAccId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountMasterEntityUsingRcAccIdStatic = new InvSRDetailRelations().AccountMasterEntityUsingRcAccId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceTypeEntityUsingFcsIdStatic = new InvSRDetailRelations().CrewServiceTypeEntityUsingFcsId;
		/// <summary>
		/// Each field keeps whatever its property returned at initialization, so later reads of the
		/// field never call the property again.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNAttributeLookupEntityUsingFnlCalByStatic = new InvSRDetailRelations().FNAttributeLookupEntityUsingFnlCalBy;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNAttributeLookupEntityUsingFnlCalTypeStatic = new InvSRDetailRelations().FNAttributeLookupEntityUsingFnlCalType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNAttributeLookupEntityUsingFnlRateTypeStatic = new InvSRDetailRelations().FNAttributeLookupEntityUsingFnlRateType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingRnkIdStatic = new InvSRDetailRelations().CrewRankEntityUsingRnkId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankCategoryEntityUsingCcaIdStatic = new InvSRDetailRelations().CrewRankCategoryEntityUsingCcaId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CurrencyEntityUsingCurIdStatic = new InvSRDetailRelations().CurrencyEntityUsingCurId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation NationalityEntityUsingNatIdStatic = new InvSRDetailRelations().NationalityEntityUsingNatId;
	}
}
