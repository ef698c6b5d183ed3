using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: EntCatalogHeader. </summary>
	public class EntCatalogHeaderRelations
	{
		/// <summary>CTor</summary>
		public EntCatalogHeaderRelations()
		{
		}

		/// <summary>Gets all relations of the EntCatalogHeaderEntity as a list of IEntityRelation objects.</summary>
		public virtual List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list holds every relation property below, each built fresh on this call; a
			// relation added as a property but left out here is not returned by this method.
			return new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> {	EntCatalogAuditLogEntityUsingEchId, EntCatalogCategoryEntityUsingEchId, EntCatalogItemEntityUsingEchId, EntCatalogSectionEntityUsingEchId, EntCatalogSupplierEntityUsingEchId, EntCatalogueAccCompanyEntityUsingEchId, PpmmakerEntityUsingEchMaker };
		}
		
		/// <summary>Returns a new IEntityRelation object, between EntCatalogHeaderEntity and EntCatalogAuditLogEntity over the 1:n relation they have, using the relation between the fields: EntCatalogHeader.EchId - EntCatalogAuditLog.EchId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntCatalogAuditLogEntityUsingEchId
		{
			get
			{
				// The string names the navigator on the header that holds the audit log
				// collection, and true marks the header as the primary key side of this 1:n link.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EntCatalogAuditLogs", true);
				// The first field is always the primary key side and the second the foreign key
				// side; swapping them would reverse the direction of the join.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntCatalogHeaderFields.EchId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntCatalogAuditLogFields.EchId);
				// true is passed for the header because it is the PK side here; in the many-to-one
				// relations the same flag moves to the FK side entity.
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntCatalogHeaderEntity", true);
				// The names passed here must match the entity names the inheritance provider
				// knows, or no inheritance info is found for that side.
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntCatalogAuditLogEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between EntCatalogHeaderEntity and EntCatalogCategoryEntity over the 1:n relation they have, using the relation between the fields: EntCatalogHeader.EchId - EntCatalogCategory.EchId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntCatalogCategoryEntityUsingEchId
		{
			get
			{
				// "EntCatalogCategories" must match the name of the collection navigator on the
				// header entity, since the mapper syncs related records by this name.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EntCatalogCategories", true);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntCatalogHeaderFields.EchId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntCatalogCategoryFields.EchId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntCatalogHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntCatalogCategoryEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between EntCatalogHeaderEntity and EntCatalogItemEntity over the 1:n relation they have, using the relation between the fields: EntCatalogHeader.EchId - EntCatalogItem.EchId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntCatalogItemEntityUsingEchId
		{
			get
			{
				// The navigator name is spelled "EntcatalogItems" with a lower case c, unlike the
				// relation property; it must stay as the entity spells it.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EntcatalogItems", true);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntCatalogHeaderFields.EchId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntCatalogItemFields.EchId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntCatalogHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntCatalogItemEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between EntCatalogHeaderEntity and EntCatalogSectionEntity over the 1:n relation they have, using the relation between the fields: EntCatalogHeader.EchId - EntCatalogSection.EchId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntCatalogSectionEntityUsingEchId
		{
			get
			{
				// Sections link to the header by EchId as well as to each other by parent id, so a
				// section is reachable both from its header and from its parent section.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EntcatalogSections", true);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntCatalogHeaderFields.EchId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntCatalogSectionFields.EchId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntCatalogHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntCatalogSectionEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between EntCatalogHeaderEntity and EntCatalogSupplierEntity over the 1:n relation they have, using the relation between the fields: EntCatalogHeader.EchId - EntCatalogSupplier.EchId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntCatalogSupplierEntityUsingEchId
		{
			get
			{
				// Same 1:n pattern as the other header children: header EchId is the key, supplier
				// EchId the reference.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EntcatalogSuppliers", true);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntCatalogHeaderFields.EchId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntCatalogSupplierFields.EchId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntCatalogHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntCatalogSupplierEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between EntCatalogHeaderEntity and EntCatalogueAccCompanyEntity over the 1:n relation they have, using the relation between the fields: EntCatalogHeader.EchId - EntCatalogueAccCompany.EchId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntCatalogueAccCompanyEntityUsingEchId
		{
			get
			{
				// Links company account rows to the header through EchId; the navigator name keeps
				// the "Entcatalogue" spelling of the entity.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EntcatalogueAccCompanies", true);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntCatalogHeaderFields.EchId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntCatalogueAccCompanyFields.EchId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntCatalogHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntCatalogueAccCompanyEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between EntCatalogHeaderEntity and PpmmakerEntity over the m:1 relation they have, using the relation between the fields: EntCatalogHeader.EchMaker - Ppmmaker.CmpId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmmakerEntityUsingEchMaker
		{
			get
			{
				// This is the only many-to-one relation of the header: false marks the header as
				// the FK side, and "Ppmmaker" is the single related entity navigator.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Ppmmaker", false);
				// Here the maker's CmpId comes first as the PK side and the header's EchMaker is
				// the foreign key, so the header holds the reference rather than the maker.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmmakerFields.CmpId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntCatalogHeaderFields.EchMaker);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmmakerEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntCatalogHeaderEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns an IEntityRelation instance which represents a relation of this entity to a subtype of it. The Direction is always from this entity to the subtype.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The header takes part in no inheritance hierarchy, so there is never a subtype
			// relation, whatever name is passed.
			return null;
		}
		
		/// <summary>Returns an IEntityRelation instance which represents a relation of this entity to it's supertype. The Direction is always from subtype to this entity.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// With no supertype, null is always returned.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticEntCatalogHeaderRelations
	{
		/// <summary>
		/// Each static field is built once from a new relations instance and then shared, so
		/// callers reuse the same relation object instead of building one per sync.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntCatalogAuditLogEntityUsingEchIdStatic = new EntCatalogHeaderRelations().EntCatalogAuditLogEntityUsingEchId;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntCatalogCategoryEntityUsingEchIdStatic = new EntCatalogHeaderRelations().EntCatalogCategoryEntityUsingEchId;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntCatalogItemEntityUsingEchIdStatic = new EntCatalogHeaderRelations().EntCatalogItemEntityUsingEchId;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntCatalogSectionEntityUsingEchIdStatic = new EntCatalogHeaderRelations().EntCatalogSectionEntityUsingEchId;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntCatalogSupplierEntityUsingEchIdStatic = new EntCatalogHeaderRelations().EntCatalogSupplierEntityUsingEchId;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntCatalogueAccCompanyEntityUsingEchIdStatic = new EntCatalogHeaderRelations().EntCatalogueAccCompanyEntityUsingEchId;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmmakerEntityUsingEchMakerStatic = new EntCatalogHeaderRelations().PpmmakerEntityUsingEchMaker;
	}
}
