///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.7.1
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ChartMasterDetail. </summary>
	public class ChartMasterDetailRelations
	{
		/// <summary>CTor</summary>
		public ChartMasterDetailRelations()
		{
		}

		/// <summary>Gets all relations of the ChartMasterDetailEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Entries appear in the same order as the properties below; each property call builds
			// a new relation instance.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ChartMasterHeaderEntityUsingCmhId);
			toReturn.Add(this.DepreciationTypeEntityUsingCmdDeprecType);
			toReturn.Add(this.CurrencyEntityUsingCurId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between ChartMasterDetailEntity and ChartMasterHeaderEntity over the m:1 relation they have, using the relation between the fields:
		/// ChartMasterDetail.CmhId - ChartMasterHeader.CmhId
		/// </summary>
		public virtual IEntityRelation ChartMasterHeaderEntityUsingCmhId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ChartMasterHeader", false);
				// The foreign key side is a detail field, CmhId, tied to the header's own CmhId
				// key.
				relation.AddEntityFieldPair(ChartMasterHeaderFields.CmhId, ChartMasterDetailFields.CmhId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartMasterHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartMasterDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ChartMasterDetailEntity and DepreciationTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// ChartMasterDetail.CmdDeprecType - DepreciationType.DprId
		/// </summary>
		public virtual IEntityRelation DepreciationTypeEntityUsingCmdDeprecType
		{
			get
			{
				// The navigator is "DepreciationType" even though the foreign key field is
				// CmdDeprecType, so the name comes from the target entity, not the field.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "DepreciationType", false);
				// The key names differ here: CmdDeprecType on the detail joins DprId on
				// DepreciationType, so the pair cannot be inferred from the field names.
				relation.AddEntityFieldPair(DepreciationTypeFields.DprId, ChartMasterDetailFields.CmdDeprecType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepreciationTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartMasterDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ChartMasterDetailEntity and CurrencyEntity over the m:1 relation they have, using the relation between the fields:
		/// ChartMasterDetail.CurId - Currency.CurId
		/// </summary>
		public virtual IEntityRelation CurrencyEntityUsingCurId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Currency", false);
				// Currency.CurId is the primary key side and ChartMasterDetail.CurId the foreign
				// key side; the shared name does not make the pair symmetric.
				relation.AddEntityFieldPair(CurrencyFields.CurId, ChartMasterDetailFields.CurId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartMasterDetailEntity", true);
				return relation;
			}
		}
					
		/// <summary>Returns the relation object to the specified sub type entity using the subTypeEntityName specified. This entity has no sub types, so null is returned.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the relation object to the super type.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}


	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticChartMasterDetailRelations
	{
		/// <summary>
		/// Static initialisers run once, in the order written, the first time this class is used;
		/// each calls a getter above and keeps its result for syncing.
		/// </summary>
		internal static readonly IEntityRelation ChartMasterHeaderEntityUsingCmhIdStatic = new ChartMasterDetailRelations().ChartMasterHeaderEntityUsingCmhId;
		internal static readonly IEntityRelation DepreciationTypeEntityUsingCmdDeprecTypeStatic = new ChartMasterDetailRelations().DepreciationTypeEntityUsingCmdDeprecType;
		internal static readonly IEntityRelation CurrencyEntityUsingCurIdStatic = new ChartMasterDetailRelations().CurrencyEntityUsingCurId;

		/// <summary>CTor</summary>
		static StaticChartMasterDetailRelations()
		{
		}
	}
}
