using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FormParentTable. </summary>
	public class FormParentTableRelations
	{
		/// <summary>CTor</summary>
		public FormParentTableRelations()
		{
		}

		/// <summary>Gets all relations of the FormParentTableEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>
			{
				this.FormAssignmentEntityUsingParentTableId
			};
		}
	
		/// <summary>Returns a new IEntityRelation object, between FormParentTableEntity and FormAssignmentEntity over the 1:n relation they have, using the relation between the fields:
		/// FormParentTable.FormParentId - FormAssignment.ParentTableId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormAssignmentEntityUsingParentTableId
		{
			get
			{
				// "FormAssignments" is the collection on FormParentTableEntity, which holds every
				// assignment that points at it.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "FormAssignments", true);
				// The PK is FormParentTable.FormParentId and the FK is
				// FormAssignment.ParentTableId; the names differ, and the pair order decides the
				// join.
				relation.AddEntityFieldPair(FormParentTableFields.FormParentId, FormAssignmentFields.ParentTableId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormParentTableEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormAssignmentEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the relation which represents a sub type relationship between the source Entity and a given sub type target</summary>
		/// <param name="subTypeEntityName">The type of the target entity name.</param>
		/// <returns>Relation object with the mapping for the sub type target entity.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// FormParentTable has no sub types, so this always returns null.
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
	internal static class StaticFormParentTableRelations
	{
		/// <summary>
		/// Created once, the first time the class is used, and shared internally for syncing.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormAssignmentEntityUsingParentTableIdStatic = new FormParentTableRelations().FormAssignmentEntityUsingParentTableId;

		/// <summary>CTor</summary>
		static StaticFormParentTableRelations()
		{
		}
	}
}
