namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FormTemplateControl. </summary>
	public class FormTemplateControlRelations
	{
		/// <summary>CTor</summary>
		public FormTemplateControlRelations()
		{
		}

		/// <summary>Gets all relations of the FormTemplateControlEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. The return value is never null.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The order of the list follows the order of the Add calls; callers that index into it
			// depend on that order.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.FormTemplateControlsContentEntityUsingFormTemplateControlId);
			toReturn.Add(this.FormTemplateEntityUsingFormTemplateId);
			return toReturn;
		}
		

		/// <summary>Returns the IEntityRelation object for the 1:n related collection of (sub) type FormTemplateControlsContent using FormTemplateControl.FormTemplateControlId - FormTemplateControlsContent.FormTemplateControlId .</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormTemplateControlsContentEntityUsingFormTemplateControlId
		{
			get
			{
				// The true flag marks this entity as the owner of the one-to-many side; the
				// navigator name is plural because it names a collection.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FormTemplateControlsContents", true);

				// Primary key of the control first, then the foreign key held by each content row.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FormTemplateControlFields.FormTemplateControlId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FormTemplateControlsContentFields.FormTemplateControlId);
				// On a one-to-many relation the primary key side gets the true flag and the
				// foreign key side false, the reverse of the many-to-one getters.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormTemplateControlEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormTemplateControlsContentEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation object for the n:1 related FormTemplate using FormTemplateControl.FormTemplateId - FormTemplate.FormTemplateId .</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormTemplateEntityUsingFormTemplateId
		{
			get	
			{ 
				// This is the many-to-one mirror of the one-to-many relation declared on the
				// template side, keyed on the same pair of fields.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "FormTemplate", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FormTemplateFields.FormTemplateId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FormTemplateControlFields.FormTemplateId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormTemplateEntity", false);
				// The true flag sits on the foreign key side here because this entity holds
				// FormTemplateId.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormTemplateControlEntity", true);
				return relation;
			}
		}
		#region Custom FormTemplateControlRelations code

		/// <summary>Returns always null as FormTemplateControlEntity is not a subtype of another entity type.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance hierarchy exists for this entity, so callers always get null back,
			// whatever subtype name is passed.
			return null;
		}

		/// <summary>Returns always null as FormTemplateControlEntity is not a subtype of another entity type.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticFormTemplateControlRelations
	{
		/// <summary>
		/// Shared single instances; they must be treated as read-only because every caller holds
		/// the same object.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormTemplateControlsContentEntityUsingFormTemplateControlIdStatic = new FormTemplateControlRelations().FormTemplateControlsContentEntityUsingFormTemplateControlId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormTemplateEntityUsingFormTemplateIdStatic = new FormTemplateControlRelations().FormTemplateEntityUsingFormTemplateId;

		/// <summary>CTor</summary>
		static StaticFormTemplateControlRelations()
		{
		}
	}
}
