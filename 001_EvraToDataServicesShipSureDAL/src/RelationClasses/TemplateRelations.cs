namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Template. </summary>
	public class TemplateRelations
	{
		/// <summary>CTor</summary>
		public TemplateRelations()
		{
		}

		/// <summary>Gets all relations of the TemplateEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Holds only the 1:n link to TemplateItem. The list is new on each call.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.TemplateItemEntityUsingTemplateId);
			return toReturn;
		}

		/// <summary>Returns the relation to the subtype with the name specified. This entity has no subtypes, so null is returned.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the relation to the supertype. This entity has no supertype, so null is returned.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}



		/// <summary>Returns a new IEntityRelation object, between TemplateEntity and TemplateItemEntity over the 1:n relation they have, using the relation between the fields: Template.TemplateId - TemplateItem.TemplateId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TemplateItemEntityUsingTemplateId
		{
			get
			{
				// OneToMany seen from the parent: Template stays on the primary-key side, so the
				// field pair has the same order as in the TemplateItem file, and only the relation
				// type and flags change.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "TemplateItems", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.TemplateFields.TemplateId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.TemplateItemFields.TemplateId);
				// The true flag goes on the Template lookup here because Template is the
				// primary-key side of this relation.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateEntity", true );
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateItemEntity", false );
				return relation;
			}
		}

	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticTemplateRelations
	{
		/// <summary>
		/// Shared instance, built once and reused for syncing; do not change it.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TemplateItemEntityUsingTemplateIdStatic = new TemplateRelations().TemplateItemEntityUsingTemplateId;

		/// <summary>CTor</summary>
		static StaticTemplateRelations()
		{
		}
	}
}
