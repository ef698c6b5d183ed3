using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CatalogueHeader. </summary>
	public class CatalogueHeaderRelations
	{
#if !CF
		/// <summary>CTor</summary>
		public CatalogueHeaderRelations()
		{
		}
#endif
		/// <summary>Gets all relations of the CatalogueHeaderEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CatalogueAuditLogEntityUsingCatId);
			toReturn.Add(this.CatalogueDurationEntityUsingCatId);
			toReturn.Add(this.CatalogueEquipmentEntityUsingCatId);
			toReturn.Add(this.CatalogueItemDetailEntityUsingCatId);
			toReturn.Add(this.CatalogueSupplierEntityUsingCatId);
			toReturn.Add(this.CatalogueVesselEntityUsingCatId);

			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CatalogueHeaderEntity and CatalogueAuditLogEntity over the 1:n relation they have, using the relation between the fields: CatalogueHeader.CatId - CatalogueAuditLog.CatId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogueAuditLogEntityUsingCatId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CatalogueAuditLogs", true);
				relation.AddEntityFieldPair(CatalogueHeaderFields.CatId, CatalogueAuditLogFields.CatId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogueHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogueAuditLogEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CatalogueHeaderEntity and CatalogueDurationEntity over the 1:n relation they have, using the relation between the fields: CatalogueHeader.CatId - CatalogueDuration.CatId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogueDurationEntityUsingCatId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CatalogueDurations", true);
				relation.AddEntityFieldPair(CatalogueHeaderFields.CatId, CatalogueDurationFields.CatId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogueHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogueDurationEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CatalogueHeaderEntity and CatalogueEquipmentEntity over the 1:n relation they have, using the relation between the fields: CatalogueHeader.CatId - CatalogueEquipment.CatId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogueEquipmentEntityUsingCatId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CatalogueEquipments", true);
				relation.AddEntityFieldPair(CatalogueHeaderFields.CatId, CatalogueEquipmentFields.CatId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogueHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogueEquipmentEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CatalogueHeaderEntity and CatalogueItemDetailEntity over the 1:n relation they have, using the relation between the fields: CatalogueHeader.CatId - CatalogueItemDetail.CatId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogueItemDetailEntityUsingCatId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CatalogueItemDetails", true);
				relation.AddEntityFieldPair(CatalogueHeaderFields.CatId, CatalogueItemDetailFields.CatId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogueHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogueItemDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CatalogueHeaderEntity and CatalogueSupplierEntity over the 1:n relation they have, using the relation between the fields: CatalogueHeader.CatId - CatalogueSupplier.CatId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogueSupplierEntityUsingCatId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CatalogueSuppliers", true);
				relation.AddEntityFieldPair(CatalogueHeaderFields.CatId, CatalogueSupplierFields.CatId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogueHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogueSupplierEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CatalogueHeaderEntity and CatalogueVesselEntity over the 1:n relation they have, using the relation between the fields: CatalogueHeader.CatId - CatalogueVessel.CatId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogueVesselEntityUsingCatId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CatalogueVessels", true);
				relation.AddEntityFieldPair(CatalogueHeaderFields.CatId, CatalogueVesselFields.CatId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogueHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogueVesselEntity", false);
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
	internal static class StaticCatalogueHeaderRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogueAuditLogEntityUsingCatIdStatic = new CatalogueHeaderRelations().CatalogueAuditLogEntityUsingCatId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogueDurationEntityUsingCatIdStatic = new CatalogueHeaderRelations().CatalogueDurationEntityUsingCatId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogueEquipmentEntityUsingCatIdStatic = new CatalogueHeaderRelations().CatalogueEquipmentEntityUsingCatId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogueItemDetailEntityUsingCatIdStatic = new CatalogueHeaderRelations().CatalogueItemDetailEntityUsingCatId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogueSupplierEntityUsingCatIdStatic = new CatalogueHeaderRelations().CatalogueSupplierEntityUsingCatId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogueVesselEntityUsingCatIdStatic = new CatalogueHeaderRelations().CatalogueVesselEntityUsingCatId;

		/// <summary>CTor</summary>
		static StaticCatalogueHeaderRelations()
		{
		}
	}
}
