using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: EntCatalogItem. </summary>
	public class EntCatalogItemRelations
	{
		/// <summary>CTor</summary>
		public EntCatalogItemRelations()
		{
		}

		/// <summary>Gets all relations of the EntCatalogItemEntity as a list of IEntityRelation objects.</summary>
		public virtual List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The item sits on both sides: parent of supplier items, and child of header, section,
			// dangerous goods lookup and shelf life attribute lookup.
			return new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> {	EntCatalogSupItemEntityUsingEciId, EntCatalogHeaderEntityUsingEchId, EntCatalogSectionEntityUsingEcsId, DangerousGoodsLookupEntityUsingDglId, PpmAttributeLookupEntityUsingMlaIdShelfLifeDuration };
		}
		
		/// <summary>Returns a new IEntityRelation object, between EntCatalogItemEntity and EntCatalogSupItemEntity over the 1:n relation they have, using the relation between the fields: EntCatalogItem.EciId - EntCatalogSupItem.EciId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntCatalogSupItemEntityUsingEciId
		{
			get
			{
				// The item is the PK side here, so true is passed, and supplier items reference it
				// through EciId.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EntcatalogSupItems", true);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntCatalogItemFields.EciId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntCatalogSupItemFields.EciId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntCatalogItemEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntCatalogSupItemEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between EntCatalogItemEntity and EntCatalogHeaderEntity over the m:1 relation they have, using the relation between the fields: EntCatalogHeader.EchId - EntCatalogItem.EchId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntCatalogHeaderEntityUsingEchId
		{
			get
			{
				// Mirror of the header's item relation: the same field pair, but built as
				// many-to-one with the item as FK side, so the navigator is the single
				// "EntCatalogHeader".
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EntCatalogHeader", false);
				// Field order stays PK side first even in a many-to-one, so the header field comes
				// before the item field.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntCatalogHeaderFields.EchId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntCatalogItemFields.EchId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntCatalogHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntCatalogItemEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between EntCatalogItemEntity and EntCatalogSectionEntity over the m:1 relation they have, using the relation between the fields: EntCatalogSection.EcsId - EntCatalogItem.EcsId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntCatalogSectionEntityUsingEcsId
		{
			get
			{
				// An item points at one section through EcsId; the navigator name
				// "EntcatalogSection" must match the item entity's property.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EntcatalogSection", false);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntCatalogSectionFields.EcsId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntCatalogItemFields.EcsId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntCatalogSectionEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntCatalogItemEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EntCatalogItemEntity and DangerousGoodsLookupEntity over the m:1 relation they have, using the relation between the fields: DangerousGoodsLookup.DglId - EntCatalogItem.DglId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DangerousGoodsLookupEntityUsingDglId
		{
			get
			{
				// The item holds DglId as a foreign key to the dangerous goods lookup, making each
				// item refer to at most one lookup row.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "DangerousGoodsLookup", false);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.DangerousGoodsLookupFields.DglId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntCatalogItemFields.DglId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DangerousGoodsLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntCatalogItemEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between EntCatalogItemEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - EntCatalogItem.MlaIdShelfLifeDuration</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAttributeLookupEntityUsingMlaIdShelfLifeDuration
		{
			get
			{
				// The FK field MlaIdShelfLifeDuration on the item refers to MlaId on the attribute
				// lookup, so this lookup supplies the shelf life duration value.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookup", false);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmAttributeLookupFields.MlaId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntCatalogItemFields.MlaIdShelfLifeDuration);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntCatalogItemEntity", true);
				return relation;
			}
		}

		/// <summary>Returns an IEntityRelation instance which represents a relation of this entity to a subtype of it. The Direction is always from this entity to the subtype.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The item entity has no subtypes, so this is always null.
			return null;
		}
		
		/// <summary>Returns an IEntityRelation instance which represents a relation of this entity to it's supertype. The Direction is always from subtype to this entity.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// No supertype exists for the item, so null is always returned.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticEntCatalogItemRelations
	{
		/// <summary>
		/// Static copies let internal syncing reuse one instance per relation rather than creating
		/// a new one each time.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntCatalogSupItemEntityUsingEciIdStatic = new EntCatalogItemRelations().EntCatalogSupItemEntityUsingEciId;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntCatalogHeaderEntityUsingEchIdStatic = new EntCatalogItemRelations().EntCatalogHeaderEntityUsingEchId;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntCatalogSectionEntityUsingEcsIdStatic = new EntCatalogItemRelations().EntCatalogSectionEntityUsingEcsId;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DangerousGoodsLookupEntityUsingDglIdStatic = new EntCatalogItemRelations().DangerousGoodsLookupEntityUsingDglId;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAttributeLookupEntityUsingMlaIdShelfLifeDurationStatic = new EntCatalogItemRelations().PpmAttributeLookupEntityUsingMlaIdShelfLifeDuration;
	}
}
