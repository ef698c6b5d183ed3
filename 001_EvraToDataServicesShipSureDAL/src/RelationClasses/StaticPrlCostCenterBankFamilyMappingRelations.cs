using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPrlCostCenterBankFamilyMappingRelations
	{
		/// <summary>
		/// Each shared instance is created once, when the class is first used, and must not be
		/// changed by callers.
		/// </summary>
		internal static readonly IEntityRelation ApsExportFileTemplateEntityUsingAbtIdStatic = new PrlCostCenterBankFamilyMappingRelations().ApsExportFileTemplateEntityUsingAbtId;
		internal static readonly IEntityRelation PRLCostCentreEntityUsingCenIdStatic = new PrlCostCenterBankFamilyMappingRelations().PRLCostCentreEntityUsingCenId;

		/// <summary>CTor</summary>
		static StaticPrlCostCenterBankFamilyMappingRelations()
		{
		}
	}
}
