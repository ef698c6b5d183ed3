using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FormData. </summary>
	public class FormDataRelations
	{
		/// <summary>CTor</summary>
		public FormDataRelations()
		{
		}

		/// <summary>Gets all relations of the FormDataEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>
			{
				this.FormAssignmentEntityUsingAssignmentId
			};
		}
	
		/// <summary>Returns a new IEntityRelation object, between FormDataEntity and FormAssignmentEntity over the m:1 relation they have, using the relation between the fields:
		/// FormData.AssignmentId - FormAssignment.FormAssignmentId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormAssignmentEntityUsingAssignmentId
		{
			get
			{
				// Many FormData rows may point at one FormAssignment; "FormAssignment" is the
				// navigator on FormDataEntity.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "FormAssignment", false);
				// The foreign key is named AssignmentId on FormData but FormAssignmentId on
				// FormAssignment; the pair joins by position, not by name.
				relation.AddEntityFieldPair(FormAssignmentFields.FormAssignmentId, FormDataFields.AssignmentId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormAssignmentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormDataEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation which represents a sub type relationship between the source Entity and a given sub type target</summary>
		/// <param name="subTypeEntityName">The type of the target entity name.</param>
		/// <returns>Relation object with the mapping for the sub type target entity.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// FormData has no sub types, so this always returns null.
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
	internal static class StaticFormDataRelations
	{
		/// <summary>
		/// A single shared instance, created on first use of the class; nothing in it is meant to
		/// be changed after that.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormAssignmentEntityUsingAssignmentIdStatic = new FormDataRelations().FormAssignmentEntityUsingAssignmentId;

		/// <summary>CTor</summary>
		static StaticFormDataRelations()
		{
		}
	}
}
