using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Nationality. </summary>
	public partial class NationalityRelations
	{
		/// <summary>CTor</summary>
		public NationalityRelations() { }
		
		/// <summary>Gets all relations of the NationalityEntity as a list of IEntityRelation objects.</summary>
		/// <returns>Ready to use list of relations, which can be used to construct prefetch paths and many more.</returns>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			// A fresh list is built on every call, so callers may add to or remove from it without
			// touching the relation set; order follows the property order below.
			System.Collections.Generic.List<IEntityRelation> toReturn = new System.Collections.Generic.List<IEntityRelation>();
			// Each entry calls a property getter, which builds a new EntityRelation, so this
			// method allocates all twenty-five relations every time it runs.
			toReturn.Add(this.FNHobBillingInputEntityUsingNatId);
			toReturn.Add(this.InvSRDetailEntityUsingNatId);
			// BudgetBidRequestsCrwoption links to Nationality twice, once through NatIdOfficers
			// and once through NatIdRatings, so both relations must stay listed to reach either
			// side.
			toReturn.Add(this.BudgetBidRequestsCrwoptionEntityUsingNatIdOfficers);
			toReturn.Add(this.BudgetBidRequestsCrwoptionEntityUsingNatIdRatings);
			toReturn.Add(this.BudgetCbaCostSplitUpNationalityMappingEntityUsingNatId);
			toReturn.Add(this.BudgetChartTmplCostSplitUpRankCategoryNatMappingEntityUsingNatId);
			toReturn.Add(this.BudgetCrwAssumpFixedInvoicesDetEntityUsingNatId);
			toReturn.Add(this.BudgetCrwAssumpTravelAirFareDetEntityUsingNatId);
			toReturn.Add(this.BudgetCrwAssumpWageScaleDetEntityUsingNatId);
			toReturn.Add(this.BudgetCrwcomplementEntityUsingNatId);
			toReturn.Add(this.BudgetSfMappingNationalityEntityUsingNatId);
			toReturn.Add(this.CrewTrainingMatrixItemSubstitutionEntityUsingNatId);
			toReturn.Add(this.CrewExpectedWageEntityUsingNatId);
			toReturn.Add(this.CrewMobChecklistTemplateNatMapEntityUsingNatId);
			toReturn.Add(this.CrewNextOfKinEntityUsingNatId);
			toReturn.Add(this.CrewPersonalDetailEntityUsingNatId);
			toReturn.Add(this.CrewPoolNatMapEntityUsingNatId);
			toReturn.Add(this.CrewRequirementEntityUsingNatId);
			toReturn.Add(this.CrewrequirementNatMapEntityUsingNatId);
			toReturn.Add(this.CrewVesselBerthNatMapEntityUsingNatId);
			toReturn.Add(this.PRLClientContributionRateEntityUsingNatId);
			toReturn.Add(this.PRLCostCentreNatMapEntityUsingNatId);
			toReturn.Add(this.PrlPayscaleNatMapEntityUsingNatId);
			toReturn.Add(this.PRLUnionFeeEntityUsingNatId);
			// The foreign key here is GltNationality rather than NatId, which is why the property
			// name ends in UsingGltNationality.
			toReturn.Add(this.GeneralLedgerTransactionEntityUsingGltNationality);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between FNHobBillingInputEntity and NationalityEntity over the 1:1 relation they have, using the relation between the fields:
		/// FNHobBillingInput.NatId - Nationality.NatId
		/// </summary>
		public virtual IEntityRelation FNHobBillingInputEntityUsingNatId
		{
			get
			{
				// Nationality is the primary key side; the name string is the navigator on
				// NationalityEntity and the true flag marks the relation as starting from the PK
				// side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "FNHobBillingInput", true);
				// The pair order is PK field first, FK field second; swapping them would invert
				// the join direction.
				relation.AddEntityFieldPair(NationalityFields.NatId, FNHobBillingInputFields.NatId);

				// The PK side gets inheritance info with true and the FK side with false, matching
				// the direction flag passed to the constructor above.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHobBillingInputEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvSRDetailEntity and NationalityEntity over the m:1 relation they have, using the relation between the fields:
		/// InvSRDetail.NatId - Nationality.NatId
		/// </summary>
		public virtual IEntityRelation InvSRDetailEntityUsingNatId
		{
			get
			{
				// The summary says m:1 from InvSRDetail's view, but this relation is built from
				// Nationality's side, so it is declared OneToMany.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvSRDetail", true);
				relation.AddEntityFieldPair(NationalityFields.NatId, InvSRDetailFields.NatId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvSRDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetBidRequestsCrwoptionEntity and NationalityEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetBidRequestsCrwoption.NatIdOfficers - Nationality.NatId
		/// </summary>
		public virtual IEntityRelation BudgetBidRequestsCrwoptionEntityUsingNatIdOfficers
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetBidRequestsCrwoption", true);
				relation.AddEntityFieldPair(NationalityFields.NatId, BudgetBidRequestsCrwoptionFields.NatIdOfficers);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBidRequestsCrwoptionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetBidRequestsCrwoptionEntity and NationalityEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetBidRequestsCrwoption.NatIdRatings - Nationality.NatId
		/// </summary>
		public virtual IEntityRelation BudgetBidRequestsCrwoptionEntityUsingNatIdRatings
		{
			get
			{
				// The navigator name takes a trailing 1 because "BudgetBidRequestsCrwoption" is
				// already used by the NatIdOfficers relation; the two names must stay distinct.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetBidRequestsCrwoption1", true);
				// This pairs NatId with NatIdRatings, while the previous relation used
				// NatIdOfficers on the same target entity.
				relation.AddEntityFieldPair(NationalityFields.NatId, BudgetBidRequestsCrwoptionFields.NatIdRatings);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBidRequestsCrwoptionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetCbaCostSplitUpNationalityMappingEntity and NationalityEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetCbaCostSplitUpNationalityMapping.NatId - Nationality.NatId
		/// </summary>
		public virtual IEntityRelation BudgetCbaCostSplitUpNationalityMappingEntityUsingNatId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetCbaCostSplitUpNationalityMapping", true);
				relation.AddEntityFieldPair(NationalityFields.NatId, BudgetCbaCostSplitUpNationalityMappingFields.NatId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCbaCostSplitUpNationalityMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity and NationalityEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetChartTmplCostSplitUpRankCategoryNatMapping.NatId - Nationality.NatId
		/// </summary>
		public virtual IEntityRelation BudgetChartTmplCostSplitUpRankCategoryNatMappingEntityUsingNatId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetChartTmplCostSplitUpRankCategoryNatMapping", true);
				relation.AddEntityFieldPair(NationalityFields.NatId, BudgetChartTmplCostSplitUpRankCategoryNatMappingFields.NatId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetCrwAssumpFixedInvoicesDetEntity and NationalityEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetCrwAssumpFixedInvoicesDet.NatId - Nationality.NatId
		/// </summary>
		public virtual IEntityRelation BudgetCrwAssumpFixedInvoicesDetEntityUsingNatId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetCrwAssumpFixedInvoicesDet", true);
				relation.AddEntityFieldPair(NationalityFields.NatId, BudgetCrwAssumpFixedInvoicesDetFields.NatId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpFixedInvoicesDetEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetCrwAssumpTravelAirFareDetEntity and NationalityEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetCrwAssumpTravelAirFareDet.NatId - Nationality.NatId
		/// </summary>
		public virtual IEntityRelation BudgetCrwAssumpTravelAirFareDetEntityUsingNatId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetCrwAssumpTravelAirFareDet", true);
				relation.AddEntityFieldPair(NationalityFields.NatId, BudgetCrwAssumpTravelAirFareDetFields.NatId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpTravelAirFareDetEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetCrwAssumpWageScaleDetEntity and NationalityEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetCrwAssumpWageScaleDet.NatId - Nationality.NatId
		/// </summary>
		public virtual IEntityRelation BudgetCrwAssumpWageScaleDetEntityUsingNatId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetCrwAssumpWageScaleDet", true);
				relation.AddEntityFieldPair(NationalityFields.NatId, BudgetCrwAssumpWageScaleDetFields.NatId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpWageScaleDetEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetCrwcomplementEntity and NationalityEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetCrwcomplement.NatId - Nationality.NatId
		/// </summary>
		public virtual IEntityRelation BudgetCrwcomplementEntityUsingNatId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetCrwcomplement", true);
				relation.AddEntityFieldPair(NationalityFields.NatId, BudgetCrwcomplementFields.NatId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwcomplementEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetSfMappingNationalityEntity and NationalityEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetSfMappingNationality.NatId - Nationality.NatId
		/// </summary>
		public virtual IEntityRelation BudgetSfMappingNationalityEntityUsingNatId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetSfMappingNationality", true);
				relation.AddEntityFieldPair(NationalityFields.NatId, BudgetSfMappingNationalityFields.NatId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfMappingNationalityEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewTrainingMatrixItemSubstitutionEntity and NationalityEntity over the 1:1 relation they have, using the relation between the fields:
		/// CrewTrainingMatrixItemSubstitution.NatId - Nationality.NatId
		/// </summary>
		public virtual IEntityRelation CrewTrainingMatrixItemSubstitutionEntityUsingNatId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "CrewTrainingMatrixItemSubstitution", true);
				relation.AddEntityFieldPair(NationalityFields.NatId, CrewTrainingMatrixItemSubstitutionFields.NatId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixItemSubstitutionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewExpectedWageEntity and NationalityEntity over the 1:1 relation they have, using the relation between the fields:
		/// CrewExpectedWage.NatId - Nationality.NatId
		/// </summary>
		public virtual IEntityRelation CrewExpectedWageEntityUsingNatId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "CrewExpectedWage", true);
				relation.AddEntityFieldPair(NationalityFields.NatId, CrewExpectedWageFields.NatId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewExpectedWageEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewMobChecklistTemplateNatMapEntity and NationalityEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewMobChecklistTemplateNatMap.NatId - Nationality.NatId
		/// </summary>
		public virtual IEntityRelation CrewMobChecklistTemplateNatMapEntityUsingNatId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewMobChecklistTemplateNatMap", true);
				relation.AddEntityFieldPair(NationalityFields.NatId, CrewMobChecklistTemplateNatMapFields.NatId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMobChecklistTemplateNatMapEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewNextOfKinEntity and NationalityEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewNextOfKin.NatId - Nationality.NatId
		/// </summary>
		public virtual IEntityRelation CrewNextOfKinEntityUsingNatId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewNextOfKin", true);
				relation.AddEntityFieldPair(NationalityFields.NatId, CrewNextOfKinFields.NatId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewNextOfKinEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and NationalityEntity over the 1:1 relation they have, using the relation between the fields:
		/// CrewPersonalDetail.CpdNationalityId - Nationality.NatId
		/// </summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingNatId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "CrewPersonalDetail", true);
				// The FK column on CrewPersonalDetail is CpdNationalityId, not NatId, even though
				// the property name ends in UsingNatId.
				relation.AddEntityFieldPair(NationalityFields.NatId, CrewPersonalDetailFields.NatId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewPoolNatMapEntity and NationalityEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewPoolNatMap.NatId - Nationality.NatId
		/// </summary>
		public virtual IEntityRelation CrewPoolNatMapEntityUsingNatId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPoolNatMap", true);
				relation.AddEntityFieldPair(NationalityFields.NatId, CrewPoolNatMapFields.NatId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolNatMapEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewRequirementEntity and NationalityEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewRequirement.NatId - Nationality.NatId
		/// </summary>
		public virtual IEntityRelation CrewRequirementEntityUsingNatId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewRequirement", true);
				relation.AddEntityFieldPair(NationalityFields.NatId, CrewRequirementFields.NatId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRequirementEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewrequirementNatMapEntity and NationalityEntity over the 1:1 relation they have, using the relation between the fields:
		/// CrewrequirementNatMap.NatId - Nationality.NatId
		/// </summary>
		public virtual IEntityRelation CrewrequirementNatMapEntityUsingNatId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "CrewrequirementNatMap", true);
				relation.AddEntityFieldPair(NationalityFields.NatId, CrewrequirementNatMapFields.NatId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewrequirementNatMapEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewVesselBerthNatMapEntity and NationalityEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewVesselBerthNatMap.NatId - Nationality.NatId
		/// </summary>
		public virtual IEntityRelation CrewVesselBerthNatMapEntityUsingNatId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewVesselBerthNatMap", true);
				relation.AddEntityFieldPair(NationalityFields.NatId, CrewVesselBerthNatMapFields.NatId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewVesselBerthNatMapEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PRLClientContributionRateEntity and NationalityEntity over the 1:1 relation they have, using the relation between the fields:
		/// PRLClientContributionRate.NatId - Nationality.NatId
		/// </summary>
		public virtual IEntityRelation PRLClientContributionRateEntityUsingNatId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "PRLClientContributionRate", true);
				relation.AddEntityFieldPair(NationalityFields.NatId, PRLClientContributionRateFields.NatId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientContributionRateEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PRLCostCentreNatMapEntity and NationalityEntity over the 1:1 relation they have, using the relation between the fields:
		/// PRLCostCentreNatMap.NatId - Nationality.NatId
		/// </summary>
		public virtual IEntityRelation PRLCostCentreNatMapEntityUsingNatId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "PRLCostCentreNatMap", true);
				relation.AddEntityFieldPair(NationalityFields.NatId, PRLCostCentreNatMapFields.NatId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLCostCentreNatMapEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PrlPayscaleNatMapEntity and NationalityEntity over the 1:1 relation they have, using the relation between the fields:
		/// PrlPayscaleNatMap.NatId - Nationality.NatId
		/// </summary>
		public virtual IEntityRelation PrlPayscaleNatMapEntityUsingNatId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "PrlPayscaleNatMap", true);
				relation.AddEntityFieldPair(NationalityFields.NatId, PrlPayscaleNatMapFields.NatId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPayscaleNatMapEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PRLUnionFeeEntity and NationalityEntity over the 1:1 relation they have, using the relation between the fields:
		/// PRLUnionFee.NatId - Nationality.NatId
		/// </summary>
		public virtual IEntityRelation PRLUnionFeeEntityUsingNatId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "PRLUnionFee", true);
				relation.AddEntityFieldPair(NationalityFields.NatId, PRLUnionFeeFields.NatId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLUnionFeeEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between GeneralLedgerTransactionEntity and NationalityEntity over the m:1 relation they have, using the relation between the fields:
		/// GeneralLedgerTransaction.GltNationality - Nationality.NatId
		/// </summary>
		public virtual IEntityRelation GeneralLedgerTransactionEntityUsingGltNationality
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "GeneralLedgerTransaction", true);
				relation.AddEntityFieldPair(NationalityFields.NatId, GeneralLedgerTransactionFields.GltNationality);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerTransactionEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, pointing to the 'Nationality' sub-type.</summary>
		/// <returns>IEntityRelation</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Nationality takes part in no inheritance hierarchy, so there is no sub-type relation
			// and any name given returns null.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object, pointing to the super-type of this type.</summary>
		/// <returns>IEntityRelation</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no super-type either, so callers must handle a null result.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationships to instances of the classes for querying and prefetching.</summary>
	internal static class StaticNationalityRelations
	{
		/// <summary>
		/// Each static field creates a throwaway NationalityRelations instance and keeps one
		/// relation object for the life of the AppDomain. Unlike the getters, the same instance is
		/// shared by every caller.
		/// </summary>
		internal static readonly IEntityRelation FNHobBillingInputEntityUsingNatIdStatic = new NationalityRelations().FNHobBillingInputEntityUsingNatId;
		internal static readonly IEntityRelation InvSRDetailEntityUsingNatIdStatic = new NationalityRelations().InvSRDetailEntityUsingNatId;
		internal static readonly IEntityRelation BudgetBidRequestsCrwoptionEntityUsingNatIdOfficersStatic = new NationalityRelations().BudgetBidRequestsCrwoptionEntityUsingNatIdOfficers;
		internal static readonly IEntityRelation BudgetBidRequestsCrwoptionEntityUsingNatIdRatingsStatic = new NationalityRelations().BudgetBidRequestsCrwoptionEntityUsingNatIdRatings;
		internal static readonly IEntityRelation BudgetCbaCostSplitUpNationalityMappingEntityUsingNatIdStatic = new NationalityRelations().BudgetCbaCostSplitUpNationalityMappingEntityUsingNatId;
		internal static readonly IEntityRelation BudgetChartTmplCostSplitUpRankCategoryNatMappingEntityUsingNatIdStatic = new NationalityRelations().BudgetChartTmplCostSplitUpRankCategoryNatMappingEntityUsingNatId;
		internal static readonly IEntityRelation BudgetCrwAssumpFixedInvoicesDetEntityUsingNatIdStatic = new NationalityRelations().BudgetCrwAssumpFixedInvoicesDetEntityUsingNatId;
		internal static readonly IEntityRelation BudgetCrwAssumpTravelAirFareDetEntityUsingNatIdStatic = new NationalityRelations().BudgetCrwAssumpTravelAirFareDetEntityUsingNatId;
		internal static readonly IEntityRelation BudgetCrwAssumpWageScaleDetEntityUsingNatIdStatic = new NationalityRelations().BudgetCrwAssumpWageScaleDetEntityUsingNatId;
		internal static readonly IEntityRelation BudgetCrwcomplementEntityUsingNatIdStatic = new NationalityRelations().BudgetCrwcomplementEntityUsingNatId;
		internal static readonly IEntityRelation BudgetSfMappingNationalityEntityUsingNatIdStatic = new NationalityRelations().BudgetSfMappingNationalityEntityUsingNatId;
		internal static readonly IEntityRelation CrewTrainingMatrixItemSubstitutionEntityUsingNatIdStatic = new NationalityRelations().CrewTrainingMatrixItemSubstitutionEntityUsingNatId;
		internal static readonly IEntityRelation CrewExpectedWageEntityUsingNatIdStatic = new NationalityRelations().CrewExpectedWageEntityUsingNatId;
		internal static readonly IEntityRelation CrewMobChecklistTemplateNatMapEntityUsingNatIdStatic = new NationalityRelations().CrewMobChecklistTemplateNatMapEntityUsingNatId;
		internal static readonly IEntityRelation CrewNextOfKinEntityUsingNatIdStatic = new NationalityRelations().CrewNextOfKinEntityUsingNatId;
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingNatIdStatic = new NationalityRelations().CrewPersonalDetailEntityUsingNatId;
		internal static readonly IEntityRelation CrewPoolNatMapEntityUsingNatIdStatic = new NationalityRelations().CrewPoolNatMapEntityUsingNatId;
		internal static readonly IEntityRelation CrewRequirementEntityUsingNatIdStatic = new NationalityRelations().CrewRequirementEntityUsingNatId;
		internal static readonly IEntityRelation CrewrequirementNatMapEntityUsingNatIdStatic = new NationalityRelations().CrewrequirementNatMapEntityUsingNatId;
		internal static readonly IEntityRelation CrewVesselBerthNatMapEntityUsingNatIdStatic = new NationalityRelations().CrewVesselBerthNatMapEntityUsingNatId;
		internal static readonly IEntityRelation PRLClientContributionRateEntityUsingNatIdStatic = new NationalityRelations().PRLClientContributionRateEntityUsingNatId;
		internal static readonly IEntityRelation PRLCostCentreNatMapEntityUsingNatIdStatic = new NationalityRelations().PRLCostCentreNatMapEntityUsingNatId;
		internal static readonly IEntityRelation PrlPayscaleNatMapEntityUsingNatIdStatic = new NationalityRelations().PrlPayscaleNatMapEntityUsingNatId;
		internal static readonly IEntityRelation PRLUnionFeeEntityUsingNatIdStatic = new NationalityRelations().PRLUnionFeeEntityUsingNatId;
		/// <summary>
		/// The static fields are set when the type initializes, so an exception from a getter here
		/// surfaces as a TypeInitializationException on first use.
		/// </summary>
		internal static readonly IEntityRelation GeneralLedgerTransactionEntityUsingGltNationalityStatic = new NationalityRelations().GeneralLedgerTransactionEntityUsingGltNationality;
	}
}
