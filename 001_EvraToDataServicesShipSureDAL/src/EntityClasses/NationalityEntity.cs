using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Nationality'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class NationalityEntity : CommonEntityBase
	{
		private EntityCollection<FNHobBillingInputEntity> _fNHobBillingInputs;
		private EntityCollection<InvSRDetailEntity> _invSRDetails;
		private EntityCollection<BudgetBidRequestsCrwoptionEntity> _budgetBidRequestsCrwoptions;
		private EntityCollection<BudgetBidRequestsCrwoptionEntity> _budgetBidRequestsCrwoptions_;
		private EntityCollection<BudgetCbaCostSplitUpNationalityMappingEntity> _cbaCostSplitUpNationalityMappings;
		private EntityCollection<BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity> _budgetChartTmplCostSplitUpRankCategoryNatMappings;
		private EntityCollection<BudgetCrwAssumpFixedInvoicesDetEntity> _budgetCrwAssumpFixedInvoicesDets;
		private EntityCollection<BudgetCrwAssumpTravelAirFareDetEntity> _budgetCrwAssumpTravelAirFareDets;
		private EntityCollection<BudgetCrwAssumpWageScaleDetEntity> _budgetCrwAssumpWageScaleDets;
		private EntityCollection<BudgetCrwcomplementEntity> _budgetCrwcomplements;
		private EntityCollection<BudgetSfMappingNationalityEntity> _budgetSfMappingNationalities;
		private EntityCollection<CrewTrainingMatrixItemSubstitutionEntity> _crwtrainingMatricesItemSubstitution;
		private EntityCollection<CrewExpectedWageEntity> _crewExpectedWages;
		private EntityCollection<CrewMobChecklistTemplateNatMapEntity> _crewMobChecklistTemplateNatMaps;
		private EntityCollection<CrewNextOfKinEntity> _crewNextOfKins;
		private EntityCollection<CrewPersonalDetailEntity> _crewPersonalDetails;
		private EntityCollection<CrewPoolNatMapEntity> _crewPoolNatMaps;
		private EntityCollection<CrewRequirementEntity> _crewRequirements;
		private EntityCollection<CrewrequirementNatMapEntity> _crewrequirementNatMaps;
		private EntityCollection<CrewVesselBerthNatMapEntity> _crewVesselBerthNatMaps;
		private EntityCollection<PRLClientContributionRateEntity> _pRLClientContributionRates;
		private EntityCollection<PRLCostCentreNatMapEntity> _pRLCostCentreNatMaps;
		private EntityCollection<PrlPayscaleNatMapEntity> _prlPayscaleNatMaps;
		private EntityCollection<PRLUnionFeeEntity> _pRLUnionFees;
		private GeneralLedgerTransactionEntity _generalLedgerTransaction;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Class Constructors

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static NationalityEntity()
		{
			// Runs once per AppDomain, before the static dictionaries are read by any instance or
			// static accessor.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public NationalityEntity()
            : base("NationalityEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public NationalityEntity(IEntityFields2 fields)
            : base("NationalityEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this NationalityEntity</param>
		public NationalityEntity(IValidator validator)
		    : base("NationalityEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="natId">PK value for Nationality which data should be fetched into this Nationality object</param>
		public NationalityEntity(System.String natId) : base("NationalityEntity")
		{
			// The key is set after initialization so field creation and dependency injection
			// complete before NatId is assigned.
			InitClassEmpty(null, null);
			// NatId is at most 5 characters in the table; a longer value is not trimmed here.
			this.NatId = natId;
		}

		/// <summary> CTor</summary>
		/// <param name="natId">PK value for Nationality which data should be fetched into this Nationality object</param>
		/// <param name="validator">The custom validator object for this NationalityEntity</param>
		public NationalityEntity(System.String natId, IValidator validator) : base("NationalityEntity")
		{
			InitClassEmpty(validator, null);
			this.NatId = natId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected NationalityEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The readonly rules dictionary is recreated on deserialization, so any rules
			// registered before serialization are not carried over.
			this._validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization the related collections and the ledger reference are not read
			// here; the base serialization path handles them. This must match the same test in
			// GetObjectData, or the stream and the reader disagree on which values exist.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._fNHobBillingInputs = (EntityCollection<FNHobBillingInputEntity>)info.GetValue("_fNHobBillingInputs", typeof(EntityCollection<FNHobBillingInputEntity>));
				this._invSRDetails = (EntityCollection<InvSRDetailEntity>)info.GetValue("_invSRDetails", typeof(EntityCollection<InvSRDetailEntity>));
				this._budgetBidRequestsCrwoptions = (EntityCollection<BudgetBidRequestsCrwoptionEntity>)info.GetValue("_budgetBidRequestsCrwoptions", typeof(EntityCollection<BudgetBidRequestsCrwoptionEntity>));
				this._budgetBidRequestsCrwoptions_ = (EntityCollection<BudgetBidRequestsCrwoptionEntity>)info.GetValue("_budgetBidRequestsCrwoptions_", typeof(EntityCollection<BudgetBidRequestsCrwoptionEntity>));
				this._cbaCostSplitUpNationalityMappings = (EntityCollection<BudgetCbaCostSplitUpNationalityMappingEntity>)info.GetValue("_cbaCostSplitUpNationalityMappings", typeof(EntityCollection<BudgetCbaCostSplitUpNationalityMappingEntity>));
				this._budgetChartTmplCostSplitUpRankCategoryNatMappings = (EntityCollection<BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity>)info.GetValue("_budgetChartTmplCostSplitUpRankCategoryNatMappings", typeof(EntityCollection<BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity>));
				this._budgetCrwAssumpFixedInvoicesDets = (EntityCollection<BudgetCrwAssumpFixedInvoicesDetEntity>)info.GetValue("_budgetCrwAssumpFixedInvoicesDets", typeof(EntityCollection<BudgetCrwAssumpFixedInvoicesDetEntity>));
				this._budgetCrwAssumpTravelAirFareDets = (EntityCollection<BudgetCrwAssumpTravelAirFareDetEntity>)info.GetValue("_budgetCrwAssumpTravelAirFareDets", typeof(EntityCollection<BudgetCrwAssumpTravelAirFareDetEntity>));
				this._budgetCrwAssumpWageScaleDets = (EntityCollection<BudgetCrwAssumpWageScaleDetEntity>)info.GetValue("_budgetCrwAssumpWageScaleDets", typeof(EntityCollection<BudgetCrwAssumpWageScaleDetEntity>));
				this._budgetCrwcomplements = (EntityCollection<BudgetCrwcomplementEntity>)info.GetValue("_budgetCrwcomplements", typeof(EntityCollection<BudgetCrwcomplementEntity>));
				this._budgetSfMappingNationalities = (EntityCollection<BudgetSfMappingNationalityEntity>)info.GetValue("_budgetSfMappingNationalities", typeof(EntityCollection<BudgetSfMappingNationalityEntity>));
				this._crwtrainingMatricesItemSubstitution = (EntityCollection<CrewTrainingMatrixItemSubstitutionEntity>)info.GetValue("_crwtrainingMatricesItemSubstitution", typeof(EntityCollection<CrewTrainingMatrixItemSubstitutionEntity>));
				this._crewExpectedWages = (EntityCollection<CrewExpectedWageEntity>)info.GetValue("_crewExpectedWages", typeof(EntityCollection<CrewExpectedWageEntity>));
				this._crewMobChecklistTemplateNatMaps = (EntityCollection<CrewMobChecklistTemplateNatMapEntity>)info.GetValue("_crewMobChecklistTemplateNatMaps", typeof(EntityCollection<CrewMobChecklistTemplateNatMapEntity>));
				this._crewNextOfKins = (EntityCollection<CrewNextOfKinEntity>)info.GetValue("_crewNextOfKins", typeof(EntityCollection<CrewNextOfKinEntity>));
				this._crewPersonalDetails = (EntityCollection<CrewPersonalDetailEntity>)info.GetValue("_crewPersonalDetails", typeof(EntityCollection<CrewPersonalDetailEntity>));
				this._crewPoolNatMaps = (EntityCollection<CrewPoolNatMapEntity>)info.GetValue("_crewPoolNatMaps", typeof(EntityCollection<CrewPoolNatMapEntity>));
				this._crewRequirements = (EntityCollection<CrewRequirementEntity>)info.GetValue("_crewRequirements", typeof(EntityCollection<CrewRequirementEntity>));
				this._crewrequirementNatMaps = (EntityCollection<CrewrequirementNatMapEntity>)info.GetValue("_crewrequirementNatMaps", typeof(EntityCollection<CrewrequirementNatMapEntity>));
				this._crewVesselBerthNatMaps = (EntityCollection<CrewVesselBerthNatMapEntity>)info.GetValue("_crewVesselBerthNatMaps", typeof(EntityCollection<CrewVesselBerthNatMapEntity>));
				this._pRLClientContributionRates = (EntityCollection<PRLClientContributionRateEntity>)info.GetValue("_pRLClientContributionRates", typeof(EntityCollection<PRLClientContributionRateEntity>));
				this._pRLCostCentreNatMaps = (EntityCollection<PRLCostCentreNatMapEntity>)info.GetValue("_pRLCostCentreNatMaps", typeof(EntityCollection<PRLCostCentreNatMapEntity>));
				this._prlPayscaleNatMaps = (EntityCollection<PrlPayscaleNatMapEntity>)info.GetValue("_prlPayscaleNatMaps", typeof(EntityCollection<PrlPayscaleNatMapEntity>));
				this._pRLUnionFees = (EntityCollection<PRLUnionFeeEntity>)info.GetValue("_pRLUnionFees", typeof(EntityCollection<PRLUnionFeeEntity>));
				this._generalLedgerTransaction = (GeneralLedgerTransactionEntity)info.GetValue("_generalLedgerTransaction", typeof(GeneralLedgerTransactionEntity));
				// The reloaded ledger entity must get the AfterSave hook again because event
				// subscriptions are not serialized.
				if(this._generalLedgerTransaction!=null)
				{
					this._generalLedgerTransaction.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Runs only on the non-Fast path, after every member above is restored, so fix-ups
				// see the complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}



		#endregion

		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "FNHobBillingInputs":
					this.FNHobBillingInputs.Add((FNHobBillingInputEntity)entity);
					break;
				case "InvSRDetails":
					this.InvSRDetails.Add((InvSRDetailEntity)entity);
					break;
				case "BudgetBidRequestsCrwoptions":
					this.BudgetBidRequestsCrwoptions.Add((BudgetBidRequestsCrwoptionEntity)entity);
					break;
				case "BudgetBidRequestsCrwoptions_":
					this.BudgetBidRequestsCrwoptions_.Add((BudgetBidRequestsCrwoptionEntity)entity);
					break;
				case "CbaCostSplitUpNationalityMappings":
					this.CbaCostSplitUpNationalityMappings.Add((BudgetCbaCostSplitUpNationalityMappingEntity)entity);
					break;
				case "BudgetChartTmplCostSplitUpRankCategoryNatMappings":
					this.BudgetChartTmplCostSplitUpRankCategoryNatMappings.Add((BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity)entity);
					break;
				case "BudgetCrwAssumpFixedInvoicesDets":
					this.BudgetCrwAssumpFixedInvoicesDets.Add((BudgetCrwAssumpFixedInvoicesDetEntity)entity);
					break;
				case "BudgetCrwAssumpTravelAirFareDets":
					this.BudgetCrwAssumpTravelAirFareDets.Add((BudgetCrwAssumpTravelAirFareDetEntity)entity);
					break;
				case "BudgetCrwAssumpWageScaleDets":
					this.BudgetCrwAssumpWageScaleDets.Add((BudgetCrwAssumpWageScaleDetEntity)entity);
					break;
				case "BudgetCrwcomplements":
					this.BudgetCrwcomplements.Add((BudgetCrwcomplementEntity)entity);
					break;
				case "BudgetSfMappingNationalities":
					this.BudgetSfMappingNationalities.Add((BudgetSfMappingNationalityEntity)entity);
					break;
				case "CrwtrainingMatricesItemSubstitution":
					this.CrwtrainingMatricesItemSubstitution.Add((CrewTrainingMatrixItemSubstitutionEntity)entity);
					break;
				case "CrewExpectedWages":
					this.CrewExpectedWages.Add((CrewExpectedWageEntity)entity);
					break;
				case "CrewMobChecklistTemplateNatMaps":
					this.CrewMobChecklistTemplateNatMaps.Add((CrewMobChecklistTemplateNatMapEntity)entity);
					break;
				case "CrewNextOfKins":
					this.CrewNextOfKins.Add((CrewNextOfKinEntity)entity);
					break;
				case "CrewPersonalDetails":
					this.CrewPersonalDetails.Add((CrewPersonalDetailEntity)entity);
					break;
				case "CrewPoolNatMaps":
					this.CrewPoolNatMaps.Add((CrewPoolNatMapEntity)entity);
					break;
				case "CrewRequirements":
					this.CrewRequirements.Add((CrewRequirementEntity)entity);
					break;
				case "CrewrequirementNatMaps":
					this.CrewrequirementNatMaps.Add((CrewrequirementNatMapEntity)entity);
					break;
				case "CrewVesselBerthNatMaps":
					this.CrewVesselBerthNatMaps.Add((CrewVesselBerthNatMapEntity)entity);
					break;
				case "PRLClientContributionRates":
					this.PRLClientContributionRates.Add((PRLClientContributionRateEntity)entity);
					break;
				case "PRLCostCentreNatMaps":
					this.PRLCostCentreNatMaps.Add((PRLCostCentreNatMapEntity)entity);
					break;
				case "PrlPayscaleNatMaps":
					this.PrlPayscaleNatMaps.Add((PrlPayscaleNatMapEntity)entity);
					break;
				case "PRLUnionFees":
					this.PRLUnionFees.Add((PRLUnionFeeEntity)entity);
					break;
				case "GeneralLedgerTransaction":
					// Assigning the property rather than the field runs the full sync logic in the
					// setter.
					this.GeneralLedgerTransaction = (GeneralLedgerTransactionEntity)entity;
					break;
				default:
					// Names not known here fall through to the partial hook, so custom relations
					// can be added without editing this switch.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations object for the relation with fieldname specified. The fieldname
		/// specified has to be a field which is a foreign key in this entity, pointing to a FK in another
		/// entity.</summary>
		/// <param name="fieldName">Name of the fieldname for which the IEntityRelation implementing object has to be obtained</param>
		/// <returns>the IEntityRelation implementing object for fieldname specified</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return NationalityEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the related entity for fieldname specified. Only works if fieldname is a field of a foreign key
		/// in this entity. It returns the related entity, based on the contents of the FK field specified.</summary>
		/// <param name="relations">RelationCollection with relations.</param>
		/// <param name="fieldName">Fieldname of the FK field of which the related entity should be returned</param>
		/// <returns>Requested related IEntity</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown name yields an empty collection. The prefetch path getters index [0], so
			// they would throw for a name not listed here.
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "FNHobBillingInputs":
					relations.Add(NationalityEntity.Relations.FNHobBillingInputEntityUsingNatId);
					break;
				case "InvSRDetails":
					relations.Add(NationalityEntity.Relations.InvSRDetailEntityUsingNatId);
					break;
				case "BudgetBidRequestsCrwoptions":
					// Both bid-request relations target the same entity type; the name without the
					// trailing underscore uses NatIdOfficers.
					relations.Add(NationalityEntity.Relations.BudgetBidRequestsCrwoptionEntityUsingNatIdOfficers);
					break;
				case "BudgetBidRequestsCrwoptions_":
					// The underscore variant uses NatIdRatings and the "Nationality_"
					// back-reference in its property getter.
					relations.Add(NationalityEntity.Relations.BudgetBidRequestsCrwoptionEntityUsingNatIdRatings);
					break;
				case "CbaCostSplitUpNationalityMappings":
					relations.Add(NationalityEntity.Relations.BudgetCbaCostSplitUpNationalityMappingEntityUsingNatId);
					break;
				case "BudgetChartTmplCostSplitUpRankCategoryNatMappings":
					relations.Add(NationalityEntity.Relations.BudgetChartTmplCostSplitUpRankCategoryNatMappingEntityUsingNatId);
					break;
				case "BudgetCrwAssumpFixedInvoicesDets":
					relations.Add(NationalityEntity.Relations.BudgetCrwAssumpFixedInvoicesDetEntityUsingNatId);
					break;
				case "BudgetCrwAssumpTravelAirFareDets":
					relations.Add(NationalityEntity.Relations.BudgetCrwAssumpTravelAirFareDetEntityUsingNatId);
					break;
				case "BudgetCrwAssumpWageScaleDets":
					relations.Add(NationalityEntity.Relations.BudgetCrwAssumpWageScaleDetEntityUsingNatId);
					break;
				case "BudgetCrwcomplements":
					relations.Add(NationalityEntity.Relations.BudgetCrwcomplementEntityUsingNatId);
					break;
				case "BudgetSfMappingNationalities":
					relations.Add(NationalityEntity.Relations.BudgetSfMappingNationalityEntityUsingNatId);
					break;
				case "CrwtrainingMatricesItemSubstitution":
					relations.Add(NationalityEntity.Relations.CrewTrainingMatrixItemSubstitutionEntityUsingNatId);
					break;
				case "CrewExpectedWages":
					relations.Add(NationalityEntity.Relations.CrewExpectedWageEntityUsingNatId);
					break;
				case "CrewMobChecklistTemplateNatMaps":
					relations.Add(NationalityEntity.Relations.CrewMobChecklistTemplateNatMapEntityUsingNatId);
					break;
				case "CrewNextOfKins":
					relations.Add(NationalityEntity.Relations.CrewNextOfKinEntityUsingNatId);
					break;
				case "CrewPersonalDetails":
					relations.Add(NationalityEntity.Relations.CrewPersonalDetailEntityUsingNatId);
					break;
				case "CrewPoolNatMaps":
					relations.Add(NationalityEntity.Relations.CrewPoolNatMapEntityUsingNatId);
					break;
				case "CrewRequirements":
					relations.Add(NationalityEntity.Relations.CrewRequirementEntityUsingNatId);
					break;
				case "CrewrequirementNatMaps":
					relations.Add(NationalityEntity.Relations.CrewrequirementNatMapEntityUsingNatId);
					break;
				case "CrewVesselBerthNatMaps":
					relations.Add(NationalityEntity.Relations.CrewVesselBerthNatMapEntityUsingNatId);
					break;
				case "PRLClientContributionRates":
					relations.Add(NationalityEntity.Relations.PRLClientContributionRateEntityUsingNatId);
					break;
				case "PRLCostCentreNatMaps":
					relations.Add(NationalityEntity.Relations.PRLCostCentreNatMapEntityUsingNatId);
					break;
				case "PrlPayscaleNatMaps":
					relations.Add(NationalityEntity.Relations.PrlPayscaleNatMapEntityUsingNatId);
					break;
				case "PRLUnionFees":
					relations.Add(NationalityEntity.Relations.PRLUnionFeeEntityUsingNatId);
					break;
				case "GeneralLedgerTransaction":
					relations.Add(NationalityEntity.Relations.GeneralLedgerTransactionEntityUsingGltNationality);
					break;

				default:
					break;
			}
			return relations;
		}


		/// <summary>CheckOneWayRelations override</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relation is declared here, so the answer comes solely from the base
			// class.
			return ((numberOfOneWayRelations > 0)||(base.CheckOneWayRelations(propertyName)));
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// This method looks up in the entity directed graph the right navigator to set the related entity to and will set it.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <remarks>Don't use this method directly, use the generated properties on the entities.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FNHobBillingInputs":
					this.FNHobBillingInputs.Add((FNHobBillingInputEntity)relatedEntity);
					break;
				case "InvSRDetails":
					this.InvSRDetails.Add((InvSRDetailEntity)relatedEntity);
					break;
				case "BudgetBidRequestsCrwoptions":
					this.BudgetBidRequestsCrwoptions.Add((BudgetBidRequestsCrwoptionEntity)relatedEntity);
					break;
				case "BudgetBidRequestsCrwoptions_":
					this.BudgetBidRequestsCrwoptions_.Add((BudgetBidRequestsCrwoptionEntity)relatedEntity);
					break;
				case "CbaCostSplitUpNationalityMappings":
					this.CbaCostSplitUpNationalityMappings.Add((BudgetCbaCostSplitUpNationalityMappingEntity)relatedEntity);
					break;
				case "BudgetChartTmplCostSplitUpRankCategoryNatMappings":
					this.BudgetChartTmplCostSplitUpRankCategoryNatMappings.Add((BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity)relatedEntity);
					break;
				case "BudgetCrwAssumpFixedInvoicesDets":
					this.BudgetCrwAssumpFixedInvoicesDets.Add((BudgetCrwAssumpFixedInvoicesDetEntity)relatedEntity);
					break;
				case "BudgetCrwAssumpTravelAirFareDets":
					this.BudgetCrwAssumpTravelAirFareDets.Add((BudgetCrwAssumpTravelAirFareDetEntity)relatedEntity);
					break;
				case "BudgetCrwAssumpWageScaleDets":
					this.BudgetCrwAssumpWageScaleDets.Add((BudgetCrwAssumpWageScaleDetEntity)relatedEntity);
					break;
				case "BudgetCrwcomplements":
					this.BudgetCrwcomplements.Add((BudgetCrwcomplementEntity)relatedEntity);
					break;
				case "BudgetSfMappingNationalities":
					this.BudgetSfMappingNationalities.Add((BudgetSfMappingNationalityEntity)relatedEntity);
					break;
				case "CrwtrainingMatricesItemSubstitution":
					this.CrwtrainingMatricesItemSubstitution.Add((CrewTrainingMatrixItemSubstitutionEntity)relatedEntity);
					break;
				case "CrewExpectedWages":
					this.CrewExpectedWages.Add((CrewExpectedWageEntity)relatedEntity);
					break;
				case "CrewMobChecklistTemplateNatMaps":
					this.CrewMobChecklistTemplateNatMaps.Add((CrewMobChecklistTemplateNatMapEntity)relatedEntity);
					break;
				case "CrewNextOfKins":
					this.CrewNextOfKins.Add((CrewNextOfKinEntity)relatedEntity);
					break;
				case "CrewPersonalDetails":
					this.CrewPersonalDetails.Add((CrewPersonalDetailEntity)relatedEntity);
					break;
				case "CrewPoolNatMaps":
					this.CrewPoolNatMaps.Add((CrewPoolNatMapEntity)relatedEntity);
					break;
				case "CrewRequirements":
					this.CrewRequirements.Add((CrewRequirementEntity)relatedEntity);
					break;
				case "CrewrequirementNatMaps":
					this.CrewrequirementNatMaps.Add((CrewrequirementNatMapEntity)relatedEntity);
					break;
				case "CrewVesselBerthNatMaps":
					this.CrewVesselBerthNatMaps.Add((CrewVesselBerthNatMapEntity)relatedEntity);
					break;
				case "PRLClientContributionRates":
					this.PRLClientContributionRates.Add((PRLClientContributionRateEntity)relatedEntity);
					break;
				case "PRLCostCentreNatMaps":
					this.PRLCostCentreNatMaps.Add((PRLCostCentreNatMapEntity)relatedEntity);
					break;
				case "PrlPayscaleNatMaps":
					this.PrlPayscaleNatMaps.Add((PrlPayscaleNatMapEntity)relatedEntity);
					break;
				case "PRLUnionFees":
					this.PRLUnionFees.Add((PRLUnionFeeEntity)relatedEntity);
					break;
				case "GeneralLedgerTransaction":
					// The ledger side is the single-reference end, so it goes through the sync
					// setup instead of a collection Add.
					this.SetupSyncGeneralLedgerTransaction(relatedEntity);
					break;

				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.
		/// This method looks up in the entity directed graph the right navigator to unset the related entity to and will unset it.</summary>
		/// <param name="relatedEntity">Entity to unset as an active related entity</param>
		/// <param name="signalRelatedEntityManyToOne">When set to true, it will set an active many-to-one relation on the opposite related entity specified. When false it won't.</param>
		/// <remarks>Don't use this method directly, use the generated properties on the entities.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FNHobBillingInputs":
					this.PerformRelatedEntityRemoval(this.FNHobBillingInputs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvSRDetails":
					this.PerformRelatedEntityRemoval(this.InvSRDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetBidRequestsCrwoptions":
					this.PerformRelatedEntityRemoval(this.BudgetBidRequestsCrwoptions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetBidRequestsCrwoptions_":
					this.PerformRelatedEntityRemoval(this.BudgetBidRequestsCrwoptions_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CbaCostSplitUpNationalityMappings":
					this.PerformRelatedEntityRemoval(this.CbaCostSplitUpNationalityMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetChartTmplCostSplitUpRankCategoryNatMappings":
					this.PerformRelatedEntityRemoval(this.BudgetChartTmplCostSplitUpRankCategoryNatMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetCrwAssumpFixedInvoicesDets":
					this.PerformRelatedEntityRemoval(this.BudgetCrwAssumpFixedInvoicesDets, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetCrwAssumpTravelAirFareDets":
					this.PerformRelatedEntityRemoval(this.BudgetCrwAssumpTravelAirFareDets, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetCrwAssumpWageScaleDets":
					this.PerformRelatedEntityRemoval(this.BudgetCrwAssumpWageScaleDets, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetCrwcomplements":
					this.PerformRelatedEntityRemoval(this.BudgetCrwcomplements, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetSfMappingNationalities":
					this.PerformRelatedEntityRemoval(this.BudgetSfMappingNationalities, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrwtrainingMatricesItemSubstitution":
					this.PerformRelatedEntityRemoval(this.CrwtrainingMatricesItemSubstitution, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewExpectedWages":
					this.PerformRelatedEntityRemoval(this.CrewExpectedWages, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewMobChecklistTemplateNatMaps":
					this.PerformRelatedEntityRemoval(this.CrewMobChecklistTemplateNatMaps, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewNextOfKins":
					this.PerformRelatedEntityRemoval(this.CrewNextOfKins, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewPersonalDetails":
					this.PerformRelatedEntityRemoval(this.CrewPersonalDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewPoolNatMaps":
					this.PerformRelatedEntityRemoval(this.CrewPoolNatMaps, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewRequirements":
					this.PerformRelatedEntityRemoval(this.CrewRequirements, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewrequirementNatMaps":
					this.PerformRelatedEntityRemoval(this.CrewrequirementNatMaps, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewVesselBerthNatMaps":
					this.PerformRelatedEntityRemoval(this.CrewVesselBerthNatMaps, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLClientContributionRates":
					this.PerformRelatedEntityRemoval(this.PRLClientContributionRates, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLCostCentreNatMaps":
					this.PerformRelatedEntityRemoval(this.PRLCostCentreNatMaps, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PrlPayscaleNatMaps":
					this.PerformRelatedEntityRemoval(this.PrlPayscaleNatMaps, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLUnionFees":
					this.PerformRelatedEntityRemoval(this.PRLUnionFees, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "GeneralLedgerTransaction":
					// Unlike the collection cases, this ignores relatedEntity and
					// signalRelatedEntityManyToOne. It always clears the single reference without
					// signalling and resets FK fields.
					this.DesetupSyncGeneralLedgerTransaction(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entity references. The list is used to check if any of the related entities have changed, requiring a save. For example, if
		/// an existing related entity in a 1:1 relation has changed, and the changes haven't been saved, this list will contain that reference which will be saved in 
		/// the recursive save routine. Default implementation returns empty array, should be overridden in derived classes.</summary>
		/// <remarks>No recursion should be applied, only return the single level of class references, which then will handle their own references.</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only the single ledger reference is returned, so a recursive save stores it before
			// this entity. Collections are covered by GetMemberEntityCollections.
			if(_generalLedgerTransaction!=null)
			{
				toReturn.Add(_generalLedgerTransaction);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entities which depend on the current entity (depend means: have a relation with a non-null value in one of the FK fields with the
		/// current entity). The returned list is used to check if the current entity can be deleted. If one of the entities returned here has a relation with the
		/// current value in one of the FK fields with an ON_DELETE setting of "restrict" or "cascade", deletion of the current entity is not possible.</summary>
		/// <remarks>No recursion should be applied, only return the single level of class references, which then will handle their own references.
		/// Default implementation returns empty array, should be overridden in derived classes.</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Always empty, so this entity lists no dependants when checking whether it can be
			// deleted, despite its many collections.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. The contents of the collections is
		/// used when a recursive graph of entities is created. The default behavior in this list is to return all collections which aren't
		/// marked as Transient. If you want to change that behavior, override this method and return the set you wish. 
		/// 
		/// Be aware that you have to return all entity collections which are relevant for your save. So also those which are for example marked
		/// as ReadOnly. If you don't want to save these, use the GetDependentEntityCollections and GetRelatedEntityCollections methods.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Uses the properties, not the fields, so every collection is created if still null.
			// The list must include all 24 collections or their changes are skipped by recursive
			// saves.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.FNHobBillingInputs);
			toReturn.Add(this.InvSRDetails);
			toReturn.Add(this.BudgetBidRequestsCrwoptions);
			toReturn.Add(this.BudgetBidRequestsCrwoptions_);
			toReturn.Add(this.CbaCostSplitUpNationalityMappings);
			toReturn.Add(this.BudgetChartTmplCostSplitUpRankCategoryNatMappings);
			toReturn.Add(this.BudgetCrwAssumpFixedInvoicesDets);
			toReturn.Add(this.BudgetCrwAssumpTravelAirFareDets);
			toReturn.Add(this.BudgetCrwAssumpWageScaleDets);
			toReturn.Add(this.BudgetCrwcomplements);
			toReturn.Add(this.BudgetSfMappingNationalities);
			toReturn.Add(this.CrwtrainingMatricesItemSubstitution);
			toReturn.Add(this.CrewExpectedWages);
			toReturn.Add(this.CrewMobChecklistTemplateNatMaps);
			toReturn.Add(this.CrewNextOfKins);
			toReturn.Add(this.CrewPersonalDetails);
			toReturn.Add(this.CrewPoolNatMaps);
			toReturn.Add(this.CrewRequirements);
			toReturn.Add(this.CrewrequirementNatMaps);
			toReturn.Add(this.CrewVesselBerthNatMaps);
			toReturn.Add(this.PRLClientContributionRates);
			toReturn.Add(this.PRLCostCentreNatMaps);
			toReturn.Add(this.PrlPayscaleNatMaps);
			toReturn.Add(this.PRLUnionFees);
			return toReturn;
		}

		#region Custom Serialization code
		/// <summary>Gets the object data to serialize</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Must mirror the deserialization constructor: same names and same condition on Fast
			// optimization.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Null or empty collections are written as null, and so is everything once the
				// entity is marked for deletion. After a round trip the field is null and the
				// property getter recreates an empty collection on first access.
				info.AddValue("_fNHobBillingInputs", ((this._fNHobBillingInputs!=null) && (this._fNHobBillingInputs.Count>0) && !this.MarkedForDeletion)?this._fNHobBillingInputs:null);
				info.AddValue("_invSRDetails", ((this._invSRDetails!=null) && (this._invSRDetails.Count>0) && !this.MarkedForDeletion)?this._invSRDetails:null);
				info.AddValue("_budgetBidRequestsCrwoptions", ((this._budgetBidRequestsCrwoptions!=null) && (this._budgetBidRequestsCrwoptions.Count>0) && !this.MarkedForDeletion)?this._budgetBidRequestsCrwoptions:null);
				info.AddValue("_budgetBidRequestsCrwoptions_", ((this._budgetBidRequestsCrwoptions_!=null) && (this._budgetBidRequestsCrwoptions_.Count>0) && !this.MarkedForDeletion)?this._budgetBidRequestsCrwoptions_:null);
				info.AddValue("_cbaCostSplitUpNationalityMappings", ((this._cbaCostSplitUpNationalityMappings!=null) && (this._cbaCostSplitUpNationalityMappings.Count>0) && !this.MarkedForDeletion)?this._cbaCostSplitUpNationalityMappings:null);
				info.AddValue("_budgetChartTmplCostSplitUpRankCategoryNatMappings", ((this._budgetChartTmplCostSplitUpRankCategoryNatMappings!=null) && (this._budgetChartTmplCostSplitUpRankCategoryNatMappings.Count>0) && !this.MarkedForDeletion)?this._budgetChartTmplCostSplitUpRankCategoryNatMappings:null);
				info.AddValue("_budgetCrwAssumpFixedInvoicesDets", ((this._budgetCrwAssumpFixedInvoicesDets!=null) && (this._budgetCrwAssumpFixedInvoicesDets.Count>0) && !this.MarkedForDeletion)?this._budgetCrwAssumpFixedInvoicesDets:null);
				info.AddValue("_budgetCrwAssumpTravelAirFareDets", ((this._budgetCrwAssumpTravelAirFareDets!=null) && (this._budgetCrwAssumpTravelAirFareDets.Count>0) && !this.MarkedForDeletion)?this._budgetCrwAssumpTravelAirFareDets:null);
				info.AddValue("_budgetCrwAssumpWageScaleDets", ((this._budgetCrwAssumpWageScaleDets!=null) && (this._budgetCrwAssumpWageScaleDets.Count>0) && !this.MarkedForDeletion)?this._budgetCrwAssumpWageScaleDets:null);
				info.AddValue("_budgetCrwcomplements", ((this._budgetCrwcomplements!=null) && (this._budgetCrwcomplements.Count>0) && !this.MarkedForDeletion)?this._budgetCrwcomplements:null);
				info.AddValue("_budgetSfMappingNationalities", ((this._budgetSfMappingNationalities!=null) && (this._budgetSfMappingNationalities.Count>0) && !this.MarkedForDeletion)?this._budgetSfMappingNationalities:null);
				info.AddValue("_crwtrainingMatricesItemSubstitution", ((this._crwtrainingMatricesItemSubstitution!=null) && (this._crwtrainingMatricesItemSubstitution.Count>0) && !this.MarkedForDeletion)?this._crwtrainingMatricesItemSubstitution:null);
				info.AddValue("_crewExpectedWages", ((this._crewExpectedWages!=null) && (this._crewExpectedWages.Count>0) && !this.MarkedForDeletion)?this._crewExpectedWages:null);
				info.AddValue("_crewMobChecklistTemplateNatMaps", ((this._crewMobChecklistTemplateNatMaps!=null) && (this._crewMobChecklistTemplateNatMaps.Count>0) && !this.MarkedForDeletion)?this._crewMobChecklistTemplateNatMaps:null);
				info.AddValue("_crewNextOfKins", ((this._crewNextOfKins!=null) && (this._crewNextOfKins.Count>0) && !this.MarkedForDeletion)?this._crewNextOfKins:null);
				info.AddValue("_crewPersonalDetails", ((this._crewPersonalDetails!=null) && (this._crewPersonalDetails.Count>0) && !this.MarkedForDeletion)?this._crewPersonalDetails:null);
				info.AddValue("_crewPoolNatMaps", ((this._crewPoolNatMaps!=null) && (this._crewPoolNatMaps.Count>0) && !this.MarkedForDeletion)?this._crewPoolNatMaps:null);
				info.AddValue("_crewRequirements", ((this._crewRequirements!=null) && (this._crewRequirements.Count>0) && !this.MarkedForDeletion)?this._crewRequirements:null);
				info.AddValue("_crewrequirementNatMaps", ((this._crewrequirementNatMaps!=null) && (this._crewrequirementNatMaps.Count>0) && !this.MarkedForDeletion)?this._crewrequirementNatMaps:null);
				info.AddValue("_crewVesselBerthNatMaps", ((this._crewVesselBerthNatMaps!=null) && (this._crewVesselBerthNatMaps.Count>0) && !this.MarkedForDeletion)?this._crewVesselBerthNatMaps:null);
				info.AddValue("_pRLClientContributionRates", ((this._pRLClientContributionRates!=null) && (this._pRLClientContributionRates.Count>0) && !this.MarkedForDeletion)?this._pRLClientContributionRates:null);
				info.AddValue("_pRLCostCentreNatMaps", ((this._pRLCostCentreNatMaps!=null) && (this._pRLCostCentreNatMaps.Count>0) && !this.MarkedForDeletion)?this._pRLCostCentreNatMaps:null);
				info.AddValue("_prlPayscaleNatMaps", ((this._prlPayscaleNatMaps!=null) && (this._prlPayscaleNatMaps.Count>0) && !this.MarkedForDeletion)?this._prlPayscaleNatMaps:null);
				info.AddValue("_pRLUnionFees", ((this._pRLUnionFees!=null) && (this._pRLUnionFees.Count>0) && !this.MarkedForDeletion)?this._pRLUnionFees:null);
				// The single ledger reference is dropped only for entities marked for deletion,
				// not when null.
				info.AddValue("_generalLedgerTransaction", (!this.MarkedForDeletion?this._generalLedgerTransaction:null));
			}
			// Base data is written last and on both paths, so fields are serialized even when
			// relations are not.
			base.GetObjectData(info, context);
		}
		#endregion

		/// <summary>
		/// Returns the List of relations the entity has.
		/// </summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new NationalityRelations().GetAllRelations();
		}

		/// <summary> Gets the related Entities lazy, specified in relationinfo for the relation named FNHobBillingInputs</summary>
		public virtual IRelationPredicateBucket GetRelationInfoFNHobBillingInputs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on the current NatId value. A null NatId produces a predicate that cannot
			// match stored rows.
			bucket.PredicateExpression.Add(FNHobBillingInputFields.NatId == NatId);
			return bucket;
		}

		/// <summary> Gets the related Entities lazy, specified in relationinfo for the relation named InvSRDetails</summary>
		public virtual IRelationPredicateBucket GetRelationInfoInvSRDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(InvSRDetailFields.NatId == NatId);
			return bucket;
		}

		/// <summary> Gets the related Entities lazy, specified in relationinfo for the relation named BudgetBidRequestsCrwoptions</summary>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBidRequestsCrwoptions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches the officers column; the variant below matches the ratings column for the
			// same entity type.
			bucket.PredicateExpression.Add(BudgetBidRequestsCrwoptionFields.NatIdOfficers == NatId);
			return bucket;
		}

		/// <summary> Gets the related Entities lazy, specified in relationinfo for the relation named BudgetBidRequestsCrwoptions_</summary>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBidRequestsCrwoptions_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(BudgetBidRequestsCrwoptionFields.NatIdRatings == NatId);
			return bucket;
		}

		/// <summary> Gets the related Entities lazy, specified in relationinfo for the relation named CbaCostSplitUpNationalityMappings</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCbaCostSplitUpNationalityMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(BudgetCbaCostSplitUpNationalityMappingFields.NatId == NatId);
			return bucket;
		}

		/// <summary> Gets the related Entities lazy, specified in relationinfo for the relation named BudgetChartTmplCostSplitUpRankCategoryNatMappings</summary>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetChartTmplCostSplitUpRankCategoryNatMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(BudgetChartTmplCostSplitUpRankCategoryNatMappingFields.NatId == NatId);
			return bucket;
		}

		/// <summary> Gets the related Entities lazy, specified in relationinfo for the relation named BudgetCrwAssumpFixedInvoicesDets</summary>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrwAssumpFixedInvoicesDets()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(BudgetCrwAssumpFixedInvoicesDetFields.NatId == NatId);
			return bucket;
		}

		/// <summary> Gets the related Entities lazy, specified in relationinfo for the relation named BudgetCrwAssumpTravelAirFareDets</summary>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrwAssumpTravelAirFareDets()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(BudgetCrwAssumpTravelAirFareDetFields.NatId == NatId);
			return bucket;
		}

		/// <summary> Gets the related Entities lazy, specified in relationinfo for the relation named BudgetCrwAssumpWageScaleDets</summary>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrwAssumpWageScaleDets()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(BudgetCrwAssumpWageScaleDetFields.NatId == NatId);
			return bucket;
		}

		/// <summary> Gets the related Entities lazy, specified in relationinfo for the relation named BudgetCrwcomplements</summary>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrwcomplements()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(BudgetCrwcomplementFields.NatId == NatId);
			return bucket;
		}

		/// <summary> Gets the related Entities lazy, specified in relationinfo for the relation named BudgetSfMappingNationalities</summary>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetSfMappingNationalities()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(BudgetSfMappingNationalityFields.NatId == NatId);
			return bucket;
		}

		/// <summary> Gets the related Entities lazy, specified in relationinfo for the relation named CrwtrainingMatricesItemSubstitution</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrwtrainingMatricesItemSubstitution()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(CrewTrainingMatrixItemSubstitutionFields.NatId == NatId);
			return bucket;
		}

		/// <summary> Gets the related Entities lazy, specified in relationinfo for the relation named CrewExpectedWages</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewExpectedWages()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(CrewExpectedWageFields.NatId == NatId);
			return bucket;
		}

		/// <summary> Gets the related Entities lazy, specified in relationinfo for the relation named CrewMobChecklistTemplateNatMaps</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewMobChecklistTemplateNatMaps()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(CrewMobChecklistTemplateNatMapFields.NatId == NatId);
			return bucket;
		}

		/// <summary> Gets the related Entities lazy, specified in relationinfo for the relation named CrewNextOfKins</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewNextOfKins()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(CrewNextOfKinFields.NatId == NatId);
			return bucket;
		}

		/// <summary> Gets the related Entities lazy, specified in relationinfo for the relation named CrewPersonalDetails</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(CrewPersonalDetailFields.NatId == NatId);
			return bucket;
		}

		/// <summary> Gets the related Entities lazy, specified in relationinfo for the relation named CrewPoolNatMaps</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPoolNatMaps()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(CrewPoolNatMapFields.NatId == NatId);
			return bucket;
		}

		/// <summary> Gets the related Entities lazy, specified in relationinfo for the relation named CrewRequirements</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRequirements()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(CrewRequirementFields.NatId == NatId);
			return bucket;
		}

		/// <summary> Gets the related Entities lazy, specified in relationinfo for the relation named CrewrequirementNatMaps</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewrequirementNatMaps()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(CrewrequirementNatMapFields.NatId == NatId);
			return bucket;
		}

		/// <summary> Gets the related Entities lazy, specified in relationinfo for the relation named CrewVesselBerthNatMaps</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewVesselBerthNatMaps()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(CrewVesselBerthNatMapFields.NatId == NatId);
			return bucket;
		}

		/// <summary> Gets the related Entities lazy, specified in relationinfo for the relation named PRLClientContributionRates</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPRLClientContributionRates()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(PRLClientContributionRateFields.NatId == NatId);
			return bucket;
		}

		/// <summary> Gets the related Entities lazy, specified in relationinfo for the relation named PRLCostCentreNatMaps</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPRLCostCentreNatMaps()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(PRLCostCentreNatMapFields.NatId == NatId);
			return bucket;
		}

		/// <summary> Gets the related Entities lazy, specified in relationinfo for the relation named PrlPayscaleNatMaps</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPrlPayscaleNatMaps()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(PrlPayscaleNatMapFields.NatId == NatId);
			return bucket;
		}

		/// <summary> Gets the related Entities lazy, specified in relationinfo for the relation named PRLUnionFees</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPRLUnionFees()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(PRLUnionFeeFields.NatId == NatId);
			return bucket;
		}

		/// <summary> Gets the related Entities lazy, specified in relationinfo for the relation named GeneralLedgerTransaction</summary>
		public virtual IRelationPredicateBucket GetRelationInfoGeneralLedgerTransaction()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The ledger relation is keyed on the ledger's GltNationality column, not a NatId
			// column.
			bucket.PredicateExpression.Add(GeneralLedgerTransactionFields.GltNationality == NatId);
			return bucket;
		}

		/// <summary>
		/// Creates a new instance of the factory related to this entity
		/// </summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(NationalityEntityFactory));
		}


		/// <summary>Gets the member entity collections queue which should be used to fetch this entity's member collections async. 
		/// Used by DAO.FetchExistingAsync(). As the Fetch() routine of DAO will adjust the set lazyloading options for this entity, only
		/// FETCH the member collections which will be used by DAO and are NOT customized in DAO and use .Add instead</summary>
		/// <returns>Queue with collections in the order Fetch() will use them.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Code generated.")]
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The order here is a contract with GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue. All three must list the same 24 collections in
			// the same sequence, after the base class entries.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._fNHobBillingInputs);
			collectionsQueue.Enqueue(this._invSRDetails);
			collectionsQueue.Enqueue(this._budgetBidRequestsCrwoptions);
			collectionsQueue.Enqueue(this._budgetBidRequestsCrwoptions_);
			collectionsQueue.Enqueue(this._cbaCostSplitUpNationalityMappings);
			collectionsQueue.Enqueue(this._budgetChartTmplCostSplitUpRankCategoryNatMappings);
			collectionsQueue.Enqueue(this._budgetCrwAssumpFixedInvoicesDets);
			collectionsQueue.Enqueue(this._budgetCrwAssumpTravelAirFareDets);
			collectionsQueue.Enqueue(this._budgetCrwAssumpWageScaleDets);
			collectionsQueue.Enqueue(this._budgetCrwcomplements);
			collectionsQueue.Enqueue(this._budgetSfMappingNationalities);
			collectionsQueue.Enqueue(this._crwtrainingMatricesItemSubstitution);
			collectionsQueue.Enqueue(this._crewExpectedWages);
			collectionsQueue.Enqueue(this._crewMobChecklistTemplateNatMaps);
			collectionsQueue.Enqueue(this._crewNextOfKins);
			collectionsQueue.Enqueue(this._crewPersonalDetails);
			collectionsQueue.Enqueue(this._crewPoolNatMaps);
			collectionsQueue.Enqueue(this._crewRequirements);
			collectionsQueue.Enqueue(this._crewrequirementNatMaps);
			collectionsQueue.Enqueue(this._crewVesselBerthNatMaps);
			collectionsQueue.Enqueue(this._pRLClientContributionRates);
			collectionsQueue.Enqueue(this._pRLCostCentreNatMaps);
			collectionsQueue.Enqueue(this._prlPayscaleNatMaps);
			collectionsQueue.Enqueue(this._pRLUnionFees);
		}


		/// <summary>Gets the member entity collections which were fetched during an async fetch. 
		/// Will dequeue all member entity collections which were fetch async. Used during the callback of async
		/// fetches.</summary>
		/// <param name="collectionsQueue">Queue with collections to dequeue</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Code generated.")]
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// Dequeues in exactly the order of AddToMemberEntityCollectionsQueue. A missing or
			// extra line shifts every later cast and fails with an invalid cast.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._fNHobBillingInputs = (EntityCollection<FNHobBillingInputEntity>)collectionsQueue.Dequeue();
			this._invSRDetails = (EntityCollection<InvSRDetailEntity>)collectionsQueue.Dequeue();
			this._budgetBidRequestsCrwoptions = (EntityCollection<BudgetBidRequestsCrwoptionEntity>)collectionsQueue.Dequeue();
			this._budgetBidRequestsCrwoptions_ = (EntityCollection<BudgetBidRequestsCrwoptionEntity>)collectionsQueue.Dequeue();
			this._cbaCostSplitUpNationalityMappings = (EntityCollection<BudgetCbaCostSplitUpNationalityMappingEntity>)collectionsQueue.Dequeue();
			this._budgetChartTmplCostSplitUpRankCategoryNatMappings = (EntityCollection<BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity>)collectionsQueue.Dequeue();
			this._budgetCrwAssumpFixedInvoicesDets = (EntityCollection<BudgetCrwAssumpFixedInvoicesDetEntity>)collectionsQueue.Dequeue();
			this._budgetCrwAssumpTravelAirFareDets = (EntityCollection<BudgetCrwAssumpTravelAirFareDetEntity>)collectionsQueue.Dequeue();
			this._budgetCrwAssumpWageScaleDets = (EntityCollection<BudgetCrwAssumpWageScaleDetEntity>)collectionsQueue.Dequeue();
			this._budgetCrwcomplements = (EntityCollection<BudgetCrwcomplementEntity>)collectionsQueue.Dequeue();
			this._budgetSfMappingNationalities = (EntityCollection<BudgetSfMappingNationalityEntity>)collectionsQueue.Dequeue();
			this._crwtrainingMatricesItemSubstitution = (EntityCollection<CrewTrainingMatrixItemSubstitutionEntity>)collectionsQueue.Dequeue();
			this._crewExpectedWages = (EntityCollection<CrewExpectedWageEntity>)collectionsQueue.Dequeue();
			this._crewMobChecklistTemplateNatMaps = (EntityCollection<CrewMobChecklistTemplateNatMapEntity>)collectionsQueue.Dequeue();
			this._crewNextOfKins = (EntityCollection<CrewNextOfKinEntity>)collectionsQueue.Dequeue();
			this._crewPersonalDetails = (EntityCollection<CrewPersonalDetailEntity>)collectionsQueue.Dequeue();
			this._crewPoolNatMaps = (EntityCollection<CrewPoolNatMapEntity>)collectionsQueue.Dequeue();
			this._crewRequirements = (EntityCollection<CrewRequirementEntity>)collectionsQueue.Dequeue();
			this._crewrequirementNatMaps = (EntityCollection<CrewrequirementNatMapEntity>)collectionsQueue.Dequeue();
			this._crewVesselBerthNatMaps = (EntityCollection<CrewVesselBerthNatMapEntity>)collectionsQueue.Dequeue();
			this._pRLClientContributionRates = (EntityCollection<PRLClientContributionRateEntity>)collectionsQueue.Dequeue();
			this._pRLCostCentreNatMaps = (EntityCollection<PRLCostCentreNatMapEntity>)collectionsQueue.Dequeue();
			this._prlPayscaleNatMaps = (EntityCollection<PrlPayscaleNatMapEntity>)collectionsQueue.Dequeue();
			this._pRLUnionFees = (EntityCollection<PRLUnionFeeEntity>)collectionsQueue.Dequeue();
		}


		/// <summary>Determines whether this entity has populated member entity collections</summary>
		/// <returns>true if this entity has member entity collections with a population count of 1, otherwise false</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Code generated.")]
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// True when any collection has been created, even if it is empty. The count is not
			// checked.
			bool toReturn = false;
			toReturn |= this._fNHobBillingInputs != null;
			toReturn |= this._invSRDetails != null;
			toReturn |= this._budgetBidRequestsCrwoptions != null;
			toReturn |= this._budgetBidRequestsCrwoptions_ != null;
			toReturn |= this._cbaCostSplitUpNationalityMappings != null;
			toReturn |= this._budgetChartTmplCostSplitUpRankCategoryNatMappings != null;
			toReturn |= this._budgetCrwAssumpFixedInvoicesDets != null;
			toReturn |= this._budgetCrwAssumpTravelAirFareDets != null;
			toReturn |= this._budgetCrwAssumpWageScaleDets != null;
			toReturn |= this._budgetCrwcomplements != null;
			toReturn |= this._budgetSfMappingNationalities != null;
			toReturn |= this._crwtrainingMatricesItemSubstitution != null;
			toReturn |= this._crewExpectedWages != null;
			toReturn |= this._crewMobChecklistTemplateNatMaps != null;
			toReturn |= this._crewNextOfKins != null;
			toReturn |= this._crewPersonalDetails != null;
			toReturn |= this._crewPoolNatMaps != null;
			toReturn |= this._crewRequirements != null;
			toReturn |= this._crewrequirementNatMaps != null;
			toReturn |= this._crewVesselBerthNatMaps != null;
			toReturn |= this._pRLClientContributionRates != null;
			toReturn |= this._pRLCostCentreNatMaps != null;
			toReturn |= this._prlPayscaleNatMaps != null;
			toReturn |= this._pRLUnionFees != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue which should be used to fetch this entity's member collections async.
		/// Based on requiredness of the relation of that collection to this entity. Used by DAO.FetchExistingAsync(). The Fetch() routine will
		/// have to get all relations which are new, so FETCH the member collections which will be used by DAO and are NOT customized in DAO and use .Add instead
		/// </summary>
		/// <param name="requiredQueue">The required queue.</param>
		/// <returns>Queue with collections in the order Fetch() will use them.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Code generated.")]
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// One flag is dequeued per collection in the same order. A false flag enqueues null so
			// positions stay aligned with the reader.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FNHobBillingInputEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNHobBillingInputEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<InvSRDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvSRDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetBidRequestsCrwoptionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBidRequestsCrwoptionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetBidRequestsCrwoptionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBidRequestsCrwoptionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetCbaCostSplitUpNationalityMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCbaCostSplitUpNationalityMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartTmplCostSplitUpRankCategoryNatMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetCrwAssumpFixedInvoicesDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpFixedInvoicesDetEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetCrwAssumpTravelAirFareDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpTravelAirFareDetEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetCrwAssumpWageScaleDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpWageScaleDetEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetCrwcomplementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwcomplementEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetSfMappingNationalityEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetSfMappingNationalityEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewTrainingMatrixItemSubstitutionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixItemSubstitutionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewExpectedWageEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewExpectedWageEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewMobChecklistTemplateNatMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewMobChecklistTemplateNatMapEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewNextOfKinEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewNextOfKinEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewPersonalDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewPoolNatMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPoolNatMapEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewRequirementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewRequirementEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewrequirementNatMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewrequirementNatMapEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewVesselBerthNatMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewVesselBerthNatMapEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PRLClientContributionRateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLClientContributionRateEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PRLCostCentreNatMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLCostCentreNatMapEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PrlPayscaleNatMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlPayscaleNatMapEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PRLUnionFeeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLUnionFeeEntityFactory))) : null);
		}

		
		/// <summary>
		/// Gets the related entities of this entity which are of a one-on-one relation or many-on-one relation which are already
		/// cached inside this entity. Doesn't return entities which can be read out using db lookups.</summary>
		/// <returns>Dictionary with per related entity type the related entity</returns>
		///<remarks> the fields of this entity, which have to be used for the relation related to the entity stored.</remarks>
		protected override Dictionary<string,object> GetRelatedData()
		{
			// Both relations to BudgetBidRequestsCrwoptionEntity are present under different keys.
			// Keys must match the relation names used in the switch statements above.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("FNHobBillingInputs", _fNHobBillingInputs);
			toReturn.Add("InvSRDetails", _invSRDetails);
			toReturn.Add("BudgetBidRequestsCrwoptions", _budgetBidRequestsCrwoptions);
			toReturn.Add("BudgetBidRequestsCrwoptions_", _budgetBidRequestsCrwoptions_);
			toReturn.Add("CbaCostSplitUpNationalityMappings", _cbaCostSplitUpNationalityMappings);
			toReturn.Add("BudgetChartTmplCostSplitUpRankCategoryNatMappings", _budgetChartTmplCostSplitUpRankCategoryNatMappings);
			toReturn.Add("BudgetCrwAssumpFixedInvoicesDets", _budgetCrwAssumpFixedInvoicesDets);
			toReturn.Add("BudgetCrwAssumpTravelAirFareDets", _budgetCrwAssumpTravelAirFareDets);
			toReturn.Add("BudgetCrwAssumpWageScaleDets", _budgetCrwAssumpWageScaleDets);
			toReturn.Add("BudgetCrwcomplements", _budgetCrwcomplements);
			toReturn.Add("BudgetSfMappingNationalities", _budgetSfMappingNationalities);
			toReturn.Add("CrwtrainingMatricesItemSubstitution", _crwtrainingMatricesItemSubstitution);
			toReturn.Add("CrewExpectedWages", _crewExpectedWages);
			toReturn.Add("CrewMobChecklistTemplateNatMaps", _crewMobChecklistTemplateNatMaps);
			toReturn.Add("CrewNextOfKins", _crewNextOfKins);
			toReturn.Add("CrewPersonalDetails", _crewPersonalDetails);
			toReturn.Add("CrewPoolNatMaps", _crewPoolNatMaps);
			toReturn.Add("CrewRequirements", _crewRequirements);
			toReturn.Add("CrewrequirementNatMaps", _crewrequirementNatMaps);
			toReturn.Add("CrewVesselBerthNatMaps", _crewVesselBerthNatMaps);
			toReturn.Add("PRLClientContributionRates", _pRLClientContributionRates);
			toReturn.Add("PRLCostCentreNatMaps", _pRLCostCentreNatMaps);
			toReturn.Add("PrlPayscaleNatMaps", _prlPayscaleNatMaps);
			toReturn.Add("PRLUnionFees", _pRLUnionFees);
			toReturn.Add("GeneralLedgerTransaction", _generalLedgerTransaction);
			return toReturn;
		}



		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			this.PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}




		/// <summary> Method which initializes the hashtables for the FieldsCustomProperties and
		/// FieldsCustomPropertiesOfType. Also the CustomProperties hashtable is initialized.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty property table, so lookups for these eight names always
			// succeed.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Field names must match the property names below; GetFieldsCustomProperties looks
			// them up by these strings.
			_fieldsCustomProperties.Add("CegId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NatActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NatCertGroup", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NatDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NatIsoa2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NatPcngroup", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		


		/// <summary> Clears the sync logic for member _generalLedgerTransaction</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncGeneralLedgerTransaction(bool signalRelatedEntity, bool resetFKFields)
		{
			// The relation is keyed on NatId: the int array names the field of this entity reset
			// when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity( _generalLedgerTransaction, new PropertyChangedEventHandler( OnGeneralLedgerTransactionPropertyChanged ), "GeneralLedgerTransaction", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticNationalityRelations.GeneralLedgerTransactionEntityUsingGltNationalityStatic, false, signalRelatedEntity, "Nationality", false, new int[] { (int)NationalityFieldIndex.NatId } );		
			// Cleared after the base call because the base call needs the old instance to unhook
			// its handler.
			_generalLedgerTransaction = null;
		}
	
		/// <summary> setups the sync logic for member _generalLedgerTransaction</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncGeneralLedgerTransaction(IEntityCore relatedEntity)
		{
			// Same-instance guard; without it the unhook and rehook below would run for no change.
			if(_generalLedgerTransaction==relatedEntity)
			{
				return;
			}
			// The old reference is always unhooked, with a signal and FK reset, before the new one
			// is stored. Otherwise the previous entity would keep sending change notifications
			// here.
			DesetupSyncGeneralLedgerTransaction(true, true);
			_generalLedgerTransaction = (GeneralLedgerTransactionEntity)relatedEntity;
			// The empty field-name array means no property of the ledger entity is copied into
			// this one on change.
			base.PerformSetupSyncRelatedEntity( _generalLedgerTransaction, new PropertyChangedEventHandler( OnGeneralLedgerTransactionPropertyChanged ), "GeneralLedgerTransaction", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticNationalityRelations.GeneralLedgerTransactionEntityUsingGltNationalityStatic, false, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are sent by directly related entities. In detail it handles the property change notifications of the
		///  properties which are in common of the related entity instance set and this entity instance.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance, containing the properties whose value changed.</param>
		private void OnGeneralLedgerTransactionPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No shared property needs syncing, so every notification from the ledger entity is
			// ignored.
			switch(e.PropertyName)
			{
			}
		}


		/// <summary>Initializes this entity in an empty state, using the field list passed in. If no fieldlist is passed in, a new field list is created. If the
		/// validator specified is null, no validator is set</summary>
		/// <param name="validator">The validator to set.</param>
		/// <param name="fields">The fields to use in this entity. If null, a new fieldlist is generated, otherwise the fields object passed in is used.</param>
		/// <remarks>Used by generated code. Do not remove.</remarks>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied field set is used as is. Only null gets a new field list.
			this.Fields = fields ?? CreateFields();
			// A null validator leaves the entity with no custom validator.
			this.Validator = validator;

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END

			InitClassMembers();

			OnInitialized();
		}



		/// <summary>Gets the relations this entity has</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.NationalityRelations Relations
		{
			// Returns a new relations object on each access, so results must not be compared by
			// reference.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.NationalityRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary> Gets the prefetch path to the entity type specified in the generic parameter using the specified subpath 
		/// elements. If no subpath elements are specified, a path with a separate PrefetchPath element is created for each
		/// field in the set containing a Filter, aggregate or sorter. These are obtained through the Fields property of this entity</summary>
		/// <returns>Requested prefetch path using the relations specified in the subpath elements. Can contain multiple prefetch path elements for the same
		/// entity type, if multiple relations are used.</returns>

		public static IPrefetchPathElement2 PrefetchPathFNHobBillingInputs
		{
			get { return new PrefetchPathElement2(new EntityCollection<FNHobBillingInputEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNHobBillingInputEntityFactory))), (IEntityRelation)GetRelationsForField("FNHobBillingInputs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NationalityEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHobBillingInputEntity, 0, null, null, null, null, "FNHobBillingInputs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets the prefetch path to the entity type specified in the generic parameter using the specified subpath 
		/// elements. If no subpath elements are specified, a path with a separate PrefetchPath element is created for each
		/// field in the set containing a Filter, aggregate or sorter. These are obtained through the Fields property of this entity</summary>
		/// <returns>Requested prefetch path using the relations specified in the subpath elements. Can contain multiple prefetch path elements for the same
		/// entity type, if multiple relations are used.</returns>

		public static IPrefetchPathElement2 PrefetchPathInvSRDetails
		{
			get { return new PrefetchPathElement2(new EntityCollection<InvSRDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvSRDetailEntityFactory))), (IEntityRelation)GetRelationsForField("InvSRDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NationalityEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvSRDetailEntity, 0, null, null, null, null, "InvSRDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets the prefetch path to the entity type specified in the generic parameter using the specified subpath 
		/// elements. If no subpath elements are specified, a path with a separate PrefetchPath element is created for each
		/// field in the set containing a Filter, aggregate or sorter. These are obtained through the Fields property of this entity</summary>
		/// <returns>Requested prefetch path using the relations specified in the subpath elements. Can contain multiple prefetch path elements for the same
		/// entity type, if multiple relations are used.</returns>

		public static IPrefetchPathElement2 PrefetchPathBudgetBidRequestsCrwoptions
		{
			get { return new PrefetchPathElement2(new EntityCollection<BudgetBidRequestsCrwoptionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBidRequestsCrwoptionEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetBidRequestsCrwoptions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NationalityEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestsCrwoptionEntity, 0, null, null, null, null, "BudgetBidRequestsCrwoptions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets the prefetch path to the entity type specified in the generic parameter using the specified subpath 
		/// elements. If no subpath elements are specified, a path with a separate PrefetchPath element is created for each
		/// field in the set containing a Filter, aggregate or sorter. These are obtained through the Fields property of this entity</summary>
		/// <returns>Requested prefetch path using the relations specified in the subpath elements. Can contain multiple prefetch path elements for the same
		/// entity type, if multiple relations are used.</returns>

		public static IPrefetchPathElement2 PrefetchPathBudgetBidRequestsCrwoptions_
		{
			get { return new PrefetchPathElement2(new EntityCollection<BudgetBidRequestsCrwoptionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBidRequestsCrwoptionEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetBidRequestsCrwoptions_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NationalityEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestsCrwoptionEntity, 0, null, null, null, null, "BudgetBidRequestsCrwoptions_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets the prefetch path to the entity type specified in the generic parameter using the specified subpath 
		/// elements. If no subpath elements are specified, a path with a separate PrefetchPath element is created for each
		/// field in the set containing a Filter, aggregate or sorter. These are obtained through the Fields property of this entity</summary>
		/// <returns>Requested prefetch path using the relations specified in the subpath elements. Can contain multiple prefetch path elements for the same
		/// entity type, if multiple relations are used.</returns>

		public static IPrefetchPathElement2 PrefetchPathCbaCostSplitUpNationalityMappings
		{
			get { return new PrefetchPathElement2(new EntityCollection<BudgetCbaCostSplitUpNationalityMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCbaCostSplitUpNationalityMappingEntityFactory))), (IEntityRelation)GetRelationsForField("CbaCostSplitUpNationalityMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NationalityEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCbaCostSplitUpNationalityMappingEntity, 0, null, null, null, null, "CbaCostSplitUpNationalityMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets the prefetch path to the entity type specified in the generic parameter using the specified subpath 
		/// elements. If no subpath elements are specified, a path with a separate PrefetchPath element is created for each
		/// field in the set containing a Filter, aggregate or sorter. These are obtained through the Fields property of this entity</summary>
		/// <returns>Requested prefetch path using the relations specified in the subpath elements. Can contain multiple prefetch path elements for the same
		/// entity type, if multiple relations are used.</returns>

		public static IPrefetchPathElement2 PrefetchPathBudgetChartTmplCostSplitUpRankCategoryNatMappings
		{
			get { return new PrefetchPathElement2(new EntityCollection<BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartTmplCostSplitUpRankCategoryNatMappingEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetChartTmplCostSplitUpRankCategoryNatMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NationalityEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity, 0, null, null, null, null, "BudgetChartTmplCostSplitUpRankCategoryNatMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets the prefetch path to the entity type specified in the generic parameter using the specified subpath 
		/// elements. If no subpath elements are specified, a path with a separate PrefetchPath element is created for each
		/// field in the set containing a Filter, aggregate or sorter. These are obtained through the Fields property of this entity</summary>
		/// <returns>Requested prefetch path using the relations specified in the subpath elements. Can contain multiple prefetch path elements for the same
		/// entity type, if multiple relations are used.</returns>

		public static IPrefetchPathElement2 PrefetchPathBudgetCrwAssumpFixedInvoicesDets
		{
			get { return new PrefetchPathElement2(new EntityCollection<BudgetCrwAssumpFixedInvoicesDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpFixedInvoicesDetEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetCrwAssumpFixedInvoicesDets")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NationalityEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpFixedInvoicesDetEntity, 0, null, null, null, null, "BudgetCrwAssumpFixedInvoicesDets", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets the prefetch path to the entity type specified in the generic parameter using the specified subpath 
		/// elements. If no subpath elements are specified, a path with a separate PrefetchPath element is created for each
		/// field in the set containing a Filter, aggregate or sorter. These are obtained through the Fields property of this entity</summary>
		/// <returns>Requested prefetch path using the relations specified in the subpath elements. Can contain multiple prefetch path elements for the same
		/// entity type, if multiple relations are used.</returns>

		public static IPrefetchPathElement2 PrefetchPathBudgetCrwAssumpTravelAirFareDets
		{
			get { return new PrefetchPathElement2(new EntityCollection<BudgetCrwAssumpTravelAirFareDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpTravelAirFareDetEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetCrwAssumpTravelAirFareDets")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NationalityEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpTravelAirFareDetEntity, 0, null, null, null, null, "BudgetCrwAssumpTravelAirFareDets", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets the prefetch path to the entity type specified in the generic parameter using the specified subpath 
		/// elements. If no subpath elements are specified, a path with a separate PrefetchPath element is created for each
		/// field in the set containing a Filter, aggregate or sorter. These are obtained through the Fields property of this entity</summary>
		/// <returns>Requested prefetch path using the relations specified in the subpath elements. Can contain multiple prefetch path elements for the same
		/// entity type, if multiple relations are used.</returns>

		public static IPrefetchPathElement2 PrefetchPathBudgetCrwAssumpWageScaleDets
		{
			get { return new PrefetchPathElement2(new EntityCollection<BudgetCrwAssumpWageScaleDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpWageScaleDetEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetCrwAssumpWageScaleDets")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NationalityEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpWageScaleDetEntity, 0, null, null, null, null, "BudgetCrwAssumpWageScaleDets", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets the prefetch path to the entity type specified in the generic parameter using the specified subpath 
		/// elements. If no subpath elements are specified, a path with a separate PrefetchPath element is created for each
		/// field in the set containing a Filter, aggregate or sorter. These are obtained through the Fields property of this entity</summary>
		/// <returns>Requested prefetch path using the relations specified in the subpath elements. Can contain multiple prefetch path elements for the same
		/// entity type, if multiple relations are used.</returns>

		public static IPrefetchPathElement2 PrefetchPathBudgetCrwcomplements
		{
			get { return new PrefetchPathElement2(new EntityCollection<BudgetCrwcomplementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwcomplementEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetCrwcomplements")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NationalityEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwcomplementEntity, 0, null, null, null, null, "BudgetCrwcomplements", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets the prefetch path to the entity type specified in the generic parameter using the specified subpath 
		/// elements. If no subpath elements are specified, a path with a separate PrefetchPath element is created for each
		/// field in the set containing a Filter, aggregate or sorter. These are obtained through the Fields property of this entity</summary>
		/// <returns>Requested prefetch path using the relations specified in the subpath elements. Can contain multiple prefetch path elements for the same
		/// entity type, if multiple relations are used.</returns>

		public static IPrefetchPathElement2 PrefetchPathBudgetSfMappingNationalities
		{
			get { return new PrefetchPathElement2(new EntityCollection<BudgetSfMappingNationalityEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetSfMappingNationalityEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetSfMappingNationalities")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NationalityEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfMappingNationalityEntity, 0, null, null, null, null, "BudgetSfMappingNationalities", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets the prefetch path to the entity type specified in the generic parameter using the specified subpath 
		/// elements. If no subpath elements are specified, a path with a separate PrefetchPath element is created for each
		/// field in the set containing a Filter, aggregate or sorter. These are obtained through the Fields property of this entity</summary>
		/// <returns>Requested prefetch path using the relations specified in the subpath elements. Can contain multiple prefetch path elements for the same
		/// entity type, if multiple relations are used.</returns>

		public static IPrefetchPathElement2 PrefetchPathCrwtrainingMatricesItemSubstitution
		{
			get { return new PrefetchPathElement2(new EntityCollection<CrewTrainingMatrixItemSubstitutionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixItemSubstitutionEntityFactory))), (IEntityRelation)GetRelationsForField("CrwtrainingMatricesItemSubstitution")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NationalityEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixItemSubstitutionEntity, 0, null, null, null, null, "CrwtrainingMatricesItemSubstitution", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets the prefetch path to the entity type specified in the generic parameter using the specified subpath 
		/// elements. If no subpath elements are specified, a path with a separate PrefetchPath element is created for each
		/// field in the set containing a Filter, aggregate or sorter. These are obtained through the Fields property of this entity</summary>
		/// <returns>Requested prefetch path using the relations specified in the subpath elements. Can contain multiple prefetch path elements for the same
		/// entity type, if multiple relations are used.</returns>

		public static IPrefetchPathElement2 PrefetchPathCrewExpectedWages
		{
			get { return new PrefetchPathElement2(new EntityCollection<CrewExpectedWageEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewExpectedWageEntityFactory))), (IEntityRelation)GetRelationsForField("CrewExpectedWages")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NationalityEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewExpectedWageEntity, 0, null, null, null, null, "CrewExpectedWages", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets the prefetch path to the entity type specified in the generic parameter using the specified subpath 
		/// elements. If no subpath elements are specified, a path with a separate PrefetchPath element is created for each
		/// field in the set containing a Filter, aggregate or sorter. These are obtained through the Fields property of this entity</summary>
		/// <returns>Requested prefetch path using the relations specified in the subpath elements. Can contain multiple prefetch path elements for the same
		/// entity type, if multiple relations are used.</returns>

		public static IPrefetchPathElement2 PrefetchPathCrewMobChecklistTemplateNatMaps
		{
			get { return new PrefetchPathElement2(new EntityCollection<CrewMobChecklistTemplateNatMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewMobChecklistTemplateNatMapEntityFactory))), (IEntityRelation)GetRelationsForField("CrewMobChecklistTemplateNatMaps")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NationalityEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobChecklistTemplateNatMapEntity, 0, null, null, null, null, "CrewMobChecklistTemplateNatMaps", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets the prefetch path to the entity type specified in the generic parameter using the specified subpath 
		/// elements. If no subpath elements are specified, a path with a separate PrefetchPath element is created for each
		/// field in the set containing a Filter, aggregate or sorter. These are obtained through the Fields property of this entity</summary>
		/// <returns>Requested prefetch path using the relations specified in the subpath elements. Can contain multiple prefetch path elements for the same
		/// entity type, if multiple relations are used.</returns>

		public static IPrefetchPathElement2 PrefetchPathCrewNextOfKins
		{
			get { return new PrefetchPathElement2(new EntityCollection<CrewNextOfKinEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewNextOfKinEntityFactory))), (IEntityRelation)GetRelationsForField("CrewNextOfKins")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NationalityEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewNextOfKinEntity, 0, null, null, null, null, "CrewNextOfKins", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets the prefetch path to the entity type specified in the generic parameter using the specified subpath 
		/// elements. If no subpath elements are specified, a path with a separate PrefetchPath element is created for each
		/// field in the set containing a Filter, aggregate or sorter. These are obtained through the Fields property of this entity</summary>
		/// <returns>Requested prefetch path using the relations specified in the subpath elements. Can contain multiple prefetch path elements for the same
		/// entity type, if multiple relations are used.</returns>

		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetails
		{
			get { return new PrefetchPathElement2(new EntityCollection<CrewPersonalDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NationalityEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets the prefetch path to the entity type specified in the generic parameter using the specified subpath 
		/// elements. If no subpath elements are specified, a path with a separate PrefetchPath element is created for each
		/// field in the set containing a Filter, aggregate or sorter. These are obtained through the Fields property of this entity</summary>
		/// <returns>Requested prefetch path using the relations specified in the subpath elements. Can contain multiple prefetch path elements for the same
		/// entity type, if multiple relations are used.</returns>

		public static IPrefetchPathElement2 PrefetchPathCrewPoolNatMaps
		{
			get { return new PrefetchPathElement2(new EntityCollection<CrewPoolNatMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPoolNatMapEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPoolNatMaps")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NationalityEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolNatMapEntity, 0, null, null, null, null, "CrewPoolNatMaps", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets the prefetch path to the entity type specified in the generic parameter using the specified subpath 
		/// elements. If no subpath elements are specified, a path with a separate PrefetchPath element is created for each
		/// field in the set containing a Filter, aggregate or sorter. These are obtained through the Fields property of this entity</summary>
		/// <returns>Requested prefetch path using the relations specified in the subpath elements. Can contain multiple prefetch path elements for the same
		/// entity type, if multiple relations are used.</returns>

		public static IPrefetchPathElement2 PrefetchPathCrewRequirements
		{
			get { return new PrefetchPathElement2(new EntityCollection<CrewRequirementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewRequirementEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRequirements")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NationalityEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRequirementEntity, 0, null, null, null, null, "CrewRequirements", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets the prefetch path to the entity type specified in the generic parameter using the specified subpath 
		/// elements. If no subpath elements are specified, a path with a separate PrefetchPath element is created for each
		/// field in the set containing a Filter, aggregate or sorter. These are obtained through the Fields property of this entity</summary>
		/// <returns>Requested prefetch path using the relations specified in the subpath elements. Can contain multiple prefetch path elements for the same
		/// entity type, if multiple relations are used.</returns>

		public static IPrefetchPathElement2 PrefetchPathCrewrequirementNatMaps
		{
			get { return new PrefetchPathElement2(new EntityCollection<CrewrequirementNatMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewrequirementNatMapEntityFactory))), (IEntityRelation)GetRelationsForField("CrewrequirementNatMaps")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NationalityEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewrequirementNatMapEntity, 0, null, null, null, null, "CrewrequirementNatMaps", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets the prefetch path to the entity type specified in the generic parameter using the specified subpath 
		/// elements. If no subpath elements are specified, a path with a separate PrefetchPath element is created for each
		/// field in the set containing a Filter, aggregate or sorter. These are obtained through the Fields property of this entity</summary>
		/// <returns>Requested prefetch path using the relations specified in the subpath elements. Can contain multiple prefetch path elements for the same
		/// entity type, if multiple relations are used.</returns>

		public static IPrefetchPathElement2 PrefetchPathCrewVesselBerthNatMaps
		{
			get { return new PrefetchPathElement2(new EntityCollection<CrewVesselBerthNatMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewVesselBerthNatMapEntityFactory))), (IEntityRelation)GetRelationsForField("CrewVesselBerthNatMaps")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NationalityEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewVesselBerthNatMapEntity, 0, null, null, null, null, "CrewVesselBerthNatMaps", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets the prefetch path to the entity type specified in the generic parameter using the specified subpath 
		/// elements. If no subpath elements are specified, a path with a separate PrefetchPath element is created for each
		/// field in the set containing a Filter, aggregate or sorter. These are obtained through the Fields property of this entity</summary>
		/// <returns>Requested prefetch path using the relations specified in the subpath elements. Can contain multiple prefetch path elements for the same
		/// entity type, if multiple relations are used.</returns>

		public static IPrefetchPathElement2 PrefetchPathPRLClientContributionRates
		{
			get { return new PrefetchPathElement2(new EntityCollection<PRLClientContributionRateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLClientContributionRateEntityFactory))), (IEntityRelation)GetRelationsForField("PRLClientContributionRates")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NationalityEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLClientContributionRateEntity, 0, null, null, null, null, "PRLClientContributionRates", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets the prefetch path to the entity type specified in the generic parameter using the specified subpath 
		/// elements. If no subpath elements are specified, a path with a separate PrefetchPath element is created for each
		/// field in the set containing a Filter, aggregate or sorter. These are obtained through the Fields property of this entity</summary>
		/// <returns>Requested prefetch path using the relations specified in the subpath elements. Can contain multiple prefetch path elements for the same
		/// entity type, if multiple relations are used.</returns>

		public static IPrefetchPathElement2 PrefetchPathPRLCostCentreNatMaps
		{
			get { return new PrefetchPathElement2(new EntityCollection<PRLCostCentreNatMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLCostCentreNatMapEntityFactory))), (IEntityRelation)GetRelationsForField("PRLCostCentreNatMaps")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NationalityEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLCostCentreNatMapEntity, 0, null, null, null, null, "PRLCostCentreNatMaps", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets the prefetch path to the entity type specified in the generic parameter using the specified subpath 
		/// elements. If no subpath elements are specified, a path with a separate PrefetchPath element is created for each
		/// field in the set containing a Filter, aggregate or sorter. These are obtained through the Fields property of this entity</summary>
		/// <returns>Requested prefetch path using the relations specified in the subpath elements. Can contain multiple prefetch path elements for the same
		/// entity type, if multiple relations are used.</returns>

		public static IPrefetchPathElement2 PrefetchPathPrlPayscaleNatMaps
		{
			get { return new PrefetchPathElement2(new EntityCollection<PrlPayscaleNatMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlPayscaleNatMapEntityFactory))), (IEntityRelation)GetRelationsForField("PrlPayscaleNatMaps")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NationalityEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPayscaleNatMapEntity, 0, null, null, null, null, "PrlPayscaleNatMaps", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets the prefetch path to the entity type specified in the generic parameter using the specified subpath 
		/// elements. If no subpath elements are specified, a path with a separate PrefetchPath element is created for each
		/// field in the set containing a Filter, aggregate or sorter. These are obtained through the Fields property of this entity</summary>
		/// <returns>Requested prefetch path using the relations specified in the subpath elements. Can contain multiple prefetch path elements for the same
		/// entity type, if multiple relations are used.</returns>

		public static IPrefetchPathElement2 PrefetchPathPRLUnionFees
		{
			get { return new PrefetchPathElement2(new EntityCollection<PRLUnionFeeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLUnionFeeEntityFactory))), (IEntityRelation)GetRelationsForField("PRLUnionFees")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NationalityEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLUnionFeeEntity, 0, null, null, null, null, "PRLUnionFees", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets the prefetch path to the entity type specified in the generic parameter using the specified subpath 
		/// elements. If no subpath elements are specified, a path with a separate PrefetchPath element is created for each
		/// field in the set containing a Filter, aggregate or sorter. These are obtained through the Fields property of this entity</summary>
		/// <returns>Requested prefetch path using the relations specified in the subpath elements. Can contain multiple prefetch path elements for the same
		/// entity type, if multiple relations are used.</returns>

		public static IPrefetchPathElement2 PrefetchPathGeneralLedgerTransaction
		{
			// Unlike the other paths this uses a non-generic collection and ManyToOne, because it
			// loads the single ledger reference.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(GeneralLedgerTransactionEntityFactory))), (IEntityRelation)GetRelationsForField("GeneralLedgerTransaction")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NationalityEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerTransactionEntity, 0, null, null, null, null, "GeneralLedgerTransaction", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the custom properties hashtable per field</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return NationalityEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties for the specified fieldname. The Dictionary instance returned contains name-value pairs as defined
		/// in the actual FieldsCustomProperties element for the field mapped onto the fieldname specified in the mapping file used by the generator.</summary>
		/// <param name="fieldName">Name of the fieldname for which the custom properties are requested as a Dictionary instance.</param>
		/// <returns>Dictionary with name-value pairs, the custom properties for the field specified or empty Dictionary if no properties were defined</returns>
		public static Dictionary<string, string> GetFieldsCustomProperties(string fieldName)
		{
			Dictionary<string, string> fieldHashtable = null;
			_fieldsCustomProperties.TryGetValue(fieldName, out fieldHashtable);
			// An unknown field name yields a fresh empty dictionary rather than null. Changes to
			// it are not stored.
			return fieldHashtable ?? new Dictionary<string, string>();
		}
			
		/// <summary>Gets the field custom properties which are defined static in the generated entity class.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the field custom properties (FieldCustomPropertyCollection) for this entity type. If no field custom properties
		/// are specified in the project, an empty collection is returned.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return NationalityEntity.FieldsCustomProperties; }
		}

		/// <summary>The CegId property of the Entity Nationality<br/><br/></summary>
		/// <remarks>Mapped on  table field: "NATIONALITY"."CEG_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes</remarks>
		public virtual System.String CegId
		{
			// NatId is read-only in the table, yet this setter is what the key constructors and
			// key generation use on new entities.
			get { return (System.String)GetValue((int)NationalityFieldIndex.CegId, true); }
			set	{ SetValue((int)NationalityFieldIndex.CegId, value); }
		}

		/// <summary>The NatActive property of the Entity Nationality<br/><br/></summary>
		/// <remarks>Mapped on  table field: "NATIONALITY"."NAT_ACTIVE".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.Boolean NatActive
		{
			get { return (System.Boolean)GetValue((int)NationalityFieldIndex.NatActive, true); }
			set	{ SetValue((int)NationalityFieldIndex.NatActive, value); }
		}

		/// <summary>The NatCertGroup property of the Entity Nationality<br/><br/></summary>
		/// <remarks>Mapped on  table field: "NATIONALITY"."NAT_CERT_GROUP".<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Int32> NatCertGroup
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)NationalityFieldIndex.NatCertGroup, false); }
			set	{ SetValue((int)NationalityFieldIndex.NatCertGroup, value); }
		}

		/// <summary>The NatDescription property of the Entity Nationality<br/><br/></summary>
		/// <remarks>Mapped on  table field: "NATIONALITY"."NAT_DESCRIPTION".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String NatDescription
		{
			get { return (System.String)GetValue((int)NationalityFieldIndex.NatDescription, true); }
			set	{ SetValue((int)NationalityFieldIndex.NatDescription, value); }
		}

		/// <summary>The NatId property of the Entity Nationality<br/><br/></summary>
		/// <remarks>Mapped on  table field: "NATIONALITY"."NAT_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 5.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, Yes</remarks>
		public virtual System.String NatId
		{
			// Primary key. When null on a new entity, OnBeforeEntitySave may fill it from the key
			// generator.
			get { return (System.String)GetValue((int)NationalityFieldIndex.NatId, true); }
			set	{ SetValue((int)NationalityFieldIndex.NatId, value); }
		}

		/// <summary>The NatIsoa2 property of the Entity Nationality<br/><br/></summary>
		/// <remarks>Mapped on  table field: "NATIONALITY"."NAT_ISOA2".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String NatIsoa2
		{
			get { return (System.String)GetValue((int)NationalityFieldIndex.NatIsoa2, true); }
			set	{ SetValue((int)NationalityFieldIndex.NatIsoa2, value); }
		}

		/// <summary>The NatPcngroup property of the Entity Nationality<br/><br/></summary>
		/// <remarks>Mapped on  table field: "NATIONALITY"."NAT_PCNGROUP".<br/>
		/// Table field type characteristics (type, precision, scale, length): SmallInt, 5, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Int16> NatPcngroup
		{
			get { return (System.Nullable<System.Int16>)GetValue((int)NationalityFieldIndex.NatPcngroup, false); }
			set	{ SetValue((int)NationalityFieldIndex.NatPcngroup, value); }
		}

		/// <summary>The Rowguid property of the Entity Nationality<br/><br/></summary>
		/// <remarks>Mapped on  table field: "NATIONALITY"."ROWGUID".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.Guid Rowguid
		{
			// Not nullable in the table, and nothing in this class assigns it.
			get { return (System.Guid)GetValue((int)NationalityFieldIndex.Rowguid, true); }
			set	{ SetValue((int)NationalityFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'FNHobBillingInputEntity' which has to be present and saved with this entity. Refetch is true, so it will be refetched from the persistent storage</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(FNHobBillingInputEntity))]
		public virtual EntityCollection<FNHobBillingInputEntity> FNHobBillingInputs
		{
			// Created on first access, so this getter never returns null even after
			// deserialization dropped an empty collection.
			get { return GetOrCreateEntityCollection<FNHobBillingInputEntity, FNHobBillingInputEntityFactory>("Nationality", true, false, ref _fNHobBillingInputs); }
		}

		/// <summary> Gets / sets related entity of type 'InvSRDetailEntity' which has to be present and saved with this entity. Refetch is true, so it will be refetched from the persistent storage</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(InvSRDetailEntity))]
		public virtual EntityCollection<InvSRDetailEntity> InvSRDetails
		{
			get { return GetOrCreateEntityCollection<InvSRDetailEntity, InvSRDetailEntityFactory>("Nationality", true, false, ref _invSRDetails); }
		}

		/// <summary> Gets / sets related entity of type 'BudgetBidRequestsCrwoptionEntity' which has to be present and saved with this entity. Refetch is true, so it will be refetched from the persistent storage</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BudgetBidRequestsCrwoptionEntity))]
		public virtual EntityCollection<BudgetBidRequestsCrwoptionEntity> BudgetBidRequestsCrwoptions
		{
			get { return GetOrCreateEntityCollection<BudgetBidRequestsCrwoptionEntity, BudgetBidRequestsCrwoptionEntityFactory>("Nationality", true, false, ref _budgetBidRequestsCrwoptions); }
		}

		/// <summary> Gets / sets related entity of type 'BudgetBidRequestsCrwoptionEntity' which has to be present and saved with this entity. Refetch is true, so it will be refetched from the persistent storage</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BudgetBidRequestsCrwoptionEntity))]
		public virtual EntityCollection<BudgetBidRequestsCrwoptionEntity> BudgetBidRequestsCrwoptions_
		{
			// Back-reference name "Nationality_" pairs this collection with the ratings column
			// relation, keeping it distinct from BudgetBidRequestsCrwoptions.
			get { return GetOrCreateEntityCollection<BudgetBidRequestsCrwoptionEntity, BudgetBidRequestsCrwoptionEntityFactory>("Nationality_", true, false, ref _budgetBidRequestsCrwoptions_); }
		}

		/// <summary> Gets / sets related entity of type 'BudgetCbaCostSplitUpNationalityMappingEntity' which has to be present and saved with this entity. Refetch is true, so it will be refetched from the persistent storage</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BudgetCbaCostSplitUpNationalityMappingEntity))]
		public virtual EntityCollection<BudgetCbaCostSplitUpNationalityMappingEntity> CbaCostSplitUpNationalityMappings
		{
			get { return GetOrCreateEntityCollection<BudgetCbaCostSplitUpNationalityMappingEntity, BudgetCbaCostSplitUpNationalityMappingEntityFactory>("Nationality", true, false, ref _cbaCostSplitUpNationalityMappings); }
		}

		/// <summary> Gets / sets related entity of type 'BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity' which has to be present and saved with this entity. Refetch is true, so it will be refetched from the persistent storage</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity))]
		public virtual EntityCollection<BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity> BudgetChartTmplCostSplitUpRankCategoryNatMappings
		{
			get { return GetOrCreateEntityCollection<BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity, BudgetChartTmplCostSplitUpRankCategoryNatMappingEntityFactory>("Nationality", true, false, ref _budgetChartTmplCostSplitUpRankCategoryNatMappings); }
		}

		/// <summary> Gets / sets related entity of type 'BudgetCrwAssumpFixedInvoicesDetEntity' which has to be present and saved with this entity. Refetch is true, so it will be refetched from the persistent storage</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BudgetCrwAssumpFixedInvoicesDetEntity))]
		public virtual EntityCollection<BudgetCrwAssumpFixedInvoicesDetEntity> BudgetCrwAssumpFixedInvoicesDets
		{
			get { return GetOrCreateEntityCollection<BudgetCrwAssumpFixedInvoicesDetEntity, BudgetCrwAssumpFixedInvoicesDetEntityFactory>("Nationality", true, false, ref _budgetCrwAssumpFixedInvoicesDets); }
		}

		/// <summary> Gets / sets related entity of type 'BudgetCrwAssumpTravelAirFareDetEntity' which has to be present and saved with this entity. Refetch is true, so it will be refetched from the persistent storage</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BudgetCrwAssumpTravelAirFareDetEntity))]
		public virtual EntityCollection<BudgetCrwAssumpTravelAirFareDetEntity> BudgetCrwAssumpTravelAirFareDets
		{
			get { return GetOrCreateEntityCollection<BudgetCrwAssumpTravelAirFareDetEntity, BudgetCrwAssumpTravelAirFareDetEntityFactory>("Nationality", true, false, ref _budgetCrwAssumpTravelAirFareDets); }
		}

		/// <summary> Gets / sets related entity of type 'BudgetCrwAssumpWageScaleDetEntity' which has to be present and saved with this entity. Refetch is true, so it will be refetched from the persistent storage</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BudgetCrwAssumpWageScaleDetEntity))]
		public virtual EntityCollection<BudgetCrwAssumpWageScaleDetEntity> BudgetCrwAssumpWageScaleDets
		{
			get { return GetOrCreateEntityCollection<BudgetCrwAssumpWageScaleDetEntity, BudgetCrwAssumpWageScaleDetEntityFactory>("Nationality", true, false, ref _budgetCrwAssumpWageScaleDets); }
		}

		/// <summary> Gets / sets related entity of type 'BudgetCrwcomplementEntity' which has to be present and saved with this entity. Refetch is true, so it will be refetched from the persistent storage</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BudgetCrwcomplementEntity))]
		public virtual EntityCollection<BudgetCrwcomplementEntity> BudgetCrwcomplements
		{
			get { return GetOrCreateEntityCollection<BudgetCrwcomplementEntity, BudgetCrwcomplementEntityFactory>("Nationality", true, false, ref _budgetCrwcomplements); }
		}

		/// <summary> Gets / sets related entity of type 'BudgetSfMappingNationalityEntity' which has to be present and saved with this entity. Refetch is true, so it will be refetched from the persistent storage</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BudgetSfMappingNationalityEntity))]
		public virtual EntityCollection<BudgetSfMappingNationalityEntity> BudgetSfMappingNationalities
		{
			get { return GetOrCreateEntityCollection<BudgetSfMappingNationalityEntity, BudgetSfMappingNationalityEntityFactory>("Nationality", true, false, ref _budgetSfMappingNationalities); }
		}

		/// <summary> Gets / sets related entity of type 'CrewTrainingMatrixItemSubstitutionEntity' which has to be present and saved with this entity. Refetch is true, so it will be refetched from the persistent storage</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewTrainingMatrixItemSubstitutionEntity))]
		public virtual EntityCollection<CrewTrainingMatrixItemSubstitutionEntity> CrwtrainingMatricesItemSubstitution
		{
			get { return GetOrCreateEntityCollection<CrewTrainingMatrixItemSubstitutionEntity, CrewTrainingMatrixItemSubstitutionEntityFactory>("Nationality", true, false, ref _crwtrainingMatricesItemSubstitution); }
		}

		/// <summary> Gets / sets related entity of type 'CrewExpectedWageEntity' which has to be present and saved with this entity. Refetch is true, so it will be refetched from the persistent storage</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewExpectedWageEntity))]
		public virtual EntityCollection<CrewExpectedWageEntity> CrewExpectedWages
		{
			get { return GetOrCreateEntityCollection<CrewExpectedWageEntity, CrewExpectedWageEntityFactory>("Nationality", true, false, ref _crewExpectedWages); }
		}

		/// <summary> Gets / sets related entity of type 'CrewMobChecklistTemplateNatMapEntity' which has to be present and saved with this entity. Refetch is true, so it will be refetched from the persistent storage</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewMobChecklistTemplateNatMapEntity))]
		public virtual EntityCollection<CrewMobChecklistTemplateNatMapEntity> CrewMobChecklistTemplateNatMaps
		{
			get { return GetOrCreateEntityCollection<CrewMobChecklistTemplateNatMapEntity, CrewMobChecklistTemplateNatMapEntityFactory>("Nationality", true, false, ref _crewMobChecklistTemplateNatMaps); }
		}

		/// <summary> Gets / sets related entity of type 'CrewNextOfKinEntity' which has to be present and saved with this entity. Refetch is true, so it will be refetched from the persistent storage</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewNextOfKinEntity))]
		public virtual EntityCollection<CrewNextOfKinEntity> CrewNextOfKins
		{
			get { return GetOrCreateEntityCollection<CrewNextOfKinEntity, CrewNextOfKinEntityFactory>("Nationality", true, false, ref _crewNextOfKins); }
		}

		/// <summary> Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be present and saved with this entity. Refetch is true, so it will be refetched from the persistent storage</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewPersonalDetailEntity))]
		public virtual EntityCollection<CrewPersonalDetailEntity> CrewPersonalDetails
		{
			get { return GetOrCreateEntityCollection<CrewPersonalDetailEntity, CrewPersonalDetailEntityFactory>("Nationality", true, false, ref _crewPersonalDetails); }
		}

		/// <summary> Gets / sets related entity of type 'CrewPoolNatMapEntity' which has to be present and saved with this entity. Refetch is true, so it will be refetched from the persistent storage</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewPoolNatMapEntity))]
		public virtual EntityCollection<CrewPoolNatMapEntity> CrewPoolNatMaps
		{
			get { return GetOrCreateEntityCollection<CrewPoolNatMapEntity, CrewPoolNatMapEntityFactory>("Nationality", true, false, ref _crewPoolNatMaps); }
		}

		/// <summary> Gets / sets related entity of type 'CrewRequirementEntity' which has to be present and saved with this entity. Refetch is true, so it will be refetched from the persistent storage</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewRequirementEntity))]
		public virtual EntityCollection<CrewRequirementEntity> CrewRequirements
		{
			get { return GetOrCreateEntityCollection<CrewRequirementEntity, CrewRequirementEntityFactory>("Nationality", true, false, ref _crewRequirements); }
		}

		/// <summary> Gets / sets related entity of type 'CrewrequirementNatMapEntity' which has to be present and saved with this entity. Refetch is true, so it will be refetched from the persistent storage</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewrequirementNatMapEntity))]
		public virtual EntityCollection<CrewrequirementNatMapEntity> CrewrequirementNatMaps
		{
			get { return GetOrCreateEntityCollection<CrewrequirementNatMapEntity, CrewrequirementNatMapEntityFactory>("Nationality", true, false, ref _crewrequirementNatMaps); }
		}

		/// <summary> Gets / sets related entity of type 'CrewVesselBerthNatMapEntity' which has to be present and saved with this entity. Refetch is true, so it will be refetched from the persistent storage</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewVesselBerthNatMapEntity))]
		public virtual EntityCollection<CrewVesselBerthNatMapEntity> CrewVesselBerthNatMaps
		{
			get { return GetOrCreateEntityCollection<CrewVesselBerthNatMapEntity, CrewVesselBerthNatMapEntityFactory>("Nationality", true, false, ref _crewVesselBerthNatMaps); }
		}

		/// <summary> Gets / sets related entity of type 'PRLClientContributionRateEntity' which has to be present and saved with this entity. Refetch is true, so it will be refetched from the persistent storage</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PRLClientContributionRateEntity))]
		public virtual EntityCollection<PRLClientContributionRateEntity> PRLClientContributionRates
		{
			get { return GetOrCreateEntityCollection<PRLClientContributionRateEntity, PRLClientContributionRateEntityFactory>("Nationality", true, false, ref _pRLClientContributionRates); }
		}

		/// <summary> Gets / sets related entity of type 'PRLCostCentreNatMapEntity' which has to be present and saved with this entity. Refetch is true, so it will be refetched from the persistent storage</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PRLCostCentreNatMapEntity))]
		public virtual EntityCollection<PRLCostCentreNatMapEntity> PRLCostCentreNatMaps
		{
			get { return GetOrCreateEntityCollection<PRLCostCentreNatMapEntity, PRLCostCentreNatMapEntityFactory>("Nationality", true, false, ref _pRLCostCentreNatMaps); }
		}

		/// <summary> Gets / sets related entity of type 'PrlPayscaleNatMapEntity' which has to be present and saved with this entity. Refetch is true, so it will be refetched from the persistent storage</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PrlPayscaleNatMapEntity))]
		public virtual EntityCollection<PrlPayscaleNatMapEntity> PrlPayscaleNatMaps
		{
			get { return GetOrCreateEntityCollection<PrlPayscaleNatMapEntity, PrlPayscaleNatMapEntityFactory>("Nationality", true, false, ref _prlPayscaleNatMaps); }
		}

		/// <summary> Gets / sets related entity of type 'PRLUnionFeeEntity' which has to be present and saved with this entity. Refetch is true, so it will be refetched from the persistent storage</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PRLUnionFeeEntity))]
		public virtual EntityCollection<PRLUnionFeeEntity> PRLUnionFees
		{
			get { return GetOrCreateEntityCollection<PRLUnionFeeEntity, PRLUnionFeeEntityFactory>("Nationality", true, false, ref _pRLUnionFees); }
		}

		/// <summary> Gets / sets related entity of type 'GeneralLedgerTransactionEntity' which has to be present and saved with this entity. Refetch is True, so it will be refetched from the persistent storage</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual GeneralLedgerTransactionEntity GeneralLedgerTransaction
		{
			get	{ return _generalLedgerTransaction; }
			set
			{
				// During deserialization the reference is wired without the usual equality check
				// and without calling SetRelatedEntity on the value. The containing entity is then
				// set again because DesetupSync can null it.
				if(base.IsDeserializing)
				{
					// save the value in the local variable, as well as the related entity's PK field(s). Field update hooks are skipped for
					// fields which have already been deserialized by DesetupSync.
					SetupSyncGeneralLedgerTransaction(value);
					// set containing entity again (can be set to null in deserialization)
					CallSetRelatedEntityDuringDeserialization(value, "Nationality");
				}
				else
				{
					if(value==null)
					{
						// Remember whether a reference existed before clearing, so PropertyChanged
						// is raised only on a real change from non-null to null.
						bool MustNotifyRelatedEntityOfPropertyChange = _generalLedgerTransaction != null;
						// Clearing also resets this entity's FK fields that point at the ledger
						// entity and signals the old related entity.
						DesetupSyncGeneralLedgerTransaction(true, true);
						if(MustNotifyRelatedEntityOfPropertyChange)
						{
							this.OnPropertyChanged("GeneralLedgerTransaction");
						}
					}
					else
					{
						// Reassigning the same instance is a no-op, which prevents duplicate event
						// hookups.
						if(_generalLedgerTransaction!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "Nationality");
							SetupSyncGeneralLedgerTransaction(value);
						}
					}
				}
			}
		}


		/// <summary>Returns the value of the hierarchy type. The enum doesn't have a None value, so we return the value None here if this entity isn't a subtype</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns if true if the hierarchy status of this entity is 'is subtype'</summary>
		protected override bool LLBLGenProIsSubType
		{
			get {  return false; }
		}

		/// <summary>Returns the value of the entity type. </summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NationalityEntity; } 
		}


		/// <summary> Called when at the end of the constructor of this class. Can be used for custom code.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Event handlers.
		public event EventHandler ValidationChanged;
		#endregion

		private bool _isValid;

		/// <summary>
		/// ValidationChanged fires only when the flag actually flips. Setting the same value again
		/// raises nothing.
		/// </summary>
		public bool IsValidEntity { get { return _isValid; } set { if(_isValid != value) { _isValid = value; if(ValidationChanged != null) { ValidationChanged(this, EventArgs.Empty); } } } }

		public bool ValidateThis()
		{
			// Every rule is a parameterless function returning an error text. Null or empty means
			// the rule passed.
			foreach(var rule in _validationRules)
			{
				var result = rule.Value();
				if(!string.IsNullOrEmpty(result))
				{
					// Errors are only added here, never cleared. A field error set by an earlier
					// failing call or by SetRelatedEntityFieldError stays counted until something
					// else removes it.
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity is derived from all field errors currently recorded, not only those from
			// the rules just run. With no rules and no recorded errors the entity is valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Rule keys are field names. They are used both as the error key and as the property name
		/// raised in PropertyChanged.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>(); 

		private void SetAuditFields()
		{   
			// The user service comes from the global service locator, so a save without a
			// registered IContextUserService throws here unless ByPassAutoAuditing is set.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();
			// Audit columns are matched by name suffix, so any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped. The Nationality fields set up in
			// SetupCustomPropertyHashtables contain none of these, so on this entity the loop only
			// writes such a field if the field set has others.
			foreach(var fieldName in this.Fields.GetFieldNames())
			{
				// Created* fields are written only while the entity is new. Updated* fields below
				// are written on every save, inserts included.
				if(this.IsNew && fieldName.EndsWith("CreatedBy"))
				{
					// A null user id leaves the *By field at whatever value it already had rather
					// than clearing it. GetCurrentUser is called twice per field, so both calls
					// must return the same user.
					if(contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if(this.IsNew && fieldName.EndsWith("CreatedOn"))
				{
					// Local time, not UTC, is stored in the *On fields.
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
				if(fieldName.EndsWith("UpdatedBy"))
				{
					if(contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if(fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When true, OnBeforeEntitySave skips SetAuditFields entirely. Validation and key
		/// generation still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, so anything it sets is audited and validated with the
			// rest.
			base.OnBeforeEntitySave();

			// Check if caller wants to bypass auto auditing.
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit fields are filled, so rules that inspect
			// CreatedBy/UpdatedOn style fields see the values about to be stored. It runs before
			// key generation, so rules never see a generated key.
			if(!ValidateThis())
			{
				var errorMessageBuilder = new StringBuilder();
				if(DataErrorInfoErrorsPerField != null)
				{
					foreach(var error in DataErrorInfoErrorsPerField)
					{
						errorMessageBuilder.Append(Environment.NewLine);
						errorMessageBuilder.Append(error.Value);
					}
				}

				// All collected field errors are joined one per line under a fixed heading, and
				// the save is aborted by throwing. No audit field or generated key set earlier in
				// this method is rolled back, so a rejected entity keeps the values written to it
				// here.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessageBuilder, this);
			}


			//Invokes the primary key value generation service to get the next primary key.
			if(this.IsNew && PrimaryKeyFields.Count == 1)
			{
				if(PrimaryKeyFields[0].DataType == typeof(string))
				{
					if(PrimaryKeyFields[0].CurrentValue == null)
					{
						// Resolved through the global service locator on every save of a new
						// string-keyed entity. A missing registration fails the save here, after
						// validation has already passed.
						var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
						// The generator decides whether this entity follows its standard
						// identifier scheme. When it does not, the key stays null and the save
						// continues with a null primary key.
						if(generator.IsEvraToStandardIdentifier(this))
						{
							var nextid = generator.GeneratePrimaryKey(this);
							PrimaryKeyFields[0].CurrentValue = nextid;
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets code outside the entity, such as checks on related records, add a field error that
		/// ValidateThis counts at the next save.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			// Raising the change on the field name lets bound views show the new error straight
			// away.
			OnPropertyChanged(fieldname);
		}

		/// <summary>Names of the related members of this entity.</summary>
		public static class MemberNames
		{
			public static readonly string FNHobBillingInputs = "FNHobBillingInputs";
			public static readonly string InvSRDetails = "InvSRDetails";
			public static readonly string BudgetBidRequestsCrwoptions = "BudgetBidRequestsCrwoptions";
			public static readonly string BudgetBidRequestsCrwoptions_ = "BudgetBidRequestsCrwoptions_";
			public static readonly string CbaCostSplitUpNationalityMappings = "CbaCostSplitUpNationalityMappings";
			public static readonly string BudgetChartTmplCostSplitUpRankCategoryNatMappings = "BudgetChartTmplCostSplitUpRankCategoryNatMappings";
			public static readonly string BudgetCrwAssumpFixedInvoicesDets = "BudgetCrwAssumpFixedInvoicesDets";
			public static readonly string BudgetCrwAssumpTravelAirFareDets = "BudgetCrwAssumpTravelAirFareDets";
			public static readonly string BudgetCrwAssumpWageScaleDets = "BudgetCrwAssumpWageScaleDets";
			public static readonly string BudgetCrwcomplements = "BudgetCrwcomplements";
			public static readonly string BudgetSfMappingNationalities = "BudgetSfMappingNationalities";
			public static readonly string CrwtrainingMatricesItemSubstitution = "CrwtrainingMatricesItemSubstitution";
			public static readonly string CrewExpectedWages = "CrewExpectedWages";
			public static readonly string CrewMobChecklistTemplateNatMaps = "CrewMobChecklistTemplateNatMaps";
			public static readonly string CrewNextOfKins = "CrewNextOfKins";
			public static readonly string CrewPersonalDetails = "CrewPersonalDetails";
			public static readonly string CrewPoolNatMaps = "CrewPoolNatMaps";
			public static readonly string CrewRequirements = "CrewRequirements";
			public static readonly string CrewrequirementNatMaps = "CrewrequirementNatMaps";
			public static readonly string CrewVesselBerthNatMaps = "CrewVesselBerthNatMaps";
			public static readonly string PRLClientContributionRates = "PRLClientContributionRates";
			public static readonly string PRLCostCentreNatMaps = "PRLCostCentreNatMaps";
			public static readonly string PrlPayscaleNatMaps = "PrlPayscaleNatMaps";
			public static readonly string PRLUnionFees = "PRLUnionFees";
			public static readonly string GeneralLedgerTransaction = "GeneralLedgerTransaction";
		}
	}
}
