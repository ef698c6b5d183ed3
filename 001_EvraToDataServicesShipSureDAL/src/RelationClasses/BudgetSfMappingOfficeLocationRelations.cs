namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Implements the relations factory for the entity: BudgetSfMappingOfficeLocation. </summary>
	public partial class BudgetSfMappingOfficeLocationRelations
	{
		/// <summary>CTor</summary>
		public BudgetSfMappingOfficeLocationRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetSfMappingOfficeLocationEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The order is budget office location first and user office detail second; code that
			// indexes into this list depends on that order.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.BudgetSfOfficeLocationEntityUsingBolId);
			toReturn.Add(this.UserOfficeDetailEntityUsingSitId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between BudgetSfMappingOfficeLocationEntity and BudgetSfOfficeLocationEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetSfMappingOfficeLocation.BolId - BudgetSfOfficeLocation.BolId</summary>
		public virtual IEntityRelation BudgetSfOfficeLocationEntityUsingBolId
		{
			get
			{
				// The mapping row is the foreign key side, so the side flag is false and the
				// budget office location holds the key.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetSfOfficeLocation", false);
				// BolId on the budget office location is the key and goes first, ahead of the
				// mapping's referencing BolId.
				relation.AddEntityFieldPair(BudgetSfOfficeLocationFields.BolId, BudgetSfMappingOfficeLocationFields.BolId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfOfficeLocationEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfMappingOfficeLocationEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetSfMappingOfficeLocationEntity and UserOfficeDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetSfMappingOfficeLocation.SitId - UserOfficeDetail.SitId</summary>
		public virtual IEntityRelation UserOfficeDetailEntityUsingSitId
		{
			get
			{
				// The master side for office locations is the user office detail entity, joined by
				// SitId, unlike the other mappings whose targets share the same base name.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserOfficeDetail", false);
				// SitId on the user office detail is the key and the mapping's SitId references
				// it, so each mapping row points at one office detail.
				relation.AddEntityFieldPair(UserOfficeDetailFields.SitId, BudgetSfMappingOfficeLocationFields.SitId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserOfficeDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfMappingOfficeLocationEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the relation object for a subType. The name has to be equal: a relation from this entity to a subtype of that entity</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>the relation instance or null if the subTypeEntityName is not found as a subtype</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist for this entity, so the result is always null.
			IEntityRelation toReturn = null;
			return toReturn;
		}

		/// <summary>Returns the relation object for the super type of this type, the name of the relation is the contents of the proper constant
		/// from a class called RelationConstants. The class is assumed to be defined in the namespace ORMRelationNamespace which is defined in the
		/// configuration file.</summary>
		/// <returns>the relation instance if this entity has a super type and SetUpSupertypeRelation has prepared a HPH for it, otherwise null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No super type exists, so the result is always null.
			IEntityRelation toReturn = null;
			return toReturn;
		}

		#region Class Property Declarations
		#endregion

		// __LLBLGENPRO_USER_CODE_REGION_START CustomRelationMethods
		// __LLBLGENPRO_USER_CODE_REGION_END
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetSfMappingOfficeLocationRelations
	{
		/// <summary>
		/// Each shared relation is built once from its own new factory instance at type load and
		/// reused for syncing.
		/// </summary>
		internal static readonly IEntityRelation BudgetSfOfficeLocationEntityUsingBolIdStatic = new BudgetSfMappingOfficeLocationRelations().BudgetSfOfficeLocationEntityUsingBolId;
		internal static readonly IEntityRelation UserOfficeDetailEntityUsingSitIdStatic = new BudgetSfMappingOfficeLocationRelations().UserOfficeDetailEntityUsingSitId;

		/// <summary>CTor</summary>
		static StaticBudgetSfMappingOfficeLocationRelations()
		{
		}
	}
}
