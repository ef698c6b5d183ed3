using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FormGridLayout. </summary>
	public class FormGridLayoutRelations
	{
		/// <summary>CTor</summary>
		public FormGridLayoutRelations()
		{
		}

		/// <summary>Gets all relations of the FormGridLayoutEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>
			{
				this.FormAssignmentEntityUsingAssignmentId
			};
		}
	
		/// <summary>Returns a new IEntityRelation object, between FormGridLayoutEntity and FormAssignmentEntity over the m:1 relation they have, using the relation between the fields:
		/// FormGridLayout.AssignmentId - FormAssignment.FormAssignmentId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormAssignmentEntityUsingAssignmentId
		{
			get
			{
				// FormGridLayout points at FormAssignment through its own AssignmentId field, in
				// the same way FormData does.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "FormAssignment", false);
				// PK first: FormAssignment.FormAssignmentId pairs with
				// FormGridLayout.AssignmentId, although the names differ.
				relation.AddEntityFieldPair(FormAssignmentFields.FormAssignmentId, FormGridLayoutFields.AssignmentId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormAssignmentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormGridLayoutEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation which represents a sub type relationship between the source Entity and a given sub type target</summary>
		/// <param name="subTypeEntityName">The type of the target entity name.</param>
		/// <returns>Relation object with the mapping for the sub type target entity.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// FormGridLayout has no sub types, so any name gives null.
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
	internal static class StaticFormGridLayoutRelations
	{
		/// <summary>
		/// Built once at type initialisation and shared by all sync code.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormAssignmentEntityUsingAssignmentIdStatic = new FormGridLayoutRelations().FormAssignmentEntityUsingAssignmentId;

		/// <summary>CTor</summary>
		static StaticFormGridLayoutRelations()
		{
		}
	}
}
