namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FormTemplateArrangement. </summary>
	public class FormTemplateArrangementRelations
	{
		/// <summary>CTor</summary>
		public FormTemplateArrangementRelations()
		{
		}

		/// <summary>Gets all relations of the FormTemplateArrangementEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. The return value is never null.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Each call builds new relation objects through the property getters, so callers may
			// alter the returned list and its items without touching any shared instance.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.FormEntityUsingFormId);
			toReturn.Add(this.FormTemplateEntityUsingTemplateId);
			return toReturn;
		}
		

		/// <summary>Returns the IEntityRelation object for the n:1 related Form using Form.FormId - FormTemplateArrangement.FormId .</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormEntityUsingFormId
		{
			get	
			{ 
				// The false flag marks this side as not owning the relation; "Form" is the
				// navigator name the related entity is reached by from this entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Form", false);
				// The primary key field comes first and the foreign key field second; swapping
				// them would join the wrong way round.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FormFields.FormId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FormTemplateArrangementFields.FormId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormEntity", false);
				// The true flag on the foreign key side matches this entity being the one that
				// holds FormId.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormTemplateArrangementEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation object for the n:1 related FormTemplate using FormTemplate.FormTemplateId - FormTemplateArrangement.TemplateId .</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormTemplateEntityUsingTemplateId
		{
			get	
			{ 
				// Many arrangements may point at one template; the foreign key here is TemplateId,
				// not a field named FormTemplateId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "FormTemplate", false);
				// The key names differ on each side, so the pair must name FormTemplateId against
				// TemplateId exactly.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FormTemplateFields.FormTemplateId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FormTemplateArrangementFields.TemplateId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormTemplateEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormTemplateArrangementEntity", true);
				return relation;
			}
		}
		#region Custom FormTemplateArrangementRelations code

		/// <summary>Returns always null as FormTemplateArrangementEntity is not a subtype of another entity type.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance hierarchy exists for this entity, so callers must handle a null
			// result for any subtype name, including null or empty.
			return null;
		}

		/// <summary>Returns always null as FormTemplateArrangementEntity is not a subtype of another entity type.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticFormTemplateArrangementRelations
	{
		/// <summary>
		/// Built once at type initialisation and shared; code that uses these static instances must
		/// not change them, since every user sees the same object.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormEntityUsingFormIdStatic = new FormTemplateArrangementRelations().FormEntityUsingFormId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormTemplateEntityUsingTemplateIdStatic = new FormTemplateArrangementRelations().FormTemplateEntityUsingTemplateId;

		/// <summary>CTor</summary>
		static StaticFormTemplateArrangementRelations()
		{
		}
	}
}
