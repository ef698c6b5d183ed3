using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Form. </summary>
	public class FormRelations
	{
		/// <summary>CTor</summary>
		public FormRelations()
		{
		}

		/// <summary>Gets all relations of the FormEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Form is the PK side of seven one-to-many relations, each joining Form.FormId to a
			// FormId field on the child entity. The list order follows the property order and
			// nothing here depends on it.
			return new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>
			{
				this.FormAssignmentEntityUsingFormId,
				this.FormCategorisationEntityUsingFormId,
				this.FormGroupEntityUsingFormId,
				this.FormTemplateArrangementEntityUsingFormId,
				this.FormVesselAllocationEntityUsingFormId,
				this.PpmJobLayoutEntityUsingFormId,
				this.PMSLibraryReportFormEntityUsingFormId
			};
		}
	
		/// <summary>Returns a new IEntityRelation object, between FormEntity and FormAssignmentEntity over the 1:n relation they have, using the relation between the fields:
		/// Form.FormId - FormAssignment.FormId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormAssignmentEntityUsingFormId
		{
			get
			{
				// Form and FormParentTable each have a navigator named "FormAssignments"; they are
				// told apart by which entity declares them and by the key used.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "FormAssignments", true);
				relation.AddEntityFieldPair(FormFields.FormId, FormAssignmentFields.FormId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormAssignmentEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FormEntity and FormCategorisationEntity over the 1:n relation they have, using the relation between the fields:
		/// Form.FormId - FormCategorisation.FormId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormCategorisationEntityUsingFormId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "FormCategorisations", true);
				// This mirrors FormCategorisation.FormEntityUsingFormId with the same field pair;
				// both must change together if the key changes.
				relation.AddEntityFieldPair(FormFields.FormId, FormCategorisationFields.FormId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormCategorisationEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FormEntity and FormGroupEntity over the 1:n relation they have, using the relation between the fields:
		/// Form.FormId - FormGroup.FormId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormGroupEntityUsingFormId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "FormGroups", true);
				// This mirrors FormGroup.FormEntityUsingFormId and uses the same FormId pair.
				relation.AddEntityFieldPair(FormFields.FormId, FormGroupFields.FormId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormGroupEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FormEntity and FormTemplateArrangementEntity over the 1:n relation they have, using the relation between the fields:
		/// Form.FormId - FormTemplateArrangement.FormId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormTemplateArrangementEntityUsingFormId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "FormTemplateArrangements", true);
				// The join is always on Form.FormId, with the PK side first, just as in the other
				// relations of this class.
				relation.AddEntityFieldPair(FormFields.FormId, FormTemplateArrangementFields.FormId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormTemplateArrangementEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FormEntity and FormVesselAllocationEntity over the 1:n relation they have, using the relation between the fields:
		/// Form.FormId - FormVesselAllocation.FormId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormVesselAllocationEntityUsingFormId
		{
			get
			{
				// Each navigator name must match the collection property on FormEntity; renaming
				// one here without the other breaks the mapping.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "FormVesselAllocations", true);
				relation.AddEntityFieldPair(FormFields.FormId, FormVesselAllocationFields.FormId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormVesselAllocationEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FormEntity and PpmJobLayoutEntity over the 1:n relation they have, using the relation between the fields:
		/// Form.FormId - PpmJobLayout.FormId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmJobLayoutEntityUsingFormId
		{
			get
			{
				// The PpmJobLayout rows for a form are reached through this collection, keyed by
				// FormId.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PpmJobLayouts", true);
				relation.AddEntityFieldPair(FormFields.FormId, PpmJobLayoutFields.FormId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobLayoutEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FormEntity and PMSLibraryReportFormEntity over the 1:n relation they have, using the relation between the fields:
		/// Form.FormId - PMSLibraryReportForm.FormId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryReportFormEntityUsingFormId
		{
			get
			{
				// The name is written "PMSLibraryReportForms", in this casing, to match the entity
				// name PMSLibraryReportForm.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PMSLibraryReportForms", true);
				relation.AddEntityFieldPair(FormFields.FormId, PMSLibraryReportFormFields.FormId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryReportFormEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the relation which represents a sub type relationship between the source Entity and a given sub type target</summary>
		/// <param name="subTypeEntityName">The type of the target entity name.</param>
		/// <returns>Relation object with the mapping for the sub type target entity.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Form has no sub types, so every name gives null.
			return null;
		}

		/// <summary>Returns the relation which represents a super type relationship between the source Entity and its super type source entity, if source entity is in an inheritance hierarchy.</summary>
		/// <returns>Relation object with the mapping for the super type source entity, or null if not applicable.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Form has no super type, so the result is always null.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticFormRelations
	{
		/// <summary>
		/// Each relation field is built once from a new FormRelations at type initialisation; all
		/// seven are shared and must not be changed.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormAssignmentEntityUsingFormIdStatic = new FormRelations().FormAssignmentEntityUsingFormId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormCategorisationEntityUsingFormIdStatic = new FormRelations().FormCategorisationEntityUsingFormId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormGroupEntityUsingFormIdStatic = new FormRelations().FormGroupEntityUsingFormId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormTemplateArrangementEntityUsingFormIdStatic = new FormRelations().FormTemplateArrangementEntityUsingFormId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormVesselAllocationEntityUsingFormIdStatic = new FormRelations().FormVesselAllocationEntityUsingFormId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmJobLayoutEntityUsingFormIdStatic = new FormRelations().PpmJobLayoutEntityUsingFormId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryReportFormEntityUsingFormIdStatic = new FormRelations().PMSLibraryReportFormEntityUsingFormId;

		/// <summary>CTor</summary>
		static StaticFormRelations()
		{
		}
	}
}
