namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FormTemplate. </summary>
	public class FormTemplateRelations
	{
		/// <summary>CTor</summary>
		public FormTemplateRelations()
		{
		}

		/// <summary>Gets all relations of the FormTemplateEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. The return value is never null.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// Two one-to-many relations are listed, each keyed on FormTemplateId but joined to a
			// differently named foreign key column.
			toReturn.Add(this.FormTemplateArrangementEntityUsingTemplateId);
			toReturn.Add(this.FormTemplateControlEntityUsingFormTemplateId);
			return toReturn;
		}
		

		/// <summary>Returns the IEntityRelation object for the 1:n related collection of (sub) type FormTemplateArrangement using FormTemplate.FormTemplateId - FormTemplateArrangement.TemplateId .</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormTemplateArrangementEntityUsingTemplateId
		{
			get
			{
				// The plural navigator "FormTemplateArrangements" names the collection reached
				// from a template.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FormTemplateArrangements", true);

				// The foreign key on the arrangement side is TemplateId, so this pair differs from
				// the control relation below.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FormTemplateFields.FormTemplateId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FormTemplateArrangementFields.TemplateId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormTemplateEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormTemplateArrangementEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation object for the 1:n related collection of (sub) type FormTemplateControl using FormTemplate.FormTemplateId - FormTemplateControl.FormTemplateId .</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormTemplateControlEntityUsingFormTemplateId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FormTemplateControls", true);

				// Here both sides use a field named FormTemplateId, unlike the arrangement
				// relation above.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FormTemplateFields.FormTemplateId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FormTemplateControlFields.FormTemplateId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormTemplateEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormTemplateControlEntity", false);
				return relation;
			}
		}
		#region Custom FormTemplateRelations code

		/// <summary>Returns always null as FormTemplateEntity is not a subtype of another entity type.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance hierarchy exists for this entity, so callers always get null back.
			return null;
		}

		/// <summary>Returns always null as FormTemplateEntity is not a subtype of another entity type.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticFormTemplateRelations
	{
		/// <summary>
		/// Each static field creates its own factory instance; the values are shared after type
		/// initialisation and must not be changed.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormTemplateArrangementEntityUsingTemplateIdStatic = new FormTemplateRelations().FormTemplateArrangementEntityUsingTemplateId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormTemplateControlEntityUsingFormTemplateIdStatic = new FormTemplateRelations().FormTemplateControlEntityUsingFormTemplateId;

		/// <summary>CTor</summary>
		static StaticFormTemplateRelations()
		{
		}
	}
}
