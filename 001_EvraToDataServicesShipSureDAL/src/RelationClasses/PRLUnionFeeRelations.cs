namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
	using System.Collections.Generic;
	
	
	/// <summary>Implements the relations factory for the entity: PRLUnionFee. </summary>
	public class PRLUnionFeeRelations
	{
		/// <summary>CTor</summary>
		public PRLUnionFeeRelations()
		{
		}

		/// <summary>Gets all relations of the PRLUnionFeeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Each call builds new relation objects through the property getters, so callers may
			// change the returned list and its items without affecting later calls.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CrewRankCategoryEntityUsingCcaId);
			toReturn.Add(this.CurrencyEntityUsingCurId);
			toReturn.Add(this.NationalityEntityUsingNatId);
			toReturn.Add(this.PRLAttributeLookupEntityUsingPalIdValueCategory);
			return toReturn;
		}



		/// <summary>Returns a new IEntityRelation object, for the relation between entity: PRLUnionFee and entity: CrewRankCategory over the 1:1 relation: PRLUnionFee.CcaId - CrewRankCategory.CcaId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankCategoryEntityUsingCcaId
		{
			get
			{
				// The false flag marks PRLUnionFee as the foreign-key side; CcaId lives on
				// PRLUnionFee and points at the CrewRankCategory primary key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "CrewRankCategory", false);

				// Field order matters: the primary-key field (CrewRankCategory.CcaId) comes first
				// and the foreign-key field (PRLUnionFee.CcaId) second, matching the PK and FK
				// inheritance settings below.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankCategoryFields.CcaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLUnionFeeFields.CcaId);
				// The flags passed here mirror the relation direction: false for the referenced
				// (PK) entity and true for PRLUnionFee, which holds the key.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankCategoryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLUnionFeeEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between entity: PRLUnionFee and entity: Currency over the 1:1 relation: PRLUnionFee.CurId - Currency.CurId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CurrencyEntityUsingCurId
		{
			get
			{
				// Same shape as the crew rank link: PRLUnionFee holds CurId and Currency is the
				// referenced side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Currency", false);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CurrencyFields.CurId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLUnionFeeFields.CurId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLUnionFeeEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between entity: PRLUnionFee and entity: Nationality over the 1:1 relation: PRLUnionFee.NatId - Nationality.NatId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation NationalityEntityUsingNatId
		{
			get
			{
				// Nationality is the referenced side; PRLUnionFee.NatId is the foreign key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Nationality", false);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.NationalityFields.NatId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLUnionFeeFields.NatId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLUnionFeeEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between entity: PRLUnionFee and entity: PRLAttributeLookup over the 1:1 relation: PRLUnionFee.PalIdValueCategory - PRLAttributeLookup.PalId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLAttributeLookupEntityUsingPalIdValueCategory
		{
			get
			{
				// The field names differ on the two sides: PRLUnionFee.PalIdValueCategory points
				// at PRLAttributeLookup.PalId, so the name alone does not reveal the link.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "PRLAttributeLookup", false);

				// If these two fields are swapped, the join compares the lookup key with the wrong
				// column and related records load against the wrong side.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLAttributeLookupFields.PalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLUnionFeeFields.PalIdValueCategory);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLUnionFeeEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the related entity of type 'subTypeEntityName' is subtype of this entity. If this entity has no subtypes it will return null.</summary>
		/// <returns>Related entity of type 'subTypeEntityName' or null if the specified entity type isn't a subtype of this entity or if this entity has no subtypes</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// PRLUnionFee takes part in no inheritance hierarchy, so the result is null whatever
			// name is passed, including null.
			return null;
		}
		
		/// <summary>Returns the IEntityRelation object for the super type relation related to this entity. If this entity has no super types it will return null.</summary>
		/// <returns>Related super type IEntityRelation or null if this entity has no supertypes</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// With no supertype there is no supertype relation to return.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPRLUnionFeeRelations
	{
		/// <summary>
		/// Each static field is built once from a throwaway instance and shared by all syncing
		/// code, so nothing may change these shared objects.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankCategoryEntityUsingCcaIdStatic = new PRLUnionFeeRelations().CrewRankCategoryEntityUsingCcaId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CurrencyEntityUsingCurIdStatic = new PRLUnionFeeRelations().CurrencyEntityUsingCurId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation NationalityEntityUsingNatIdStatic = new PRLUnionFeeRelations().NationalityEntityUsingNatId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLAttributeLookupEntityUsingPalIdValueCategoryStatic = new PRLUnionFeeRelations().PRLAttributeLookupEntityUsingPalIdValueCategory;

		/// <summary>CTor</summary>
		static StaticPRLUnionFeeRelations()
		{
		}
	}
}
