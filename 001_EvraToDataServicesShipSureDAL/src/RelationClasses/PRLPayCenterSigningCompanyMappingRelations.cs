namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: PRLPayCenterSigningCompanyMapping. 
	/// </summary>
	public partial class PRLPayCenterSigningCompanyMappingRelations
	{
		/// <summary>CTor</summary>
		public PRLPayCenterSigningCompanyMappingRelations()
		{
		}

		/// <summary>Gets all relations of the PRLPayCenterSigningCompanyMappingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Returns a new list per call in declaration order: company, then cost centre. Both
			// are m:1, so a mapping row pairs one company with one cost centre.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CompanyEntityUsingCmpId);
			toReturn.Add(this.PRLCostCentreEntityUsingCenId);
			return toReturn;
		}

		#region Class Property Declarations


		/// <summary>Returns a new IEntityRelation object, between PRLPayCenterSigningCompanyMappingEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: PRLPayCenterSigningCompanyMapping.CmpId - Company.CmpId (m:1, N side).</summary>
		/// <remarks>Mind: When using eagerloading, recursive (self-referencing) relations are not supported and are silently ignored.</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpId
		{
			// A new relation object is built on every read.
			get
			{
				// ManyToOne with false: many mapping rows can refer to one company.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company", false);
				// CompanyFields.CmpId is the primary-key side and comes first, with this entity's
				// CmpId second.
				relation.AddEntityFieldPair(DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, DataServices.ShipSure.DAL.HelperClasses.PRLPayCenterSigningCompanyMappingFields.CmpId);
				relation.InheritanceInfoPkSideEntity = DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPayCenterSigningCompanyMappingEntity", true);
				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between PRLPayCenterSigningCompanyMappingEntity and PRLCostCentreEntity over the m:1 relation they have, using the relation between the fields: PRLPayCenterSigningCompanyMapping.CenId - PRLCostCentre.CenId (m:1, N side).</summary>
		/// <remarks>Mind: When using eagerloading, recursive (self-referencing) relations are not supported and are silently ignored.</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLCostCentreEntityUsingCenId
		{
			// A new relation object is built on every read.
			get
			{
				// This links each mapping row to one cost centre through CenId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PRLCostCentre", false);
				// PRLCostCentreFields.CenId is listed first as the key side.
				relation.AddEntityFieldPair(DataServices.ShipSure.DAL.HelperClasses.PRLCostCentreFields.CenId, DataServices.ShipSure.DAL.HelperClasses.PRLPayCenterSigningCompanyMappingFields.CenId);
				relation.InheritanceInfoPkSideEntity = DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLCostCentreEntity", false);
				relation.InheritanceInfoFkSideEntity = DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPayCenterSigningCompanyMappingEntity", true);
				return relation;
			}
		}
		#endregion

		/// <summary>Gets a SD.LLBLGen.Pro.ORMSupportClasses.InheritanceInfoProvider.ISuperTypeRelation instance pointing from this subtype to its supertype, or null if this entity class doesn't have a supertype.</summary>
		/// <param name="subTypeEntityName">Name of the subtype for which the relation is for, to filter relations only for the given subtype or its supertype hierarchy</param>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null: this entity has no supertype.
			return null;
		}
		
		/// <summary>Gets a SD.LLBLGen.Pro.ORMSupportClasses.InheritanceInfoProvider.ISuperTypeRelation instance pointing from this entity to its first level subtype relations, or null if it doesn't have subtypes.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null: this entity has no subtypes.
			return null;
		}
	}
}
