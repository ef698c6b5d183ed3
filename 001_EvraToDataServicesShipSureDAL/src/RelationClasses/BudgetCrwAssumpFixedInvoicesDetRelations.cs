using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetCrwAssumpFixedInvoicesDet. </summary>
	public class BudgetCrwAssumpFixedInvoicesDetRelations
	{
		/// <summary>CTor</summary>
		public BudgetCrwAssumpFixedInvoicesDetRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetCrwAssumpFixedInvoicesDetEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			// Each call builds a fresh list from the relation properties, and each property builds
			// a new relation object, so callers may modify what they get without affecting later
			// calls.
			System.Collections.Generic.List<IEntityRelation> relations = new System.Collections.Generic.List<IEntityRelation>();
			// This is the only one-to-many relation here, where this entity is the primary key
			// side; the other four are many-to-one, where this entity holds the foreign key.
			relations.Add(this.BudgetCrwAssumpFixedInvoicesCostEntityUsingFidId);
			relations.Add(this.BudgetVesselFlagEntityUsingBvfId);
			relations.Add(this.CrewRankCategoryEntityUsingCcaId);
			relations.Add(this.NationalityEntityUsingNatId);
			relations.Add(this.VestypeEntityUsingVtyId);

			return relations;
		}

		
		#region Class Property Declarations



		/// <summary>Returns a new IEntityRelation object, between BudgetCrwAssumpFixedInvoicesDetEntity and BudgetCrwAssumpFixedInvoicesCostEntity over the 1:n relation they have, using the relation between the fields: BudgetCrwAssumpFixedInvoicesDet.FidId - BudgetCrwAssumpFixedInvoicesCost.FidId</summary>
		public virtual IEntityRelation BudgetCrwAssumpFixedInvoicesCostEntityUsingFidId
		{
			get
			{
				// The name "BudgetCrwAssumpFixedInvoicesCosts" must match the collection property
				// on the entity that receives the related cost rows; renaming one without the
				// other breaks fetching through this relation.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "BudgetCrwAssumpFixedInvoicesCosts", true);
				// The field pair is passed primary key first: FidId on this entity, then FidId on
				// the cost entity. Swapping the arguments would reverse which side is treated as
				// the key.
				relation.AddEntityFieldPair(BudgetCrwAssumpFixedInvoicesDetFields.FidId, BudgetCrwAssumpFixedInvoicesCostFields.FidId);

				// The boolean passed to GetInheritanceInfo matches which entity this class is
				// built for: true for this entity on the primary key side, false for the cost
				// entity.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpFixedInvoicesDetEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpFixedInvoicesCostEntity", false);
				
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetCrwAssumpFixedInvoicesDetEntity and BudgetVesselFlagEntity over the m:1 relation they have, using the relation between the fields: BudgetCrwAssumpFixedInvoicesDet.BvfId - BudgetVesselFlag.BvfId</summary>
		public virtual IEntityRelation BudgetVesselFlagEntityUsingBvfId
		{
			get
			{
				// The false flag marks the foreign key side of a many-to-one relation. Here BvfId
				// on this entity points at BudgetVesselFlag.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "BudgetVesselFlag", false);
				// In many-to-one relations the primary key side is named first, so
				// BudgetVesselFlagFields.BvfId comes before this entity's own BvfId.
				relation.AddEntityFieldPair(BudgetVesselFlagFields.BvfId, BudgetCrwAssumpFixedInvoicesDetFields.BvfId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetVesselFlagEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpFixedInvoicesDetEntity", true);
				
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetCrwAssumpFixedInvoicesDetEntity and CrewRankCategoryEntity over the m:1 relation they have, using the relation between the fields: BudgetCrwAssumpFixedInvoicesDet.CcaId - CrewRankCategory.CcaId</summary>
		public virtual IEntityRelation CrewRankCategoryEntityUsingCcaId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewRankCategory", false);
				// CcaId links to the rank category, not to an individual rank; the seniority
				// detail links to CrewRank through RnkId instead.
				relation.AddEntityFieldPair(CrewRankCategoryFields.CcaId, BudgetCrwAssumpFixedInvoicesDetFields.CcaId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankCategoryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpFixedInvoicesDetEntity", true);
				
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetCrwAssumpFixedInvoicesDetEntity and NationalityEntity over the m:1 relation they have, using the relation between the fields: BudgetCrwAssumpFixedInvoicesDet.NatId - Nationality.NatId</summary>
		public virtual IEntityRelation NationalityEntityUsingNatId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Nationality", false);
				relation.AddEntityFieldPair(NationalityFields.NatId, BudgetCrwAssumpFixedInvoicesDetFields.NatId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpFixedInvoicesDetEntity", true);
				
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetCrwAssumpFixedInvoicesDetEntity and VestypeEntity over the m:1 relation they have, using the relation between the fields: BudgetCrwAssumpFixedInvoicesDet.VtyId - Vestype.VtyId</summary>
		public virtual IEntityRelation VestypeEntityUsingVtyId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vestype", false);
				// The order is the same as the other many-to-one pairs: VestypeFields.VtyId as the
				// primary key, this entity's VtyId as the foreign key.
				relation.AddEntityFieldPair(VestypeFields.VtyId, BudgetCrwAssumpFixedInvoicesDetFields.VtyId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VestypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpFixedInvoicesDetEntity", true);
				
				return relation;
			}
		}
		


		#endregion

		/// <summary>Gets the relation to a sub type; this entity has no sub types.</summary>
		/// <param name="subTypeEntityName">name of the sub type entity</param>
		/// <returns>always null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Gets the relation to the super type; this entity has no super type.</summary>
		/// <returns>always null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetCrwAssumpFixedInvoicesDetRelations
	{
		/// <summary>
		/// Each static field is built once from a throwaway instance and then shared. Code that
		/// uses these shared instances must not change them, because every user sees the same
		/// object.
		/// </summary>
		internal static readonly IEntityRelation BudgetCrwAssumpFixedInvoicesCostEntityUsingFidIdStatic = new BudgetCrwAssumpFixedInvoicesDetRelations().BudgetCrwAssumpFixedInvoicesCostEntityUsingFidId;
		internal static readonly IEntityRelation BudgetVesselFlagEntityUsingBvfIdStatic = new BudgetCrwAssumpFixedInvoicesDetRelations().BudgetVesselFlagEntityUsingBvfId;
		internal static readonly IEntityRelation CrewRankCategoryEntityUsingCcaIdStatic = new BudgetCrwAssumpFixedInvoicesDetRelations().CrewRankCategoryEntityUsingCcaId;
		internal static readonly IEntityRelation NationalityEntityUsingNatIdStatic = new BudgetCrwAssumpFixedInvoicesDetRelations().NationalityEntityUsingNatId;
		internal static readonly IEntityRelation VestypeEntityUsingVtyIdStatic = new BudgetCrwAssumpFixedInvoicesDetRelations().VestypeEntityUsingVtyId;


		/// <summary>CTor</summary>
		static StaticBudgetCrwAssumpFixedInvoicesDetRelations()
		{
		}
	}
}
