using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: EntCatalogSection. </summary>
	public class EntCatalogSectionRelations
	{
		/// <summary>CTor</summary>
		public EntCatalogSectionRelations()
		{
		}

		/// <summary>Gets all relations of the EntCatalogSectionEntity as a list of IEntityRelation objects.</summary>
		public virtual List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// This list is built step by step rather than with an initializer; the order of the
			// adds sets the order of the returned relations.
			List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(EntCatalogItemEntityUsingEcsId);
			// This self relation and the one added after it share the same EcsId to EcsParentId
			// field pair; one sees the children of a section, the other its parent.
			toReturn.Add(EntCatalogSectionEntityUsingEcsParentId);
			toReturn.Add(EntCatalogHeaderEntityUsingEchId);
			toReturn.Add(EntCatalogSectionEntityUsingEcsIdEcsParentId);
			return toReturn;
		}
		
		/// <summary>Returns a new IEntityRelation object, between EntCatalogSectionEntity and EntCatalogItemEntity over the 1:n relation they have, using the relation between the fields: EntCatalogSection.EcsId - EntCatalogItem.EcsId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntCatalogItemEntityUsingEcsId
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EntcatalogItems", true);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntCatalogSectionFields.EcsId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntCatalogItemFields.EcsId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntCatalogSectionEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntCatalogItemEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between EntCatalogSectionEntity and EntCatalogSectionEntity over the 1:n relation they have, using the relation between the fields: EntCatalogSection.EcsId - EntCatalogSection.EcsParentId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntCatalogSectionEntityUsingEcsParentId
		{
			get
			{
				// A section is the PK side toward its child sections, whose EcsParentId holds the
				// parent's EcsId; a top level section has no parent to point at.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EntcatalogSections", true);
				// Both fields belong to the section entity, so the direction comes only from the
				// relation type and the PK side flag.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntCatalogSectionFields.EcsId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntCatalogSectionFields.EcsParentId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntCatalogSectionEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntCatalogSectionEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between EntCatalogSectionEntity and EntCatalogHeaderEntity over the m:1 relation they have, using the relation between the fields: EntCatalogHeader.EchId - EntCatalogSection.EchId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntCatalogHeaderEntityUsingEchId
		{
			get
			{
				// Sections reference their header through EchId, the same key the header uses for
				// its section collection.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EntCatalogHeader", false);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntCatalogHeaderFields.EchId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntCatalogSectionFields.EchId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntCatalogHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntCatalogSectionEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between EntCatalogSectionEntity and EntCatalogSectionEntity over the m:1 relation they have, using the relation between the fields: EntCatalogSection.EcsId - EntCatalogSection.EcsParentId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntCatalogSectionEntityUsingEcsIdEcsParentId
		{
			get
			{
				// Reverse of the child collection relation: the same field pair, but many-to-one
				// with the section as FK side, reaching the single parent section.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EntcatalogSection", false);
				// The parent's EcsId is still listed first as the PK side, matching the child
				// relation, even though this side reads the reference.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntCatalogSectionFields.EcsId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntCatalogSectionFields.EcsParentId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntCatalogSectionEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntCatalogSectionEntity", true);
				return relation;
			}
		}

		/// <summary>Returns an IEntityRelation instance which represents a relation of this entity to a subtype of it. The Direction is always from this entity to the subtype.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Sections have no subtypes, so this always returns null.
			return null;
		}
		
		/// <summary>Returns an IEntityRelation instance which represents a relation of this entity to it's supertype. The Direction is always from subtype to this entity.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Sections have no supertype, so null is always returned.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticEntCatalogSectionRelations
	{
		/// <summary>
		/// Each relation is built once here and shared, so internal syncing works on one fixed
		/// instance per relation.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntCatalogItemEntityUsingEcsIdStatic = new EntCatalogSectionRelations().EntCatalogItemEntityUsingEcsId;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntCatalogSectionEntityUsingEcsParentIdStatic = new EntCatalogSectionRelations().EntCatalogSectionEntityUsingEcsParentId;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntCatalogHeaderEntityUsingEchIdStatic = new EntCatalogSectionRelations().EntCatalogHeaderEntityUsingEchId;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntCatalogSectionEntityUsingEcsIdEcsParentIdStatic = new EntCatalogSectionRelations().EntCatalogSectionEntityUsingEcsIdEcsParentId;
	}
}
