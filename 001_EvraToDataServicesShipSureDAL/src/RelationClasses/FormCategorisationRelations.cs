using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FormCategorisation. </summary>
	public class FormCategorisationRelations
	{
		/// <summary>CTor</summary>
		public FormCategorisationRelations()
		{
		}

		/// <summary>Gets all relations of the FormCategorisationEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list is built fresh on each call, and each getter it reads builds a new relation
			// object, so callers may change the list or its relations without affecting later
			// calls.
			return new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>
			{
				this.FormEntityUsingFormId,
				this.FormCategoryEntityUsingFormCategoryId
			};
		}
	
		/// <summary>Returns a new IEntityRelation object, between FormCategorisationEntity and FormEntity over the m:1 relation they have, using the relation between the fields:
		/// FormCategorisation.FormId - Form.FormId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormEntityUsingFormId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Form", false);
				// The primary key field of the "one" side goes first and the foreign key field
				// second; swapping them would reverse the join direction.
				relation.AddEntityFieldPair(FormFields.FormId, FormCategorisationFields.FormId);
				// The second argument is true only for the side that declares this relation, here
				// the FormCategorisation side, and false for the other side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormCategorisationEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FormCategorisationEntity and FormCategoryEntity over the m:1 relation they have, using the relation between the fields:
		/// FormCategorisation.FormCategoryId - FormCategory.FormCategoryId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormCategoryEntityUsingFormCategoryId
		{
			get
			{
				// "FormCategory" is the name of the navigator property on
				// FormCategorisationEntity; false marks the many-to-one side, which does not hold
				// a collection.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "FormCategory", false);
				relation.AddEntityFieldPair(FormCategoryFields.FormCategoryId, FormCategorisationFields.FormCategoryId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormCategoryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormCategorisationEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation which represents a sub type relationship between the source Entity and a given sub type target</summary>
		/// <param name="subTypeEntityName">The type of the target entity name.</param>
		/// <returns>Relation object with the mapping for the sub type target entity.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// FormCategorisation has no sub types here, so every name yields null, including a
			// null or unknown one.
			return null;
		}

		/// <summary>Returns the relation which represents a super type relationship between the source Entity and its super type source entity, if source entity is in an inheritance hierarchy.</summary>
		/// <returns>Relation object with the mapping for the super type source entity, or null if not applicable.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// The entity has no super type, so there is never a relation to return.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticFormCategorisationRelations
	{
		/// <summary>
		/// Each field takes its own new relations factory and is built once, when the class is
		/// first used; because the objects are shared, callers must not change them.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormEntityUsingFormIdStatic = new FormCategorisationRelations().FormEntityUsingFormId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormCategoryEntityUsingFormCategoryIdStatic = new FormCategorisationRelations().FormCategoryEntityUsingFormCategoryId;

		/// <summary>CTor</summary>
		static StaticFormCategorisationRelations()
		{
		}
	}
}
