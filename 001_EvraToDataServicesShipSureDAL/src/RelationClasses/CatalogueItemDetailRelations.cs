using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CatalogueItemDetail. </summary>
	public class CatalogueItemDetailRelations
	{
#if !CF
		/// <summary>CTor</summary>
		public CatalogueItemDetailRelations()
		{
		}
#endif
		/// <summary>Gets all relations of the CatalogueItemDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CatalogueItemEntityUsingCidId);
			toReturn.Add(this.CatalogueHeaderEntityUsingCatId);
			toReturn.Add(this.DangerousGoodsLookupEntityUsingDglId);

			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CatalogueItemDetailEntity and CatalogueItemEntity over the 1:n relation they have, using the relation between the fields: CatalogueItemDetail.CidId - CatalogueItem.CidId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogueItemEntityUsingCidId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CatalogueItems", true);
				relation.AddEntityFieldPair(CatalogueItemDetailFields.CidId, CatalogueItemFields.CidId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogueItemDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogueItemEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CatalogueItemDetailEntity and CatalogueHeaderEntity over the n:1 relation they have, using the relation between the fields: CatalogueItemDetail.CatId - CatalogueHeader.CatId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogueHeaderEntityUsingCatId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CatalogueHeader", false);
				relation.AddEntityFieldPair(CatalogueHeaderFields.CatId, CatalogueItemDetailFields.CatId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogueHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogueItemDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CatalogueItemDetailEntity and DangerousGoodsLookupEntity over the n:1 relation they have, using the relation between the fields: CatalogueItemDetail.DglId - DangerousGoodsLookup.DglId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DangerousGoodsLookupEntityUsingDglId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "DangerousGoodsLookup", false);
				relation.AddEntityFieldPair(DangerousGoodsLookupFields.DglId, CatalogueItemDetailFields.DglId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DangerousGoodsLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogueItemDetailEntity", true);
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
	internal static class StaticCatalogueItemDetailRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogueItemEntityUsingCidIdStatic = new CatalogueItemDetailRelations().CatalogueItemEntityUsingCidId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogueHeaderEntityUsingCatIdStatic = new CatalogueItemDetailRelations().CatalogueHeaderEntityUsingCatId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DangerousGoodsLookupEntityUsingDglIdStatic = new CatalogueItemDetailRelations().DangerousGoodsLookupEntityUsingDglId;

		/// <summary>CTor</summary>
		static StaticCatalogueItemDetailRelations()
		{
		}
	}
}
