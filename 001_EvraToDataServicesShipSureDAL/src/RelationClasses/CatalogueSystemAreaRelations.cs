using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CatalogueSystemArea. </summary>
	public class CatalogueSystemAreaRelations
	{
#if !CF
		/// <summary>CTor</summary>
		public CatalogueSystemAreaRelations()
		{
		}
#endif
		/// <summary>Gets all relations of the CatalogueSystemAreaEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CatalogHeaderEntityUsingCatId);
			toReturn.Add(this.VesselComponentEntityUsingPgrId);

			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CatalogueSystemAreaEntity and CatalogHeaderEntity over the n:1 relation they have, using the relation between the fields: CatalogueSystemArea.CatId - CatalogHeader.CatId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogHeaderEntityUsingCatId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CatalogHeader", false);
				relation.AddEntityFieldPair(CatalogHeaderFields.CatId, CatalogueSystemAreaFields.CatId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogueSystemAreaEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CatalogueSystemAreaEntity and VesselComponentEntity over the n:1 relation they have, using the relation between the fields: CatalogueSystemArea.PgrId - VesselComponent.PgrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselComponentEntityUsingPgrId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselComponent", false);
				relation.AddEntityFieldPair(VesselComponentFields.PgrId, CatalogueSystemAreaFields.PgrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogueSystemAreaEntity", true);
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
	internal static class StaticCatalogueSystemAreaRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogHeaderEntityUsingCatIdStatic = new CatalogueSystemAreaRelations().CatalogHeaderEntityUsingCatId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselComponentEntityUsingPgrIdStatic = new CatalogueSystemAreaRelations().VesselComponentEntityUsingPgrId;

		/// <summary>CTor</summary>
		static StaticCatalogueSystemAreaRelations()
		{
		}
	}
}
