namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PRLCostCentre. </summary>
	public class PRLCostCentreRelations
	{
		/// <summary>CTor</summary>
		public PRLCostCentreRelations()
		{
		}
		
		/// <summary>Gets all relations of the PRLCostCentreEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. The net functionality is identical to filling a RelationCollection
		/// using GetAllRelations() with this collection as the parameter.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Order here is the order callers see; the seven 1:N child relations come first and
			// the single N:1 bank relation last.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.PRLBankFileEntityUsingCenId);
			toReturn.Add(this.PrlclientDefaultPayCentreEntityUsingCenId);
			toReturn.Add(this.PrlCostCenterBankFamilyMappingEntityUsingCenId);
			toReturn.Add(this.PRLCostCentreNatMapEntityUsingCenId);
			toReturn.Add(this.PRLLeavesEntityUsingCenId);
			toReturn.Add(this.PRLPayCenterSigningCompanyMappingEntityUsingCenId);
			toReturn.Add(this.PRLPeriodTranAllotmentMappingEntityUsingCenId);
			toReturn.Add(this.CrewAllotmentsBankEntityUsingBnkId);
			return toReturn;
		}
		
		/// <summary>Returns the relation object which relates the PRLCostCentreEntity to the PRLBankFileEntity via the relation object defined on.
		/// field 'PRLCostCentre.CenId-PRLBankFile.CenId'. The returned object is obtained from the
		/// RelationFactory for the entity using the FKPE and FKFE passed in. 
		/// </summary>
		/// <returns>IEntityRelation instance, which represents a 1:N relation between PRLCostCentreEntity and PRLBankFileEntity.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLBankFileEntityUsingCenId
		{
			get
			{
				// OneToMany from the cost centre; true marks the cost centre as the PK side, and
				// "PRLBankFiles" is the collection navigator name used when syncing children.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PRLBankFiles", true);
				// PK field first, FK field second: the cost centre's CenId is referenced by
				// PRLBankFile.CenId.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLCostCentreFields.CenId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLBankFileFields.CenId);
				// Passing true for the PK side entity here, and false for the FK side below, is
				// the reverse of the N:1 relations, where the FK side gets true.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLCostCentreEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLBankFileEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the relation object which relates the PRLCostCentreEntity to the PrlclientDefaultPayCentreEntity via the relation object defined on.
		/// field 'PRLCostCentre.CenId-PrlclientDefaultPayCentre.CenId'. The returned object is obtained from the
		/// RelationFactory for the entity using the FKPE and FKFE passed in. 
		/// </summary>
		/// <returns>IEntityRelation instance, which represents a 1:N relation between PRLCostCentreEntity and PrlclientDefaultPayCentreEntity.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PrlclientDefaultPayCentreEntityUsingCenId
		{
			get
			{
				// Same 1:N pattern on CenId; the navigator "PrlclientDefaultPayCentres" must match
				// the collection property for sync to find it.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PrlclientDefaultPayCentres", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLCostCentreFields.CenId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PrlclientDefaultPayCentreFields.CenId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLCostCentreEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlclientDefaultPayCentreEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the relation object which relates the PRLCostCentreEntity to the PrlCostCenterBankFamilyMappingEntity via the relation object defined on.
		/// field 'PRLCostCentre.CenId-PrlCostCenterBankFamilyMapping.CenId'. The returned object is obtained from the
		/// RelationFactory for the entity using the FKPE and FKFE passed in. 
		/// </summary>
		/// <returns>IEntityRelation instance, which represents a 1:N relation between PRLCostCentreEntity and PrlCostCenterBankFamilyMappingEntity.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PrlCostCenterBankFamilyMappingEntityUsingCenId
		{
			get
			{
				// 1:N to the bank family mappings, again keyed by CenId from the cost centre.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PrlCostCenterBankFamilyMappings", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLCostCentreFields.CenId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PrlCostCenterBankFamilyMappingFields.CenId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLCostCentreEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlCostCenterBankFamilyMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the relation object which relates the PRLCostCentreEntity to the PRLCostCentreNatMapEntity via the relation object defined on.
		/// field 'PRLCostCentre.CenId-PRLCostCentreNatMap.CenId'. The returned object is obtained from the
		/// RelationFactory for the entity using the FKPE and FKFE passed in. 
		/// </summary>
		/// <returns>IEntityRelation instance, which represents a 1:N relation between PRLCostCentreEntity and PRLCostCentreNatMapEntity.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLCostCentreNatMapEntityUsingCenId
		{
			get
			{
				// Inverse of the N:1 relation in PRLCostCentreNatMapRelations; both must pair the
				// same CenId fields or sync between the two sides goes out of step.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PRLCostCentreNatMaps", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLCostCentreFields.CenId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLCostCentreNatMapFields.CenId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLCostCentreEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLCostCentreNatMapEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the relation object which relates the PRLCostCentreEntity to the PRLLeavesEntity via the relation object defined on.
		/// field 'PRLCostCentre.CenId-PRLLeaves.CenId'. The returned object is obtained from the
		/// RelationFactory for the entity using the FKPE and FKFE passed in. 
		/// </summary>
		/// <returns>IEntityRelation instance, which represents a 1:N relation between PRLCostCentreEntity and PRLLeavesEntity.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLLeavesEntityUsingCenId
		{
			get
			{
				// "PRLLeaves" is the navigator name without an added plural s, unlike the other
				// collections; it must still match the collection property exactly.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PRLLeaves", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLCostCentreFields.CenId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLLeavesFields.CenId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLCostCentreEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLLeavesEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the relation object which relates the PRLCostCentreEntity to the PRLPayCenterSigningCompanyMappingEntity via the relation object defined on.
		/// field 'PRLCostCentre.CenId-PRLPayCenterSigningCompanyMapping.CenId'. The returned object is obtained from the
		/// RelationFactory for the entity using the FKPE and FKFE passed in. 
		/// </summary>
		/// <returns>IEntityRelation instance, which represents a 1:N relation between PRLCostCentreEntity and PRLPayCenterSigningCompanyMappingEntity.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLPayCenterSigningCompanyMappingEntityUsingCenId
		{
			get
			{
				// 1:N to the signing company mappings, keyed by CenId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PRLPayCenterSigningCompanyMappings", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLCostCentreFields.CenId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLPayCenterSigningCompanyMappingFields.CenId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLCostCentreEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPayCenterSigningCompanyMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the relation object which relates the PRLCostCentreEntity to the PRLPeriodTranAllotmentMappingEntity via the relation object defined on.
		/// field 'PRLCostCentre.CenId-PRLPeriodTranAllotmentMapping.CenId'. The returned object is obtained from the
		/// RelationFactory for the entity using the FKPE and FKFE passed in. 
		/// </summary>
		/// <returns>IEntityRelation instance, which represents a 1:N relation between PRLCostCentreEntity and PRLPeriodTranAllotmentMappingEntity.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLPeriodTranAllotmentMappingEntityUsingCenId
		{
			get
			{
				// 1:N to the period transaction allotment mappings, keyed by CenId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PRLPeriodTranAllotmentMappings", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLCostCentreFields.CenId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLPeriodTranAllotmentMappingFields.CenId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLCostCentreEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTranAllotmentMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the relation object which relates the PRLCostCentreEntity to the CrewAllotmentsBankEntity via the relation object defined on.
		/// field 'PRLCostCentre.BnkId-CrewAllotmentsBank.BnkId'. The returned object is obtained from the
		/// RelationFactory for the entity using the FKPE and FKFE passed in. 
		/// </summary>
		/// <returns>IEntityRelation instance, which represents a N:1 relation between PRLCostCentreEntity and CrewAllotmentsBankEntity.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAllotmentsBankEntityUsingBnkId
		{
			get
			{
				// The only N:1 relation on the cost centre: here the cost centre holds the FK
				// BnkId, so false marks the bank side as not the start entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewAllotmentsBank", false);
				// The bank's BnkId is the PK field and the cost centre's BnkId is the FK field;
				// the order is the reverse of the CenId relations above.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAllotmentsBankFields.BnkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLCostCentreFields.BnkId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAllotmentsBankEntity", false);
				// The cost centre is the FK side here, so it gets true, the opposite of its role
				// in the 1:N relations.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLCostCentreEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, representing the relation the inheriting hierarchy of this entity has with one of its subtypes.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>IEntityRelation the relation to a subtype.</returns>
		/// <remarks>Is a convience method so the user doesn't have to know the definition details of a relation, it is
		/// merely a shortcut.</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The cost centre has no subtypes, so this returns null whatever name is passed.
			return null;
		}

		/// <summary>Returns the IEntityRelation to the super type of this entity, if this entity has an inheritance hierarchy.</summary>
		/// <returns>An IEntityRelation object or null if no such relation is present</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// No supertype exists either; callers receive null.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPRLCostCentreRelations
	{
		/// <summary>
		/// Static copies are built once at type initialisation and reused for syncing; since they
		/// are shared, they should be treated as read-only.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLBankFileEntityUsingCenIdStatic = new PRLCostCentreRelations().PRLBankFileEntityUsingCenId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PrlclientDefaultPayCentreEntityUsingCenIdStatic = new PRLCostCentreRelations().PrlclientDefaultPayCentreEntityUsingCenId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PrlCostCenterBankFamilyMappingEntityUsingCenIdStatic = new PRLCostCentreRelations().PrlCostCenterBankFamilyMappingEntityUsingCenId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLCostCentreNatMapEntityUsingCenIdStatic = new PRLCostCentreRelations().PRLCostCentreNatMapEntityUsingCenId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLLeavesEntityUsingCenIdStatic = new PRLCostCentreRelations().PRLLeavesEntityUsingCenId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLPayCenterSigningCompanyMappingEntityUsingCenIdStatic = new PRLCostCentreRelations().PRLPayCenterSigningCompanyMappingEntityUsingCenId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLPeriodTranAllotmentMappingEntityUsingCenIdStatic = new PRLCostCentreRelations().PRLPeriodTranAllotmentMappingEntityUsingCenId;
		/// <summary>
		/// Each field builds its own throwaway PRLCostCentreRelations instance; this is cheap
		/// because the class has no state.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAllotmentsBankEntityUsingBnkIdStatic = new PRLCostCentreRelations().CrewAllotmentsBankEntityUsingBnkId;
	}
}
