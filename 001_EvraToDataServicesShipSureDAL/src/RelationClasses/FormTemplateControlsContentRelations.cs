namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FormTemplateControlsContent. </summary>
	public class FormTemplateControlsContentRelations
	{
		/// <summary>CTor</summary>
		public FormTemplateControlsContentRelations()
		{
		}

		/// <summary>Gets all relations of the FormTemplateControlsContentEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. The return value is never null.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// Only one relation is listed, so the returned list always has exactly one item.
			toReturn.Add(this.FormTemplateControlEntityUsingFormTemplateControlId);
			return toReturn;
		}
		

		/// <summary>Returns the IEntityRelation object for the n:1 related FormTemplateControl using FormTemplateControl.FormTemplateControlId - FormTemplateControlsContent.FormTemplateControlId .</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormTemplateControlEntityUsingFormTemplateControlId
		{
			get	
			{ 
				// Many content rows map to one control, joined through FormTemplateControlId on
				// both sides.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "FormTemplateControl", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FormTemplateControlFields.FormTemplateControlId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FormTemplateControlsContentFields.FormTemplateControlId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormTemplateControlEntity", false);
				// The true flag on the foreign key side matches this entity holding the
				// FormTemplateControlId column.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormTemplateControlsContentEntity", true);
				return relation;
			}
		}
		#region Custom FormTemplateControlsContentRelations code

		/// <summary>Returns always null as FormTemplateControlsContentEntity is not a subtype of another entity type.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance hierarchy exists for this entity, so a null result is the only
			// outcome.
			return null;
		}

		/// <summary>Returns always null as FormTemplateControlsContentEntity is not a subtype of another entity type.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticFormTemplateControlsContentRelations
	{
		/// <summary>
		/// Created once when the static class first loads and then reused; callers must not alter
		/// it.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormTemplateControlEntityUsingFormTemplateControlIdStatic = new FormTemplateControlsContentRelations().FormTemplateControlEntityUsingFormTemplateControlId;

		/// <summary>CTor</summary>
		static StaticFormTemplateControlsContentRelations()
		{
		}
	}
}
