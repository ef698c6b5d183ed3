using System.Collections.Generic;




using System.Data.Common;



using SD.LLBLGen.Pro.ORMSupportClasses;






using System.Linq.Expressions;


using EvraTo.DataServices.ShipSure.DAL;

using EvraTo.DataServices.ShipSure.DAL.HelperClasses;



namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses

{
	/// <summary>Implements the relations factory for the entity: CrewFormFieldTemplateMapping. </summary>

	public class CrewFormFieldTemplateMappingRelations
	{

		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="CrewFormFieldTemplateMappingRelations"/> class.</summary>
		public CrewFormFieldTemplateMappingRelations()
		{
		}
		#endregion

		#region Public Methods
		/// <summary>Returns all IEntityRelation objects, which relationships are defined in this factory, for all relations to other entities, ready to be used. </summary>
		/// <remarks>Be aware that depending on how many relations the entity this factory makes relations for has, calling this method can be expensive.</remarks>
		/// <returns>A list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> relations = new List<IEntityRelation>();
			// The mapping entity holds both foreign keys. It links a contract form field to a
			// contract template through CffId and TmpId.
			relations.Add(this.CrewContractFormFieldEntityUsingCffId);
			relations.Add(this.CrewContractTemplateEntityUsingTmpId);
			return relations;
		}

		
		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between <see cref="CrewFormFieldTemplateMappingEntity"/> and <see cref="CrewContractFormFieldEntity"/> over the m:1 relation they have, using the relation between the fields:
		/// CrewFormFieldTemplateMapping.CffId - CrewContractFormField.CffId</summary>
		public virtual IEntityRelation CrewContractFormFieldEntityUsingCffId
		{
			get
			{
				// ManyToOne, and the false argument is used because the mapping entity is the
				// foreign key side. "CrewContractFormField" must match the property name on the
				// mapping entity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewContractFormField", false);
				// The form field's key comes first as the primary key side, even though the
				// relation starts from the mapping entity.
				relation.AddEntityFieldPair(CrewContractFormFieldFields.CffId, CrewFormFieldTemplateMappingFields.CffId);
				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractFormFieldEntity", false);
				// The true flag marks the mapping entity as the side the relation starts from.
				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewFormFieldTemplateMappingEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between <see cref="CrewFormFieldTemplateMappingEntity"/> and <see cref="CrewContractTemplateEntity"/> over the m:1 relation they have, using the relation between the fields:
		/// CrewFormFieldTemplateMapping.TmpId - CrewContractTemplate.TmpId</summary>
		public virtual IEntityRelation CrewContractTemplateEntityUsingTmpId
		{
			get
			{
				// This is the second ManyToOne from the mapping entity, joining
				// CrewContractTemplate.TmpId to CrewFormFieldTemplateMapping.TmpId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewContractTemplate", false);
				relation.AddEntityFieldPair(CrewContractTemplateFields.TmpId, CrewFormFieldTemplateMappingFields.TmpId);
				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractTemplateEntity", false);
				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewFormFieldTemplateMappingEntity", true);
				return relation;
			}
		}
		#endregion
		
		/// <summary>Gets the inheritance relation object for a subtype in a type hierarchy structure for the subTypeEntityName passed in.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>IEntityRelation instance if subTypeEntityName has a relation with its super type, for the currently used inheritance hierarchy, otherwise null.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returns null for every argument, because no hierarchy exists.
			return null; // No hierarchy
		}

		/// <summary>Gets a relation for this entity to its super type, if this entity is in a type hierarchy and this
		/// subtype has a super type related to it. Otherwise null is returned</summary>
		/// <returns>super type IEntityRelation or null if there isn't a supertype for the entity the factory is for</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null; // No hierarchy
		}
		#endregion
	}
}
