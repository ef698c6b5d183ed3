namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
	using System.Collections.Generic;
	
	
	/// <summary>Implements the relations factory for the entity: PRLValidation. </summary>
	public class PRLValidationRelations
	{
		/// <summary>CTor</summary>
		public PRLValidationRelations()
		{
		}

		/// <summary>Gets all relations of the PRLValidationEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Only the one-to-many link to the client mappings is listed; the reverse link lives
			// in PRLValidationsClientMappingRelations.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.PRLValidationsClientMappingEntityUsingPvlId);
			return toReturn;
		}



		/// <summary>Returns a new IEntityRelation object, for the relation between entity: PRLValidation and entity: PRLValidationsClientMapping over the 1:n relation: PRLValidation.PvlId - PRLValidationsClientMapping.PvlId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLValidationsClientMappingEntityUsingPvlId
		{
			get
			{
				// The true flag puts PRLValidation on the primary-key side;
				// "PRLValidationsClientMappings" is the collection property on PRLValidation that
				// holds the mapping rows.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PRLValidationsClientMappings", true);

				// PvlId is the key on both sides: the first field is the validation primary key
				// and the second is the mapping row foreign key.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLValidationFields.PvlId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLValidationsClientMappingFields.PvlId);
				// Here true goes with the PK-side entity and false with the FK-side entity, the
				// reverse of the many-to-one links.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLValidationEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLValidationsClientMappingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns the related entity of type 'subTypeEntityName' is subtype of this entity. If this entity has no subtypes it will return null.</summary>
		/// <returns>Related entity of type 'subTypeEntityName' or null if the specified entity type isn't a subtype of this entity or if this entity has no subtypes</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// PRLValidation has no subtypes, so the result is always null.
			return null;
		}
		
		/// <summary>Returns the IEntityRelation object for the super type relation related to this entity. If this entity has no super types it will return null.</summary>
		/// <returns>Related super type IEntityRelation or null if this entity has no supertypes</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPRLValidationRelations
	{
		/// <summary>
		/// This relation object is shared by everything that syncs validations with their mappings.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLValidationsClientMappingEntityUsingPvlIdStatic = new PRLValidationRelations().PRLValidationsClientMappingEntityUsingPvlId;

		/// <summary>CTor</summary>
		static StaticPRLValidationRelations()
		{
		}
	}
}
