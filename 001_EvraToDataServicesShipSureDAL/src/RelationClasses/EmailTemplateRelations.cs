namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	
	/// <summary>Implements the relations factory for the entity: EmailTemplate. </summary>
	public class EmailTemplateRelations
	{
		/// <summary>Returns a new IEntityRelation object, between EmailTemplateEntity and CrewFormTemplateEntity over the 1:n relation they have, using the relation between the fields: EmailTemplate.EmtId - CrewFormTemplate.EmtId</summary>
		public virtual IEntityRelation CrewFormTemplateEntityUsingEmtId
		{
			get
			{
				// One email template can be linked to many crew form templates, and
				// "CrewFormTemplates" names that collection.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewFormTemplates", true);
				// The template's EmtId is the primary key side; the crew form template holds the
				// matching EmtId as its foreign key.
				relation.AddEntityFieldPair(EmailTemplateFields.EmtId, CrewFormTemplateFields.EmtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EmailTemplateEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewFormTemplateEntity", false);
	
				return relation;
			}
		}

		/// <summary>CTor</summary>
		public EmailTemplateRelations()
		{
		}

		/// <summary>Gets all relations of the EmailTemplateEntity as a list with IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> relations = new List<IEntityRelation>();
			// This is the only relation the entity has, so the list always holds exactly one item.
			relations.Add(CrewFormTemplateEntityUsingEmtId);
			return relations;
		}

		/// <summary>Gets a new IEntityRelation object which represents the relation the entity with the name specified has with its supertype.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to produce the supertype relation for.</param>
		/// <returns>IEntityRelation if subTypeEntityName points to an existing subtype entity and that entity has a supertype, otherwise null </returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
	
		/// <summary>Gets a new IEntityRelation object which represents the relation this entity has with its supertype.</summary>
		/// <returns>IEntityRelation if this entity has a supertype, otherwise null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticEmailTemplateRelations
	{
		/// <summary>
		/// This shared instance is built once through a new relations object, so it is separate
		/// from the objects the property returns later.
		/// </summary>
		internal static readonly IEntityRelation CrewFormTemplateEntityUsingEmtIdStatic = new EmailTemplateRelations().CrewFormTemplateEntityUsingEmtId;

	}
}
