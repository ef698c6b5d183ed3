using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FormCategory. </summary>
	public class FormCategoryRelations
	{
		/// <summary>CTor</summary>
		public FormCategoryRelations()
		{
		}

		/// <summary>Gets all relations of the FormCategoryEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>
			{
				this.FormCategorisationEntityUsingFormCategoryId
			};
		}
	
		/// <summary>Returns a new IEntityRelation object, between FormCategoryEntity and FormCategorisationEntity over the 1:n relation they have, using the relation between the fields:
		/// FormCategory.FormCategoryId - FormCategorisation.FormCategoryId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormCategorisationEntityUsingFormCategoryId
		{
			get
			{
				// "FormCategorisations" names the collection on FormCategoryEntity; true marks
				// this as the side that holds the collection of related records.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "FormCategorisations", true);
				// The field order is the same as in the matching many-to-one relation on
				// FormCategorisation, PK side first, so both directions join on the same columns.
				relation.AddEntityFieldPair(FormCategoryFields.FormCategoryId, FormCategorisationFields.FormCategoryId);
				// The flags are the reverse of the many-to-one side: the PK entity is the one this
				// relation starts from.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormCategoryEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormCategorisationEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the relation which represents a sub type relationship between the source Entity and a given sub type target</summary>
		/// <param name="subTypeEntityName">The type of the target entity name.</param>
		/// <returns>Relation object with the mapping for the sub type target entity.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// FormCategory takes part in no inheritance hierarchy, so null is returned for any sub
			// type name.
			return null;
		}

		/// <summary>Returns the relation which represents a super type relationship between the source Entity and its super type source entity, if source entity is in an inheritance hierarchy.</summary>
		/// <returns>Relation object with the mapping for the super type source entity, or null if not applicable.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticFormCategoryRelations
	{
		/// <summary>
		/// This is built once at type initialisation and reused for syncing; one shared object
		/// serves every caller.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormCategorisationEntityUsingFormCategoryIdStatic = new FormCategoryRelations().FormCategorisationEntityUsingFormCategoryId;

		/// <summary>CTor</summary>
		static StaticFormCategoryRelations()
		{
		}
	}
}
