using System.Collections.Generic;




using System.Data.Common;



using SD.LLBLGen.Pro.ORMSupportClasses;






using System.Linq.Expressions;


using EvraTo.DataServices.ShipSure.DAL;

using EvraTo.DataServices.ShipSure.DAL.HelperClasses;



namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses

{
	/// <summary>Implements the relations factory for the entity: CrewFormTemplate. </summary>

	public class CrewFormTemplateRelations
	{

		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="CrewFormTemplateRelations"/> class.</summary>
		public CrewFormTemplateRelations()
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
			// This list mixes directions. The first relation is one-to-many, from this template to
			// its vessel mappings, and the next two are many-to-one, to the email template and the
			// template type.
			relations.Add(this.CrewFormTemplateVesselMappingEntityUsingCftId);
			relations.Add(this.EmailTemplateEntityUsingEmtId);
			relations.Add(this.CrewFormTemplateTypeEntityUsingFttId);
			return relations;
		}

		
		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between <see cref="CrewFormTemplateEntity"/> and <see cref="CrewFormTemplateVesselMappingEntity"/> over the 1:n relation they have, using the relation between the fields:
		/// CrewFormTemplate.CftId - CrewFormTemplateVesselMapping.CftId</summary>
		public virtual IEntityRelation CrewFormTemplateVesselMappingEntityUsingCftId
		{
			get
			{
				// The template is the primary key side for its vessel mappings. The
				// "CrewFormTemplateVesselMappings" name must match the collection property.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewFormTemplateVesselMappings", true);
				relation.AddEntityFieldPair(CrewFormTemplateFields.CftId, CrewFormTemplateVesselMappingFields.CftId);
				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewFormTemplateEntity", true);
				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewFormTemplateVesselMappingEntity", false);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between <see cref="CrewFormTemplateEntity"/> and <see cref="EmailTemplateEntity"/> over the m:1 relation they have, using the relation between the fields:
		/// CrewFormTemplate.EmtId - EmailTemplate.EmtId</summary>
		public virtual IEntityRelation EmailTemplateEntityUsingEmtId
		{
			get
			{
				// ManyToOne, and the false argument is used because the form template holds EmtId.
				// The join is EmailTemplate.EmtId = CrewFormTemplate.EmtId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EmailTemplate", false);
				relation.AddEntityFieldPair(EmailTemplateFields.EmtId, CrewFormTemplateFields.EmtId);
				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EmailTemplateEntity", false);
				// The form template is marked true as the side this relation starts from, even
				// though it is the foreign key side here.
				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewFormTemplateEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between <see cref="CrewFormTemplateEntity"/> and <see cref="CrewFormTemplateTypeEntity"/> over the m:1 relation they have, using the relation between the fields:
		/// CrewFormTemplate.FttId - CrewFormTemplateType.FttId</summary>
		public virtual IEntityRelation CrewFormTemplateTypeEntityUsingFttId
		{
			get
			{
				// The FttId foreign key is on the form template, so the template type is the
				// primary key side and is listed first.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewFormTemplateType", false);
				relation.AddEntityFieldPair(CrewFormTemplateTypeFields.FttId, CrewFormTemplateFields.FttId);
				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewFormTemplateTypeEntity", false);
				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewFormTemplateEntity", true);
				return relation;
			}
		}
		#endregion
		
		/// <summary>Gets the inheritance relation object for a subtype in a type hierarchy structure for the subTypeEntityName passed in.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>IEntityRelation instance if subTypeEntityName has a relation with its super type, for the currently used inheritance hierarchy, otherwise null.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because form template has no inheritance hierarchy.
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
