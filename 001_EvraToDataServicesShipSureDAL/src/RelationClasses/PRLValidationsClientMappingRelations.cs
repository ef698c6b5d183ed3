namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
	using System.Collections.Generic;
	
	
	/// <summary>Implements the relations factory for the entity: PRLValidationsClientMapping. </summary>
	public class PRLValidationsClientMappingRelations
	{
		/// <summary>CTor</summary>
		public PRLValidationsClientMappingRelations()
		{
		}

		/// <summary>Gets all relations of the PRLValidationsClientMappingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The mapping entity refers to two parents, a client and a validation, so both links
			// are listed.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.PRLClientEntityUsingCliId);
			toReturn.Add(this.PRLValidationEntityUsingPvlId);
			return toReturn;
		}



		/// <summary>Returns a new IEntityRelation object, for the relation between entity: PRLValidationsClientMapping and entity: PRLClient over the 1:1 relation: PRLValidationsClientMapping.CliId - PRLClient.CliId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLClientEntityUsingCliId
		{
			get
			{
				// The mapping row holds CliId, so PRLClient is the referenced side, shown by the
				// false flag.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "PRLClient", false);

				// The primary-key field comes first and the mapping row foreign-key field second.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLClientFields.CliId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLValidationsClientMappingFields.CliId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLValidationsClientMappingEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between entity: PRLValidationsClientMapping and entity: PRLValidation over the 1:1 relation: PRLValidationsClientMapping.PvlId - PRLValidation.PvlId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLValidationEntityUsingPvlId
		{
			get
			{
				// This is the reverse of the PRLValidation one-to-many relation over the same
				// PvlId pair; each mapping row points at a single validation.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "PRLValidation", false);

				// The field pair must match the one in PRLValidationRelations, or the two
				// directions would join on different columns.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLValidationFields.PvlId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLValidationsClientMappingFields.PvlId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLValidationEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLValidationsClientMappingEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the related entity of type 'subTypeEntityName' is subtype of this entity. If this entity has no subtypes it will return null.</summary>
		/// <returns>Related entity of type 'subTypeEntityName' or null if the specified entity type isn't a subtype of this entity or if this entity has no subtypes</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There are no subtypes, so the result is always null.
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
	internal static class StaticPRLValidationsClientMappingRelations
	{
		/// <summary>
		/// These fields are created once when the type is first used and then shared by all syncing
		/// code.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLClientEntityUsingCliIdStatic = new PRLValidationsClientMappingRelations().PRLClientEntityUsingCliId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLValidationEntityUsingPvlIdStatic = new PRLValidationsClientMappingRelations().PRLValidationEntityUsingPvlId;

		/// <summary>CTor</summary>
		static StaticPRLValidationsClientMappingRelations()
		{
		}
	}
}
