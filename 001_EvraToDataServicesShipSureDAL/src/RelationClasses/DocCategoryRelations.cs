using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: DocCategory. </summary>
	public class DocCategoryRelations
	{
		/// <summary>CTor</summary>
		public DocCategoryRelations()
		{
		}

		/// <summary>Gets all relations of the DocCategoryEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Every entry joins on the same DocCategory.DctId key, so all six children are found
			// through one PK value.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// Order follows the property declarations; positional consumers expect
			// CompanyCertificate first and TechnicalDocument last.
			toReturn.Add(this.CompanyCertificateEntityUsingDctId);
			// This is the reverse of the DocCategory relation defined on DocAttachment, which uses
			// the same DctId pair but a different relation type.
			toReturn.Add(this.DocAttachmentEntityUsingDctId);
			toReturn.Add(this.DocCategorySecSubModuleMappingEntityUsingDctId);
			toReturn.Add(this.EntOrderStageDocCategoryMappingEntityUsingDctId);
			toReturn.Add(this.ENTTechDocumentEntityUsingDctId);
			toReturn.Add(this.TechnicalDocumentEntityUsingDctId);
			return toReturn;
		}

#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity DocCategory and the entity CompanyCertificateEntity over the 1:n relation they have, using the relation between the fields:
		/// DocCategory.DctId - CompanyCertificate.DctId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyCertificateEntityUsingDctId
		{
			get
			{
				// OneToMany, so "CompanyCertificates" is a collection navigator on DocCategory;
				// true marks DocCategory as the PK start side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CompanyCertificates", true);
				relation.AddEntityFieldPair(DocCategoryFields.DctId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyCertificateFields.DctId);

				// true for DocCategory and false for the child below; the same flag pattern
				// repeats for every relation in this class.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocCategoryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyCertificateEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity DocCategory and the entity DocAttachmentEntity over the 1:n relation they have, using the relation between the fields:
		/// DocCategory.DctId - DocAttachment.DctId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocAttachmentEntityUsingDctId
		{
			get
			{
				// The DocAttachment end of this relation is OneToOne with the sides reversed; both
				// ends must keep the DctId pairing in step.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DocAttachments", true);
				relation.AddEntityFieldPair(DocCategoryFields.DctId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.DocAttachmentFields.DctId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocCategoryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocAttachmentEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity DocCategory and the entity DocCategorySecSubModuleMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// DocCategory.DctId - DocCategorySecSubModuleMapping.DctId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocCategorySecSubModuleMappingEntityUsingDctId
		{
			get
			{
				// Links to the mapping entity between categories and sub-modules; the
				// "DocCategorySecSubModuleMappings" navigator name must match the entity's
				// collection property.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DocCategorySecSubModuleMappings", true);
				relation.AddEntityFieldPair(DocCategoryFields.DctId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.DocCategorySecSubModuleMappingFields.DctId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocCategoryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocCategorySecSubModuleMappingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity DocCategory and the entity EntOrderStageDocCategoryMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// DocCategory.DctId - EntOrderStageDocCategoryMapping.DctId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntOrderStageDocCategoryMappingEntityUsingDctId
		{
			get
			{
				// Same DctId join toward the order-stage mapping entity; only the navigator name
				// and FK entity differ from the other relations.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EntOrderStageDocCategoryMappings", true);
				relation.AddEntityFieldPair(DocCategoryFields.DctId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntOrderStageDocCategoryMappingFields.DctId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocCategoryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntOrderStageDocCategoryMappingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity DocCategory and the entity ENTTechDocumentEntity over the 1:n relation they have, using the relation between the fields:
		/// DocCategory.DctId - ENTTechDocument.DctId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTTechDocumentEntityUsingDctId
		{
			get
			{
				// The navigator "ENTTechDocuments" keeps the upper-case prefix of the entity name
				// and must match it exactly, because navigators are matched by name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ENTTechDocuments", true);
				relation.AddEntityFieldPair(DocCategoryFields.DctId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTTechDocumentFields.DctId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocCategoryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTTechDocumentEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity DocCategory and the entity TechnicalDocumentEntity over the 1:n relation they have, using the relation between the fields:
		/// DocCategory.DctId - TechnicalDocument.DctId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TechnicalDocumentEntityUsingDctId
		{
			get
			{
				// TechnicalDocument is a separate entity from ENTTechDocument, each with its own
				// relation on the same DctId key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "TechnicalDocuments", true);
				relation.AddEntityFieldPair(DocCategoryFields.DctId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.TechnicalDocumentFields.DctId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocCategoryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TechnicalDocumentEntity", false);
				return relation;
			}
		}
		
#endregion

		/// <summary>Gets the IEntityRelation object which represents the relation with the sub type specified.</summary>
		/// <param name="subTypeEntityName">String value which should contain the name of the sub type entity which exposes the IEntityRelation to this entity.</param>
		/// <returns>An IEntityRelation instance if the passed in type is a subtype and the relation exists, otherwise null.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null; DocCategory has no subtypes.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = null;
			return toReturn;
		}

		/// <summary>Gets the super-type relation. This relation exposes and refers to the parent type of this type.</summary>
		/// <returns>An IEntityRelation ready for use.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null; DocCategory has no supertype.
			return null;
		}
	}
}
