using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CatalogueItem. </summary>
	public class CatalogueItemRelations
	{
#if !CF
		/// <summary>CTor</summary>
		public CatalogueItemRelations()
		{
		}
#endif
		/// <summary>Gets all relations of the CatalogueItemEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CatalogueDurationEntityUsingCduId);
			toReturn.Add(this.CatalogueItemDetailEntityUsingCidId);

			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CatalogueItemEntity and CatalogueDurationEntity over the n:1 relation they have, using the relation between the fields: CatalogueItem.CduId - CatalogueDuration.CduId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogueDurationEntityUsingCduId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CatalogueDuration", false);
				relation.AddEntityFieldPair(CatalogueDurationFields.CduId, CatalogueItemFields.CduId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogueDurationEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogueItemEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CatalogueItemEntity and CatalogueItemDetailEntity over the n:1 relation they have, using the relation between the fields: CatalogueItem.CidId - CatalogueItemDetail.CidId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogueItemDetailEntityUsingCidId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CatalogueItemDetail", false);
				relation.AddEntityFieldPair(CatalogueItemDetailFields.CidId, CatalogueItemFields.CidId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogueItemDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogueItemEntity", true);
				return relation;
			}
		}
	
		/// <summary>Returns the relation object belonging to the passed in subTypeEntityName. Will return null for unknown subTypeEntityName values or subTypeEntityName values which identify an entity which isn't a subtype of this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}
		
		/// <summary>Returns the super type relation if that relation has a super type relation like that. If not, it will return null.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCatalogueItemRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogueDurationEntityUsingCduIdStatic = new CatalogueItemRelations().CatalogueDurationEntityUsingCduId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogueItemDetailEntityUsingCidIdStatic = new CatalogueItemRelations().CatalogueItemDetailEntityUsingCidId;

		/// <summary>CTor</summary>
		static StaticCatalogueItemRelations()
		{
		}
	}
}
