/*
 * Represents one budget option row as an LLBLGen entity, holding collections of child entities and
 * single references to related entities, plus helpers that fill it from a create request. The
 * deserialization constructor restores every related field by name and attaches this entity's
 * OnEntityAfterSave handler to each non-null single reference. When a foreign-key field changes,
 * the matching single reference is dereferenced. SetPropertiesForCreateBudget copies request
 * values into the fields. The Insert methods append new child entities to the completion-status
 * and crew-complement collections.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses;
/// <summary>Entity class which represents the entity 'BudgetBudgetOption'.<br/><br/></summary>
[Serializable]
public partial class BudgetBudgetOptionEntity : CommonEntityBase
{
	/// <summary>
	/// Each collection field holds child entities of one kind. The deserialization constructor
	/// reads every one back under a key equal to the field name, so renaming a field stops
	/// previously serialized data from being read into it.
	/// </summary>
	private EntityCollection<BudgetCrwGenericNodeCostEntity> _budgetCrwGenericNodeCosts;
	/// <summary>
	/// Holds option entities of this same type, the collection side of a self-relation whose single
	/// side is _budgetBudgetOption.
	/// </summary>
	private EntityCollection<BudgetBudgetOptionEntity> _budgetBudgetOptions;
	private EntityCollection<BudgetChartTmplCostSplitUpInclusionEntity> _budgetChartTmplCostSplitUpInclusions;
	private EntityCollection<BudgetCompletionStatusEntity> _budgetCompletionStatuses;
	private EntityCollection<BudgetConsolidatedCrewCostEntity> _budgetConsolidatedCrewCosts;
	private EntityCollection<BudgetCrewCostEntity> _budgetCrewCosts;
	private EntityCollection<BudgetCrewOtherCrewCostEntity> _budgetCrewOtherCrewCosts;
	private EntityCollection<BudgetCrewProjectedBudgetEntity> _budgetCrewProjectedBudgetEntities;
	private EntityCollection<BudgetCrewTrainingCostsEntity> _budgetCrewTrainingCosts;
	private EntityCollection<BudgetCrwcomplementEntity> _budgetCrwcomplements;
	private EntityCollection<BudgetDistributionDetailEntity> _budgetDistributionDetails;
	private EntityCollection<BudgetMasterVsOperationalCostDiffEntity> _budgetMasterVsOperationalCostDiffs;
	private EntityCollection<BudgetMgmtServicesIncludedEntity> _budgetMgmtServicesIncludeds;
	private EntityCollection<BudgetNoteEntity> _budgetNotes;
	private EntityCollection<BudgetOptionStatusHistoryEntity> _budgetOptionStatusHistories;
	private EntityCollection<BudgetSfDocumentUploadLogEntity> _budgetSfDocumentUploadLogs;
	private EntityCollection<BudgetSummaryOperationalTotalEntity> _budgetSummaryOperationalTotals;
	private EntityCollection<BudgetSummaryTotalEntity> _budgetSummaryTotals;
	private EntityCollection<BudgetSupportingDocEntity> _budgetSupportingDocs;
	private EntityCollection<BudgetTechnicalCostEntity> _budgetTechnicalCosts;
	private EntityCollection<BudgetTechnicalLubeOilEntity> _budgetTechnicalLubeOils;
	private EntityCollection<BudgetTechnicalProjectedBudgetEntity> _budgetTechnicalProjectedBudgets;
	private EntityCollection<BudgetVictualingCostEntity> _budgetVictualingCosts;
	/// <summary>
	/// Single related entities, one per foreign key. On deserialization each non-null one gets this
	/// entity's OnEntityAfterSave handler attached to its AfterSave event.
	/// </summary>
	private BudgetHeaderEntity _budgetHeader;
	private ChartHeaderEntity _chartHeader;
	private BudgetBidRequestEntity _budgetBidRequest;
	private BudgetBidRequestsCrwoptionEntity _budgetBidRequestsCrwoption;
	/// <summary>
	/// The single side of the self-relation, tied to the BudIdRef field: changing BudIdRef
	/// dereferences it, and SetPropertiesForCreateBudget fills BudIdRef from the request's
	/// CloneBudgetOptionId.
	/// </summary>
	private BudgetBudgetOptionEntity _budgetBudgetOption;
	private BudgetBudgetOptionStatuEntity _budgetBudgetOptionStatu;
	private BudgetBudgetTypeEntity _budgetBudgetType;
	private BudgetChartTemplateHdrEntity _budgetChartTemplateHdr;
	private BudgetCrwAssumpWageScaleTypesHdrEntity _budgetCrwAssumpWageScaleTypesHdr;
	private CrewWageAgreementTypeEntity _crewWageAgreementType;
	private CurrencyEntity _currency;
	private VesselWageGroupTypeEntity _vesselWageGroupType;
	/// <summary>
	/// Both dictionaries are static and shared by every instance. The static constructor fills them
	/// once through SetupCustomPropertyHashtables.
	/// </summary>
	private static Dictionary<string, string> _customProperties;
	private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
	private bool _isValid;

	/// <summary>
	/// Runs once per application domain, before the first instance is created or any static member
	/// is used.
	/// </summary>
	static BudgetBudgetOptionEntity()
	{
		SetupCustomPropertyHashtables();
	}

	/// <summary>
	/// Per-instance map from a string key to a function returning a string. The field is readonly,
	/// so only the map's contents can change, never the map itself.
	/// </summary>
	private readonly Dictionary<string, System.Func<string>> _validationRules = new Dictionary<string, System.Func<string>>();

	/// <summary>CTor</summary>
	public BudgetBudgetOptionEntity() : base("BudgetBudgetOptionEntity")
	{
		// Passes no validator and no fields object. The other constructors differ only in which of
		// these two they supply.
		InitClassEmpty(null, null);
	}

	/// <summary>CTor</summary>
	/// <param name="fields">Fields object to set as the fields for this entity.</param>
	public BudgetBudgetOptionEntity(IEntityFields2 fields) : base("BudgetBudgetOptionEntity")
	{
		InitClassEmpty(null, fields);
	}

	/// <summary>CTor</summary>
	/// <param name="validator">The custom validator object for this BudgetBudgetOptionEntity</param>
	public BudgetBudgetOptionEntity(IValidator validator) : base("BudgetBudgetOptionEntity")
	{
		InitClassEmpty(validator, null);
	}

	/// <summary>CTor</summary>
	/// <param name="budId">PK value for BudgetBudgetOption which data should be fetched into this BudgetBudgetOption object</param>
	public BudgetBudgetOptionEntity(string budId) : base("BudgetBudgetOptionEntity")
	{
		InitClassEmpty(null, null);
		// BudId is assigned after InitClassEmpty so the initialisation cannot overwrite it. An
		// entity built this way is skipped by InsertCrewComplementRecords, which only acts while
		// BudId is null.
		BudId = budId;
	}

	/// <summary>CTor</summary>
	/// <param name="budId">PK value for BudgetBudgetOption which data should be fetched into this BudgetBudgetOption object</param>
	/// <param name="validator">The custom validator object for this BudgetBudgetOptionEntity</param>
	public BudgetBudgetOptionEntity(string budId, IValidator validator) : base("BudgetBudgetOptionEntity")
	{
		InitClassEmpty(validator, null);
		BudId = budId;
	}

	/// <summary>Protected CTor for deserialization</summary>
	/// <param name="info"></param>
	/// <param name="context"></param>
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected BudgetBudgetOptionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
	{
		// In Fast mode this whole block is skipped, so none of the related fields below are read
		// here and no AfterSave handlers are attached.
		if (SerializationHelper.Optimization != SerializationOptimization.Fast)
		{
			// Reads a named value and casts it to T. SerializationInfo.GetValue throws
			// SerializationException when no value with that name was stored.
			T Read<T>(string name) => (T)info.GetValue(name, typeof(T));
			// The null check matters because a single reference that was not set when the entity
			// was serialized comes back null, and subscribing to its event would throw.
			void HookAfterSave(EntityCore<IEntityFields2> related)
			{
				if (related != null)
				{
					related.AfterSave += new EventHandler(OnEntityAfterSave);
				}
			}

			_budgetCrwGenericNodeCosts = Read<EntityCollection<BudgetCrwGenericNodeCostEntity>>("_budgetCrwGenericNodeCosts");
			_budgetBudgetOptions = Read<EntityCollection<BudgetBudgetOptionEntity>>("_budgetBudgetOptions");
			_budgetChartTmplCostSplitUpInclusions = Read<EntityCollection<BudgetChartTmplCostSplitUpInclusionEntity>>("_budgetChartTmplCostSplitUpInclusions");
			_budgetCompletionStatuses = Read<EntityCollection<BudgetCompletionStatusEntity>>("_budgetCompletionStatuses");
			_budgetConsolidatedCrewCosts = Read<EntityCollection<BudgetConsolidatedCrewCostEntity>>("_budgetConsolidatedCrewCosts");
			_budgetCrewCosts = Read<EntityCollection<BudgetCrewCostEntity>>("_budgetCrewCosts");
			_budgetCrewOtherCrewCosts = Read<EntityCollection<BudgetCrewOtherCrewCostEntity>>("_budgetCrewOtherCrewCosts");
			_budgetCrewProjectedBudgetEntities = Read<EntityCollection<BudgetCrewProjectedBudgetEntity>>("_budgetCrewProjectedBudgetEntities");
			_budgetCrewTrainingCosts = Read<EntityCollection<BudgetCrewTrainingCostsEntity>>("_budgetCrewTrainingCosts");
			_budgetCrwcomplements = Read<EntityCollection<BudgetCrwcomplementEntity>>("_budgetCrwcomplements");
			_budgetDistributionDetails = Read<EntityCollection<BudgetDistributionDetailEntity>>("_budgetDistributionDetails");
			_budgetMasterVsOperationalCostDiffs = Read<EntityCollection<BudgetMasterVsOperationalCostDiffEntity>>("_budgetMasterVsOperationalCostDiffs");
			_budgetMgmtServicesIncludeds = Read<EntityCollection<BudgetMgmtServicesIncludedEntity>>("_budgetMgmtServicesIncludeds");
			_budgetNotes = Read<EntityCollection<BudgetNoteEntity>>("_budgetNotes");
			_budgetOptionStatusHistories = Read<EntityCollection<BudgetOptionStatusHistoryEntity>>("_budgetOptionStatusHistories");
			_budgetSfDocumentUploadLogs = Read<EntityCollection<BudgetSfDocumentUploadLogEntity>>("_budgetSfDocumentUploadLogs");
			_budgetSummaryOperationalTotals = Read<EntityCollection<BudgetSummaryOperationalTotalEntity>>("_budgetSummaryOperationalTotals");
			_budgetSummaryTotals = Read<EntityCollection<BudgetSummaryTotalEntity>>("_budgetSummaryTotals");
			_budgetSupportingDocs = Read<EntityCollection<BudgetSupportingDocEntity>>("_budgetSupportingDocs");
			_budgetTechnicalCosts = Read<EntityCollection<BudgetTechnicalCostEntity>>("_budgetTechnicalCosts");
			_budgetTechnicalLubeOils = Read<EntityCollection<BudgetTechnicalLubeOilEntity>>("_budgetTechnicalLubeOils");
			_budgetTechnicalProjectedBudgets = Read<EntityCollection<BudgetTechnicalProjectedBudgetEntity>>("_budgetTechnicalProjectedBudgets");
			_budgetVictualingCosts = Read<EntityCollection<BudgetVictualingCostEntity>>("_budgetVictualingCosts");

			// Each single reference is read first and then hooked, since HookAfterSave needs the
			// restored instance.
			_budgetHeader = Read<BudgetHeaderEntity>("_budgetHeader");
			HookAfterSave(_budgetHeader);
			_chartHeader = Read<ChartHeaderEntity>("_chartHeader");
			HookAfterSave(_chartHeader);
			_budgetBidRequest = Read<BudgetBidRequestEntity>("_budgetBidRequest");
			HookAfterSave(_budgetBidRequest);
			_budgetBidRequestsCrwoption = Read<BudgetBidRequestsCrwoptionEntity>("_budgetBidRequestsCrwoption");
			HookAfterSave(_budgetBidRequestsCrwoption);
			_budgetBudgetOption = Read<BudgetBudgetOptionEntity>("_budgetBudgetOption");
			HookAfterSave(_budgetBudgetOption);
			_budgetBudgetOptionStatu = Read<BudgetBudgetOptionStatuEntity>("_budgetBudgetOptionStatu");
			HookAfterSave(_budgetBudgetOptionStatu);
			_budgetBudgetType = Read<BudgetBudgetTypeEntity>("_budgetBudgetType");
			HookAfterSave(_budgetBudgetType);
			_budgetChartTemplateHdr = Read<BudgetChartTemplateHdrEntity>("_budgetChartTemplateHdr");
			HookAfterSave(_budgetChartTemplateHdr);
			_budgetCrwAssumpWageScaleTypesHdr = Read<BudgetCrwAssumpWageScaleTypesHdrEntity>("_budgetCrwAssumpWageScaleTypesHdr");
			HookAfterSave(_budgetCrwAssumpWageScaleTypesHdr);
			_crewWageAgreementType = Read<CrewWageAgreementTypeEntity>("_crewWageAgreementType");
			HookAfterSave(_crewWageAgreementType);
			_currency = Read<CurrencyEntity>("_currency");
			HookAfterSave(_currency);
			_vesselWageGroupType = Read<VesselWageGroupTypeEntity>("_vesselWageGroupType");
			HookAfterSave(_vesselWageGroupType);

			// Called only after every related field has been restored, passing the shared
			// field-info provider.
			FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}
	}

	/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
	/// <param name="fieldIndex">The fieldindex.</param>
	protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
	{
		// Maps each foreign-key field to the related entity it points at, so changing an FK value
		// drops that stale reference. For example, setting CurId dereferences _currency. WstId has
		// no case, so changing it falls to the base call. Changing WthId dereferences the
		// wage-scale-types header.
		switch ((BudgetBudgetOptionFieldIndex)fieldIndex)
		{
			case BudgetBudgetOptionFieldIndex.BdtId:
				DesetupSyncBudgetBudgetType(true, false);
				break;
			case BudgetBudgetOptionFieldIndex.BghId:
				DesetupSyncBudgetHeader(true, false);
				break;
			case BudgetBudgetOptionFieldIndex.BidId:
				DesetupSyncBudgetBidRequest(true, false);
				break;
			case BudgetBudgetOptionFieldIndex.BosId:
				DesetupSyncBudgetBudgetOptionStatu(true, false);
				break;
			case BudgetBudgetOptionFieldIndex.BudIdRef:
				DesetupSyncBudgetBudgetOption(true, false);
				break;
			case BudgetBudgetOptionFieldIndex.ChhId:
				DesetupSyncChartHeader(true, false);
				break;
			case BudgetBudgetOptionFieldIndex.CoaId:
				DesetupSyncBudgetChartTemplateHdr(true, false);
				break;
			case BudgetBudgetOptionFieldIndex.CopId:
				DesetupSyncBudgetBidRequestsCrwoption(true, false);
				break;
			case BudgetBudgetOptionFieldIndex.CurId:
				DesetupSyncCurrency(true, false);
				break;
			case BudgetBudgetOptionFieldIndex.VwgId:
				DesetupSyncVesselWageGroupType(true, false);
				break;
			case BudgetBudgetOptionFieldIndex.WatId:
				DesetupSyncCrewWageAgreementType(true, false);
				break;
			case BudgetBudgetOptionFieldIndex.WthId:
				DesetupSyncBudgetCrwAssumpWageScaleTypesHdr(true, false);
				break;
			default:
				base.PerformDesyncSetupFKFieldChange(fieldIndex);
				break;
		}
	}

	/// <summary>
	/// This is an ordinary property rather than a mapped entity field. It stays null until
	/// SetPropertiesForCreateBudget assigns a new list.
	/// </summary>
	public System.Collections.Generic.List<EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetMenuItemType> ApplicableMenuTypeForManagement { get; set; }

	public void SetPropertiesForCreateBudget(EvraTo.Contracts.Custom.Budget.CreateBudgetOptionRequest request, string bchId)
	{
		// A fresh list is created on every call. If BudgetManagementType matches none of the three
		// branches, the list stays empty.
		ApplicableMenuTypeForManagement = new System.Collections.Generic.List<EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetMenuItemType>();

		// Management gets only the inventory-parts menu item.
		if (request.BudgetManagementType == EvraTo.DataServices.Shared.Enumerations.Accounts.ManagementType.Management)
		{
			ApplicableMenuTypeForManagement.Clear();
			ApplicableMenuTypeForManagement.Add(EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetMenuItemType.BudgetInventoryParts);
		}

		else if (request.BudgetManagementType == EvraTo.DataServices.Shared.Enumerations.Accounts.ManagementType.Operational)
		{
			ApplicableMenuTypeForManagement.Clear();
			ApplicableMenuTypeForManagement.Add(EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetMenuItemType.BudgetTechnicalOperationalCost);
			ApplicableMenuTypeForManagement.Add(EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetMenuItemType.BudgetTechnicalMaintenance);
			ApplicableMenuTypeForManagement.Add(EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetMenuItemType.BudgetManagementServicesIncluded);
			ApplicableMenuTypeForManagement.Add(EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetMenuItemType.BudgetMasterVsOperationalDifferenceType);
		}

		else if (request.BudgetManagementType == EvraTo.DataServices.Shared.Enumerations.Accounts.ManagementType.Both)
		{
			ApplicableMenuTypeForManagement.Clear();
			ApplicableMenuTypeForManagement.Add(EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetMenuItemType.BudgetInventoryParts);
			ApplicableMenuTypeForManagement.Add(EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetMenuItemType.BudgetTechnicalOperationalCost);
			ApplicableMenuTypeForManagement.Add(EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetMenuItemType.BudgetTechnicalMaintenance);
			ApplicableMenuTypeForManagement.Add(EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetMenuItemType.BudgetManagementServicesIncluded);
			ApplicableMenuTypeForManagement.Add(EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetMenuItemType.BudgetMasterVsOperationalDifferenceType);
		}

		BidId = request.BidRequestId;
		BosId = request.BudgetOptionStatusId;
		BudCba = request.CollectiveBargainingAggrementId;
		BudItf = request.InternationalTransportFederationOptionId;
		ChhId = request.ChartOfAccountId;
		// When ProjectionYear has no value, BudProjectionTillYear keeps whatever value it already
		// had.
		if (request.ProjectionYear.HasValue)
		{
			BudProjectionTillYear = request.ProjectionYear.Value;
		}
		BdtId = request.BudgetTypeId;
		CurId = request.CurrencyId;
		BudBudgetName = request.BudgetName;
		BudSerialNumber = request.budgetSerialNumber;
		// Both WstId and WthId receive the same WagesId. Only the WthId assignment triggers a
		// desync of a related entity.
		WstId = request.WagesId;
		WthId = request.WagesId;
		BudGuaranteedRatingHrs = request.GuaranteedRatingHours;
		BudAdditionalCateringHrs = request.AdditionalCateringHours;
		BudAdditionalRatingHrs = request.AdditionalRatingHours;
		BudOverlapOfficers = request.OverlapOfficer;
		BudOverlapRatings = request.OverlapRating;
		BudNotes = request.BudgetOptionNotes;
		VwgId = request.WageGroupId;
		// CoaId comes from the bchId argument rather than the request. Changing CoaId dereferences
		// the chart-template header.
		CoaId = bchId;
		BudIsDeleted = request.IsDeleted;
		BudIsFiassumptionDataCopied = request.IsCopyAssumptionData;
		WatId = request.CollectiveBargainingAggrementTypeId;
		BudBudgetOptionNumber = request.BudgetOptionNumber;
		BudBudgetUnit = request.BudgetUnit;
		BudBudgetSpecification = request.BudgetSpecificationType;
		// Setting BudIdRef to the id of the option being cloned also dereferences
		// _budgetBudgetOption when the value changes.
		BudIdRef = request.CloneBudgetOptionId;
		// ToString on the nullable enum yields the member name, such as "Clone" for a member of
		// that name, or the number when the value matches no named member. With no value, the
		// field is null.
		BudReferenceType = request.ActionType.HasValue ? request.ActionType.ToString() : null;
		BudIsNewlyCreated = true;
		BudCostUpdatedBy = request.UserId;
		// DateTime.Now records local server time, not UTC.
		BudCostUpdatedOn = DateTime.Now;
	}


	/// <summary>
	/// Adds one completion-status child per tuple. Item1 becomes AccId, Item2 becomes BudId, and
	/// the status is the Mapped key value. For example, two tuples add two entities. A null or
	/// empty list adds nothing. Duplicate tuples are not filtered, so each one adds its own row.
	/// </summary>
	public void InsertBudgetOptionStatusRecord(System.Collections.Generic.List<Tuple<string, string>> accountIds)
	{
		if (accountIds != null && accountIds.Any())
		{
			foreach (var item in accountIds)
			{
				BudgetCompletionStatuses.Add(new BudgetCompletionStatusEntity
				{
					AccId = item.Item1,
					BudId = item.Item2,
					ComStatus = EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetCompletionStatus.Mapped.GetKeyValue()
				});
			}
		}
	}

	/// <summary>
	/// Like InsertBudgetOptionStatusRecord, but takes four-part tuples. Item2 becomes ComInvType,
	/// Item3 becomes ComType, and the node type's description becomes ComNodeType. It sets no BudId
	/// on the children.
	/// </summary>
	public void InsertBudgetOptionStatusRecord_Old(System.Collections.Generic.List<Tuple<string, int?, string, EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetNodeType>> accoutIds)
	{
		if (accoutIds != null && accoutIds.Any())
		{
			foreach (var item in accoutIds)
			{
				BudgetCompletionStatuses.Add(new BudgetCompletionStatusEntity
				{
					AccId = item.Item1,
					ComStatus = EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetCompletionStatus.Mapped.GetKeyValue(),
					ComInvType = item.Item2,
					ComType = item.Item3,
					ComNodeType = item.Item4.GetDescription()
				});
			}
		}
	}
	/// <summary>
	/// Adds one crew-complement child per detail in the request, copying the rank, nationality,
	/// contract length, pay-scale year and complement id. Null or empty details add nothing.
	/// </summary>
	public void InsertCrewComplementRecords(EvraTo.Contracts.Custom.Budget.CreateBudgetOptionRequest request)
	{
		// Rows are added only while BudId is null. Once BudId has been set, for example through
		// the string constructor, this call leaves the collection unchanged.
		if (BudId == null)
		{
			if (request.CrewComplementDetails != null && request.CrewComplementDetails.Any())
			{
				foreach (var crewComplementDetail in request.CrewComplementDetails)
				{
					BudgetCrwcomplements.Add(new BudgetCrwcomplementEntity
					{
						RnkId = crewComplementDetail.RankId,
						NatId = crewComplementDetail.NationalityId,
						BccContractLength = crewComplementDetail.ContractLength,
						PsyId = crewComplementDetail.PayScaleYearId,
						BccId = crewComplementDetail.BudgetCrewComplementId
					});
				}
			}
		}
	}

}
