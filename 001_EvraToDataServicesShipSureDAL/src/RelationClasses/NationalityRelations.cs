using System.Collections.Generic;
using System.Linq;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
    /// <summary>Implements the relations factory for the entity: Nationality. </summary>
    public class NationalityRelations
    {
        #region Class Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="NationalityRelations"/> class.
        /// </summary>
        public NationalityRelations()
        {

        }

        #endregion


        /// <summary>Returns all IEntityRelation objects, for all relations defined in this entity, including those of subtypes, but excluding those from supertypes.</summary>
        /// <returns>A list with all relations, or an empty list if not available</returns>
        public virtual List<IEntityRelation> GetAllRelations()
        {
            // A new list is built on every call, and each property getter below also builds a new
            // relation object. Callers can therefore alter what they receive, for example by
            // setting an alias, without affecting other callers. When a relation property is added
            // or removed, this list has to be updated by hand to stay in step.
            List<IEntityRelation> toReturn = new List<IEntityRelation>();
            toReturn.Add(this.FNHobBillingInputEntityUsingNatId);
            toReturn.Add(this.InvSRDetailEntityUsingNatId);
            // Both BudgetBidRequestsCrwoption relations are listed because each uses a different
            // foreign key column. Removing either one hides that join path from anything that
            // walks this list.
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
            // This is the only one-to-one relation in the list; every other entry is one-to-many.
            toReturn.Add(this.GeneralLedgerTransactionEntityUsingGltNationality);

            return toReturn;
        }


        #region Class Property Declarations

        /// <summary>Returns a new IEntityRelation object, between NationalityEntity and FNHobBillingInputEntity over the 1:n relation they have, using the relation between the fields:
        /// Nationality.NatId - FNHobBillingInput.NatId
        /// </summary>
        public virtual IEntityRelation FNHobBillingInputEntityUsingNatId
        {
            get
            {
                // Each access builds a new EntityRelation rather than returning a cached one, so
                // changes a caller makes to the returned object do not leak into later calls. The
                // mapped field name "FNHobBillingInputs" must equal the collection field on the
                // Nationality entity that holds the related rows. The final argument marks
                // Nationality, the start entity, as the primary-key side, which agrees with the
                // pk-side inheritance info set below.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FNHobBillingInputs", true);
                // The primary-key field of Nationality comes first and the foreign-key field
                // second. Swapping them would reverse the sides of the join.
                relation.AddEntityFieldPair(NationalityFields.NatId, FNHobBillingInputFields.NatId);

                // Nationality is always given as the pk side here and the related entity as the fk
                // side, with the boolean flags true and false to match. The same pattern repeats
                // in every relation below, and the sides must stay consistent with the final
                // constructor argument.
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHobBillingInputEntity", false);

                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between NationalityEntity and InvSRDetailEntity over the 1:n relation they have, using the relation between the fields:
        /// Nationality.NatId - InvSRDetail.NatId
        /// </summary>
        public virtual IEntityRelation InvSRDetailEntityUsingNatId
        {
            get
            {
                // Built the same way as the relation above: a new object per access, with the
                // mapped field name matching the Nationality collection field and Nationality as
                // the primary-key side.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvSRDetails", true);
                relation.AddEntityFieldPair(NationalityFields.NatId, InvSRDetailFields.NatId);

                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvSRDetailEntity", false);

                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between NationalityEntity and BudgetBidRequestsCrwoptionEntity over the 1:n relation they have, using the relation between the fields:
        /// Nationality.NatId - BudgetBidRequestsCrwoption.NatIdOfficers
        /// </summary>
        public virtual IEntityRelation BudgetBidRequestsCrwoptionEntityUsingNatIdOfficers
        {
            get
            {
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetBidRequestsCrwoptions", true);
                // BudgetBidRequestsCrwoption has two foreign keys to Nationality, NatIdOfficers
                // and NatIdRatings. This relation joins on NatIdOfficers only; the next property
                // joins on NatIdRatings.
                relation.AddEntityFieldPair(NationalityFields.NatId, BudgetBidRequestsCrwoptionFields.NatIdOfficers);

                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBidRequestsCrwoptionEntity", false);

                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between NationalityEntity and BudgetBidRequestsCrwoptionEntity over the 1:n relation they have, using the relation between the fields:
        /// Nationality.NatId - BudgetBidRequestsCrwoption.NatIdRatings
        /// </summary>
        public virtual IEntityRelation BudgetBidRequestsCrwoptionEntityUsingNatIdRatings
        {
            get
            {
                // The trailing underscore is needed because this is the second relation from
                // Nationality to BudgetBidRequestsCrwoption. Each relation needs its own mapped
                // field name, and this one differs from the NatIdOfficers relation only by that
                // underscore. Removing it would give both relations the same name.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetBidRequestsCrwoptions_", true);
                // This pairing joins on NatIdRatings. Apart from the mapped field name, it is the
                // only difference from the NatIdOfficers relation above.
                relation.AddEntityFieldPair(NationalityFields.NatId, BudgetBidRequestsCrwoptionFields.NatIdRatings);

                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBidRequestsCrwoptionEntity", false);

                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between NationalityEntity and BudgetCbaCostSplitUpNationalityMappingEntity over the 1:n relation they have, using the relation between the fields:
        /// Nationality.NatId - BudgetCbaCostSplitUpNationalityMapping.NatId
        /// </summary>
        public virtual IEntityRelation BudgetCbaCostSplitUpNationalityMappingEntityUsingNatId
        {
            get
            {
                // The mapped field name drops the "Budget" prefix that the entity name carries. It
                // has to match the Nationality navigation field as it is named, not the entity
                // name.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CbaCostSplitUpNationalityMappings", true);
                relation.AddEntityFieldPair(NationalityFields.NatId, BudgetCbaCostSplitUpNationalityMappingFields.NatId);

                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCbaCostSplitUpNationalityMappingEntity", false);

                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between NationalityEntity and BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity over the 1:n relation they have, using the relation between the fields:
        /// Nationality.NatId - BudgetChartTmplCostSplitUpRankCategoryNatMapping.NatId
        /// </summary>
        public virtual IEntityRelation BudgetChartTmplCostSplitUpRankCategoryNatMappingEntityUsingNatId
        {
            get
            {
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetChartTmplCostSplitUpRankCategoryNatMappings", true);
                relation.AddEntityFieldPair(NationalityFields.NatId, BudgetChartTmplCostSplitUpRankCategoryNatMappingFields.NatId);

                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity", false);

                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between NationalityEntity and BudgetCrwAssumpFixedInvoicesDetEntity over the 1:n relation they have, using the relation between the fields:
        /// Nationality.NatId - BudgetCrwAssumpFixedInvoicesDet.NatId
        /// </summary>
        public virtual IEntityRelation BudgetCrwAssumpFixedInvoicesDetEntityUsingNatId
        {
            get
            {
                // Budget assumption detail rows link through their own NatId column, so each
                // detail type has its own relation even though all of them join on the same
                // Nationality key.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetCrwAssumpFixedInvoicesDets", true);
                relation.AddEntityFieldPair(NationalityFields.NatId, BudgetCrwAssumpFixedInvoicesDetFields.NatId);

                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpFixedInvoicesDetEntity", false);

                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between NationalityEntity and BudgetCrwAssumpTravelAirFareDetEntity over the 1:n relation they have, using the relation between the fields:
        /// Nationality.NatId - BudgetCrwAssumpTravelAirFareDet.NatId
        /// </summary>
        public virtual IEntityRelation BudgetCrwAssumpTravelAirFareDetEntityUsingNatId
        {
            get
            {
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetCrwAssumpTravelAirFareDets", true);
                relation.AddEntityFieldPair(NationalityFields.NatId, BudgetCrwAssumpTravelAirFareDetFields.NatId);

                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpTravelAirFareDetEntity", false);

                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between NationalityEntity and BudgetCrwAssumpWageScaleDetEntity over the 1:n relation they have, using the relation between the fields:
        /// Nationality.NatId - BudgetCrwAssumpWageScaleDet.NatId
        /// </summary>
        public virtual IEntityRelation BudgetCrwAssumpWageScaleDetEntityUsingNatId
        {
            get
            {
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetCrwAssumpWageScaleDets", true);
                relation.AddEntityFieldPair(NationalityFields.NatId, BudgetCrwAssumpWageScaleDetFields.NatId);

                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpWageScaleDetEntity", false);

                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between NationalityEntity and BudgetCrwcomplementEntity over the 1:n relation they have, using the relation between the fields:
        /// Nationality.NatId - BudgetCrwcomplement.NatId
        /// </summary>
        public virtual IEntityRelation BudgetCrwcomplementEntityUsingNatId
        {
            get
            {
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetCrwcomplements", true);
                relation.AddEntityFieldPair(NationalityFields.NatId, BudgetCrwcomplementFields.NatId);

                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwcomplementEntity", false);

                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between NationalityEntity and BudgetSfMappingNationalityEntity over the 1:n relation they have, using the relation between the fields:
        /// Nationality.NatId - BudgetSfMappingNationality.NatId
        /// </summary>
        public virtual IEntityRelation BudgetSfMappingNationalityEntityUsingNatId
        {
            get
            {
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetSfMappingNationalities", true);
                relation.AddEntityFieldPair(NationalityFields.NatId, BudgetSfMappingNationalityFields.NatId);

                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfMappingNationalityEntity", false);

                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between NationalityEntity and CrewTrainingMatrixItemSubstitutionEntity over the 1:n relation they have, using the relation between the fields:
        /// Nationality.NatId - CrewTrainingMatrixItemSubstitution.NatId
        /// </summary>
        public virtual IEntityRelation CrewTrainingMatrixItemSubstitutionEntityUsingNatId
        {
            get
            {
                // The mapped field name "CrwtrainingMatricesItemSubstitution" does not follow the
                // entity name. It must stay exactly as the corresponding navigation field on the
                // Nationality entity is named, so do not normalise it to match the other
                // relations.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrwtrainingMatricesItemSubstitution", true);
                relation.AddEntityFieldPair(NationalityFields.NatId, CrewTrainingMatrixItemSubstitutionFields.NatId);

                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixItemSubstitutionEntity", false);

                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between NationalityEntity and CrewExpectedWageEntity over the 1:n relation they have, using the relation between the fields:
        /// Nationality.NatId - CrewExpectedWage.NatId
        /// </summary>
        public virtual IEntityRelation CrewExpectedWageEntityUsingNatId
        {
            get
            {
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewExpectedWages", true);
                // NatId on the related entity is the foreign key; Nationality.NatId is its target
                // on the pk side.
                relation.AddEntityFieldPair(NationalityFields.NatId, CrewExpectedWageFields.NatId);

                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewExpectedWageEntity", false);

                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between NationalityEntity and CrewMobChecklistTemplateNatMapEntity over the 1:n relation they have, using the relation between the fields:
        /// Nationality.NatId - CrewMobChecklistTemplateNatMap.NatId
        /// </summary>
        public virtual IEntityRelation CrewMobChecklistTemplateNatMapEntityUsingNatId
        {
            get
            {
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewMobChecklistTemplateNatMaps", true);
                relation.AddEntityFieldPair(NationalityFields.NatId, CrewMobChecklistTemplateNatMapFields.NatId);

                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMobChecklistTemplateNatMapEntity", false);

                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between NationalityEntity and CrewNextOfKinEntity over the 1:n relation they have, using the relation between the fields:
        /// Nationality.NatId - CrewNextOfKin.NatId
        /// </summary>
        public virtual IEntityRelation CrewNextOfKinEntityUsingNatId
        {
            get
            {
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewNextOfKins", true);
                relation.AddEntityFieldPair(NationalityFields.NatId, CrewNextOfKinFields.NatId);

                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewNextOfKinEntity", false);

                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between NationalityEntity and CrewPersonalDetailEntity over the 1:n relation they have, using the relation between the fields:
        /// Nationality.NatId - CrewPersonalDetail.NatId
        /// </summary>
        public virtual IEntityRelation CrewPersonalDetailEntityUsingNatId
        {
            get
            {
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPersonalDetails", true);
                // Crew personal details join on NatId like the other crew relations. Each relation
                // is separate, so a query can join any one of them without the others.
                relation.AddEntityFieldPair(NationalityFields.NatId, CrewPersonalDetailFields.NatId);

                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);

                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between NationalityEntity and CrewPoolNatMapEntity over the 1:n relation they have, using the relation between the fields:
        /// Nationality.NatId - CrewPoolNatMap.NatId
        /// </summary>
        public virtual IEntityRelation CrewPoolNatMapEntityUsingNatId
        {
            get
            {
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPoolNatMaps", true);
                relation.AddEntityFieldPair(NationalityFields.NatId, CrewPoolNatMapFields.NatId);

                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolNatMapEntity", false);

                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between NationalityEntity and CrewRequirementEntity over the 1:n relation they have, using the relation between the fields:
        /// Nationality.NatId - CrewRequirement.NatId
        /// </summary>
        public virtual IEntityRelation CrewRequirementEntityUsingNatId
        {
            get
            {
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewRequirements", true);
                // CrewRequirement and CrewrequirementNatMap, which follows, are different entities
                // with similar names. Each has its own relation and mapped field name, and they
                // must not be merged.
                relation.AddEntityFieldPair(NationalityFields.NatId, CrewRequirementFields.NatId);

                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRequirementEntity", false);

                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between NationalityEntity and CrewrequirementNatMapEntity over the 1:n relation they have, using the relation between the fields:
        /// Nationality.NatId - CrewrequirementNatMap.NatId
        /// </summary>
        public virtual IEntityRelation CrewrequirementNatMapEntityUsingNatId
        {
            get
            {
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewrequirementNatMaps", true);
                // The lower-case "r" in CrewrequirementNatMap is the actual entity and field name;
                // the code refers to it exactly as written.
                relation.AddEntityFieldPair(NationalityFields.NatId, CrewrequirementNatMapFields.NatId);

                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewrequirementNatMapEntity", false);

                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between NationalityEntity and CrewVesselBerthNatMapEntity over the 1:n relation they have, using the relation between the fields:
        /// Nationality.NatId - CrewVesselBerthNatMap.NatId
        /// </summary>
        public virtual IEntityRelation CrewVesselBerthNatMapEntityUsingNatId
        {
            get
            {
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewVesselBerthNatMaps", true);
                relation.AddEntityFieldPair(NationalityFields.NatId, CrewVesselBerthNatMapFields.NatId);

                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewVesselBerthNatMapEntity", false);

                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between NationalityEntity and PRLClientContributionRateEntity over the 1:n relation they have, using the relation between the fields:
        /// Nationality.NatId - PRLClientContributionRate.NatId
        /// </summary>
        public virtual IEntityRelation PRLClientContributionRateEntityUsingNatId
        {
            get
            {
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PRLClientContributionRates", true);
                // Payroll entities appear with both "PRL" and "Prl" prefixes. Each name is used
                // exactly as the entity defines it, and correcting the case would no longer match
                // the generated field classes.
                relation.AddEntityFieldPair(NationalityFields.NatId, PRLClientContributionRateFields.NatId);

                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientContributionRateEntity", false);

                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between NationalityEntity and PRLCostCentreNatMapEntity over the 1:n relation they have, using the relation between the fields:
        /// Nationality.NatId - PRLCostCentreNatMap.NatId
        /// </summary>
        public virtual IEntityRelation PRLCostCentreNatMapEntityUsingNatId
        {
            get
            {
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PRLCostCentreNatMaps", true);
                relation.AddEntityFieldPair(NationalityFields.NatId, PRLCostCentreNatMapFields.NatId);

                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLCostCentreNatMapEntity", false);

                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between NationalityEntity and PrlPayscaleNatMapEntity over the 1:n relation they have, using the relation between the fields:
        /// Nationality.NatId - PrlPayscaleNatMap.NatId
        /// </summary>
        public virtual IEntityRelation PrlPayscaleNatMapEntityUsingNatId
        {
            get
            {
                // The mapped field name uses the "Prl" casing of its entity, unlike the
                // neighbouring "PRL" relations.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PrlPayscaleNatMaps", true);
                relation.AddEntityFieldPair(NationalityFields.NatId, PrlPayscaleNatMapFields.NatId);

                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPayscaleNatMapEntity", false);

                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between NationalityEntity and PRLUnionFeeEntity over the 1:n relation they have, using the relation between the fields:
        /// Nationality.NatId - PRLUnionFee.NatId
        /// </summary>
        public virtual IEntityRelation PRLUnionFeeEntityUsingNatId
        {
            get
            {
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PRLUnionFees", true);
                relation.AddEntityFieldPair(NationalityFields.NatId, PRLUnionFeeFields.NatId);

                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLUnionFeeEntity", false);

                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between NationalityEntity and GeneralLedgerTransactionEntity over the 1:1 relation they have, using the relation between the fields:
        /// Nationality.NatId - GeneralLedgerTransaction.GltNationality
        /// </summary>
        public virtual IEntityRelation GeneralLedgerTransactionEntityUsingGltNationality
        {
            get
            {
                // Unlike the other relations this one is one-to-one, so the mapped field name
                // "GeneralLedgerTransaction" is singular and names a single related entity rather
                // than a collection. The Nationality key is paired with the differently named
                // GltNationality column, not a NatId column, so renaming either field breaks the
                // join.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "GeneralLedgerTransaction", true);
                // Because the relation is one-to-one, the join is still expected to produce at
                // most one GeneralLedgerTransaction per Nationality under this mapping. The code
                // itself does not check this.
                relation.AddEntityFieldPair(NationalityFields.NatId, GeneralLedgerTransactionFields.GltNationality);

                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerTransactionEntity", false);

                return relation;
            }
        }

        #endregion

        /// <summary>Gets the relation to the sub type specified. Always null, as this type has no subtypes.</summary>
        /// <param name="subTypeEntityName">the subtype to get the relation for</param>
        /// <returns>Null, as this type has no subtypes.</returns>
        public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
        {
            // This always returns null, whatever name is passed in, including null or an unknown
            // name. Nationality has no subtypes in this model, so there is no subtype relation to
            // return.
            return null;
        }

        /// <summary>Gets the super type relation for the type represented by this factory, when defined in the ORM model. Otherwise it will return null.</summary>
        /// <returns>Null if no supertype is available/relevant, or the relation to a supertype.</returns>
        public virtual IEntityRelation GetSuperTypeRelation()
        {
            // This always returns null because Nationality has no supertype, so GetAllRelations
            // has no supertype relations to leave out.
            return null;
        }
    }
}
