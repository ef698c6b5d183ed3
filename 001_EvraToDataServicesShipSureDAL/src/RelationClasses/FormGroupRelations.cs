using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FormGroup. </summary>
	public class FormGroupRelations
	{
		/// <summary>CTor</summary>
		public FormGroupRelations()
		{
		}

		/// <summary>Gets all relations of the FormGroupEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>
			{
				this.FormEntityUsingFormId,
				this.FormGroupTableEntityUsingGroupTableId
			};
		}
	
		/// <summary>Returns a new IEntityRelation object, between FormGroupEntity and FormEntity over the m:1 relation they have, using the relation between the fields:
		/// FormGroup.FormId - Form.FormId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormEntityUsingFormId
		{
			get
			{
				// FormGroup is tied to Form and to FormGroupTable by two separate many-to-one
				// relations, and each one joins on its own key.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Form", false);
				relation.AddEntityFieldPair(FormFields.FormId, FormGroupFields.FormId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormGroupEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FormGroupEntity and FormGroupTableEntity over the m:1 relation they have, using the relation between the fields:
		/// FormGroup.GroupTableId - FormGroupTable.GroupTableId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormGroupTableEntityUsingGroupTableId
		{
			get
			{
				// The navigator "FormGroupTable" names the parent; false marks the non-collection
				// side.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "FormGroupTable", false);
				// The key has the same name, GroupTableId, on both sides; the PK side still comes
				// first.
				relation.AddEntityFieldPair(FormGroupTableFields.GroupTableId, FormGroupFields.GroupTableId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormGroupTableEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormGroupEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation which represents a sub type relationship between the source Entity and a given sub type target</summary>
		/// <param name="subTypeEntityName">The type of the target entity name.</param>
		/// <returns>Relation object with the mapping for the sub type target entity.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// FormGroup has no sub types, so the result is always null.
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
	internal static class StaticFormGroupRelations
	{
		/// <summary>
		/// Each static relation is created through its own factory instance, once, the first time
		/// the class is used.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormEntityUsingFormIdStatic = new FormGroupRelations().FormEntityUsingFormId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormGroupTableEntityUsingGroupTableIdStatic = new FormGroupRelations().FormGroupTableEntityUsingGroupTableId;

		/// <summary>CTor</summary>
		static StaticFormGroupRelations()
		{
		}
	}
}
