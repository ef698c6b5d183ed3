using System;
using System.Collections.Generic;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ChartHeader'.<br/><br/></summary>
	public partial class ChartHeaderEntity : CommonEntityBase
	{
		/// <summary>
		/// Collections of records that refer back to this header: company, account request, chart
		/// detail, budget, crew and cost rows.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AcccompanyEntity> _acccompanies;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AccountRequestEntity> _accountRequests;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwGenericNodeCostEntity> _budgetCrwGenericNodeCosts;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ChartDetailEntity> _chartDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBudgetOptionEntity> _budgetBudgetOptions;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetChartTmplCostSplitUpMappingEntity> _budgetChartTmplCostSplitUpMappings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewCostEntity> _budgetCrewCosts;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewOtherCrewCostEntity> _budgetCrewOtherCrewCosts;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewProjectedBudgetEntity> _budgetCrewProjectedBudgetEntities;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewTrainingCostsEntity> _budgetCrewTrainingCosts;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetDistributionDetailEntity> _budgetDistributionDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetTechnicalCostEntity> _budgetTechnicalCosts;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetTechnicalProjectedBudgetEntity> _budgetTechnicalProjectedBudgets;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetVictualingCostEntity> _budgetVictualingCosts;
		/// <summary>
		/// Each of these links one posting account on the header to an account master record.
		/// Several may point to the same account.
		/// </summary>
		private AccountMasterEntity _accAccruedCharges;
		private AccountMasterEntity _accAccruedVoyExp;
		private AccountMasterEntity _accAccruedWages;
		private AccountMasterEntity _accAgentAccruals;
		private AccountMasterEntity _accAgents;
		private AccountMasterEntity _accagentssuspense;
		private AccountMasterEntity _accBunkerInvent;
		private AccountMasterEntity _accBunkerUsage;
		private AccountMasterEntity _acccashaccrual;
		private AccountMasterEntity _accCharges;
		private AccountMasterEntity _accClearCob;
		private AccountMasterEntity _accClientRecharge;
		private AccountMasterEntity _accCreditors;
		private AccountMasterEntity _acccrwintermediary;
		private AccountMasterEntity _acccrwtaccrual;
		private AccountMasterEntity _acccrwwaccrual;
		private AccountMasterEntity _accDebtorControl;
		private AccountMasterEntity _accDebtors;
		private AccountMasterEntity _accdisbaccrual;
		private AccountMasterEntity _accEntitySuspense;
		private AccountMasterEntity _accExchDiff;
		private AccountMasterEntity _accFreight;
		private AccountMasterEntity _accGroupCrcontrol;
		private AccountMasterEntity _accGroupDrcontrol;
		private AccountMasterEntity _accGroupRecharge;
		private AccountMasterEntity _accInterCmpBnkAcc;
		private AccountMasterEntity _accInvAccr;
		private AccountMasterEntity _accluboilinventory;
		private AccountMasterEntity _accNonApprovedPurch;
		private AccountMasterEntity _accNonApprovedSales;
		private AccountMasterEntity _accOrdAccr;
		private AccountMasterEntity _accountMasterEarlyDiscount;
		private AccountMasterEntity _accPackaging;
		private AccountMasterEntity _accpaintinventory;
		private AccountMasterEntity _accPfpayables;
		private AccountMasterEntity _accPurchasePriceVariance;
		private AccountMasterEntity _accRetEarn;
		private AccountMasterEntity _accsafetyservice;
		private AccountMasterEntity _accsafetystores;
		private AccountMasterEntity _accsdryaccrual;
		private AccountMasterEntity _accStock;
		private AccountMasterEntity _acctax1;
		private AccountMasterEntity _acctax2;
		private AccountMasterEntity _acctax3;
		private AccountMasterEntity _accUnrealizedGainLoss;
		private AccountMasterEntity _accVatin;
		private AccountMasterEntity _accVatout;
		private AccountMasterEntity _accvesselcash;
		private AccountMasterEntity _accVesselRecharge;
		private AccountMasterEntity _accVoyagesIp;
		/// <summary>
		/// Static, so one table serves every ChartHeaderEntity rather than one per instance.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
	    private bool _isValid;


		/// <summary>copies the current entity into a new entity of the project's type.</summary>
		public override ChartHeaderEntity CopyToNewEntity<ChartHeaderEntity>()
		{
			// The generic parameter hides the entity type, so the instance is built through its
			// public parameterless constructor. Any type given here must have one.
			ChartHeaderEntity entityToReturn = System.Activator.CreateInstance<ChartHeaderEntity>();
			// Every field is copied except the row identifier and the key, so the copy never
			// shares either with its source. A field renamed away from "Rowguid" or "ChhId" would
			// then be copied as well.
			foreach (var field in Fields.Where(f => f.Name != "Rowguid" && f.Name != "ChhId"))
			{
				// Assigning CurrentValue copies the value as it stands now, not the one originally
				// fetched, so unsaved edits on the source go with it. A field missing from the new
				// entity's Fields makes this lookup fail.
				entityToReturn.Fields[field.Name].CurrentValue = field.CurrentValue;
			}
			
			return entityToReturn;
		}

/// <summary>
/// Runs once per type, before the first instance or static use, so the shared custom property
/// tables exist before any entity reads them.
/// </summary>
static ChartHeaderEntity() {
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>Collection containing the validation rules per field. Accessed by property ValidationRules.</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary>Initializes a new instance of the <see cref="ChartHeaderEntity"/> class.</summary>
		public ChartHeaderEntity():base("ChartHeaderEntity")
		{
			// Both arguments null means no validator and no preset field data.
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="ChartHeaderEntity"/> class using a SelfServicingEntityFields object which contains all field data.</summary>
		/// <param name="fields">Fields object containing the entity's data</param>
		public ChartHeaderEntity(IEntityFields2 fields):base("ChartHeaderEntity")
		{
			// Builds the entity from field data the caller has already filled, with no validator.
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="ChartHeaderEntity"/> class using a IValidator instance which will be used to validate the entity.</summary>
		/// <param name="validator">Validator to use for validating the entity.</param>
		public ChartHeaderEntity(IValidator validator):base("ChartHeaderEntity")
		{
			// Starts with no field data, so the given validator only checks values set later.
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="ChartHeaderEntity"/> class using the primary key.</summary>
		/// <param name="chhId">PK value for ChartHeader which data should be fetched into this ChartHeader object</param>
		public ChartHeaderEntity(System.String chhId):base("ChartHeaderEntity")
		{
			InitClassEmpty(null, null);
			// The key is set only after InitClassEmpty, so the initialisation cannot overwrite it.
			// This constructor sets the key and nothing more; other values must be loaded
			// separately.
			this.ChhId = chhId;
		}


		/// <summary>Initializes a new instance of the <see cref="ChartHeaderEntity"/> class using the primary key.</summary>
		/// <param name="chhId">PK value for ChartHeader which data should be fetched into this ChartHeader object</param>
		/// <param name="validator">Validator to use for validating the entity.</param>
		public ChartHeaderEntity(System.String chhId, IValidator validator):base("ChartHeaderEntity")
		{
			InitClassEmpty(validator, null);
			// Same order as the single-argument key constructor: initialise with the validator
			// first, then set the key.
			this.ChhId = chhId;
		}
	}
}
