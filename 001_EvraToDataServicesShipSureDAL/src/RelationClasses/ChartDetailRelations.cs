using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ChartDetail. </summary>
	public class ChartDetailRelations
	{
		/// <summary>CTor</summary>
		public ChartDetailRelations()
		{
		}

		/// <summary>Gets all relations of the ChartDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Four m:1 relations, added in the order of the properties below; each call returns a
			// new list.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// AccId links to the account master record.
			toReturn.Add(this.AccountMasterEntityUsingAccId);
			toReturn.Add(this.ChartHeaderEntityUsingChhId);
			// The depreciation link uses ChdDeprecType rather than a field named after DprId, so
			// the foreign key name here does not follow the primary key name.
			toReturn.Add(this.DepreciationTypeEntityUsingChdDeprecType);
			toReturn.Add(this.CurrencyEntityUsingCurId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between ChartDetailEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - ChartDetail.AccId</summary>
		public virtual IEntityRelation AccountMasterEntityUsingAccId
		{
			get
			{
				// ManyToOne with false: many chart details may point to one account master.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "AccountMaster", false);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ChartDetailFields.AccId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ChartDetailEntity and ChartHeaderEntity over the m:1 relation they have, using the relation between the fields: ChartHeader.ChhId - ChartDetail.ChhId</summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhId
		{
			get
			{
				// The chart header holds ChhId as its key; many details share one header.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ChartHeader", false);
				relation.AddEntityFieldPair(ChartHeaderFields.ChhId, ChartDetailFields.ChhId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ChartDetailEntity and DepreciationTypeEntity over the m:1 relation they have, using the relation between the fields: DepreciationType.DprId - ChartDetail.ChdDeprecType</summary>
		public virtual IEntityRelation DepreciationTypeEntityUsingChdDeprecType
		{
			get
			{
				// DepreciationType is reached through ChdDeprecType; renaming either field
				// requires changing this pair and the matching static field.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "DepreciationType", false);
				// DprId is the primary key side and ChdDeprecType the foreign key side; the order
				// must stay primary key first.
				relation.AddEntityFieldPair(DepreciationTypeFields.DprId, ChartDetailFields.ChdDeprecType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepreciationTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ChartDetailEntity and CurrencyEntity over the m:1 relation they have, using the relation between the fields: Currency.CurId - ChartDetail.CurId</summary>
		public virtual IEntityRelation CurrencyEntityUsingCurId
		{
			get
			{
				// Many details can share one currency through CurId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Currency", false);
				// CurId on Currency is the primary key side; CurId on ChartDetail is the foreign
				// key.
				relation.AddEntityFieldPair(CurrencyFields.CurId, ChartDetailFields.CurId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the relation to the subtype with the given name; this entity has no subtypes, so null is returned.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity.</param>
		/// <returns>Always null.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes, so any name yields null.
			return null;
		}
		
		/// <summary>Returns the relation to the supertype; this entity has no supertype, so null is returned.</summary>
		/// <returns>Always null.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}

	/// <summary>Holds shared relation instances of the entity: ChartDetail.</summary>
	internal static class StaticChartDetailRelations
	{
		/// <summary>Returns a new IEntityRelation object, between ChartDetailEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - ChartDetail.AccId</summary>
		internal static readonly IEntityRelation AccountMasterEntityUsingAccIdStatic = new ChartDetailRelations().AccountMasterEntityUsingAccId;

		/// <summary>Returns a new IEntityRelation object, between ChartDetailEntity and ChartHeaderEntity over the m:1 relation they have, using the relation between the fields: ChartHeader.ChhId - ChartDetail.ChhId</summary>
		internal static readonly IEntityRelation ChartHeaderEntityUsingChhIdStatic = new ChartDetailRelations().ChartHeaderEntityUsingChhId;

		/// <summary>Returns a new IEntityRelation object, between ChartDetailEntity and DepreciationTypeEntity over the m:1 relation they have, using the relation between the fields: DepreciationType.DprId - ChartDetail.ChdDeprecType</summary>
		internal static readonly IEntityRelation DepreciationTypeEntityUsingChdDeprecTypeStatic = new ChartDetailRelations().DepreciationTypeEntityUsingChdDeprecType;

		/// <summary>Returns a new IEntityRelation object, between ChartDetailEntity and CurrencyEntity over the m:1 relation they have, using the relation between the fields: Currency.CurId - ChartDetail.CurId</summary>
		internal static readonly IEntityRelation CurrencyEntityUsingCurIdStatic = new ChartDetailRelations().CurrencyEntityUsingCurId;

		/// <summary>CTor</summary>
		static StaticChartDetailRelations()
		{
		}
	}
}
