namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: TemplateItem. </summary>
	public class TemplateItemRelations
	{
		/// <summary>CTor</summary>
		public TemplateItemRelations()
		{
		}

		/// <summary>Gets all relations of the TemplateItemEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Holds only the link to the parent Template. It is the reverse of
			// TemplateRelations.TemplateItemEntityUsingTemplateId, which runs over the same field
			// pair.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.TemplateEntityUsingTemplateId);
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




		/// <summary>Returns a new IEntityRelation object, between TemplateItemEntity and TemplateEntity over the m:1 relation they have, using the relation between the fields: TemplateItem.TemplateId - Template.TemplateId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TemplateEntityUsingTemplateId
		{
			get
			{
				// ManyToOne from the item's side: Template is the primary-key side, so
				// TemplateFields.TemplateId goes first in the pair below.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Template", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.TemplateFields.TemplateId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.TemplateItemFields.TemplateId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateEntity", false );
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateItemEntity", true );
				return relation;
			}
		}

	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticTemplateItemRelations
	{
		/// <summary>
		/// Built once when the static class first loads, then shared, so this instance must be
		/// treated as read-only.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TemplateEntityUsingTemplateIdStatic = new TemplateItemRelations().TemplateEntityUsingTemplateId;

		/// <summary>CTor</summary>
		static StaticTemplateItemRelations()
		{
		}
	}
}
