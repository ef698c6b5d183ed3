using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FormGroupTable. </summary>
	public class FormGroupTableRelations
	{
		/// <summary>CTor</summary>
		public FormGroupTableRelations()
		{
		}

		/// <summary>Gets all relations of the FormGroupTableEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>
			{
				this.FormGroupEntityUsingGroupTableId
			};
		}
	
		/// <summary>Returns a new IEntityRelation object, between FormGroupTableEntity and FormGroupEntity over the 1:n relation they have, using the relation between the fields:
		/// FormGroupTable.GroupTableId - FormGroup.GroupTableId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormGroupEntityUsingGroupTableId
		{
			get
			{
				// This is the reverse of FormGroup.FormGroupTableEntityUsingGroupTableId; the
				// collection "FormGroups" sits on FormGroupTableEntity.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "FormGroups", true);
				relation.AddEntityFieldPair(FormGroupTableFields.GroupTableId, FormGroupFields.GroupTableId);
				// True on the PK side because this relation is declared from FormGroupTable.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormGroupTableEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormGroupEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the relation which represents a sub type relationship between the source Entity and a given sub type target</summary>
		/// <param name="subTypeEntityName">The type of the target entity name.</param>
		/// <returns>Relation object with the mapping for the sub type target entity.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance hierarchy, so null is returned for any name.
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
	internal static class StaticFormGroupTableRelations
	{
		/// <summary>
		/// A shared instance built once; it is reused for syncing rather than rebuilt.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormGroupEntityUsingGroupTableIdStatic = new FormGroupTableRelations().FormGroupEntityUsingGroupTableId;

		/// <summary>CTor</summary>
		static StaticFormGroupTableRelations()
		{
		}
	}
}
