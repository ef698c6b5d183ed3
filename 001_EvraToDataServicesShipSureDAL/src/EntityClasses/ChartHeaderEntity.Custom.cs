/*
 * Rebuilds a ChartHeaderEntity from serialized data by reading its related collections and its
 * single AccountMasterEntity references out of a SerializationInfo store by name. This restoration
 * happens only when the LLBLGen serialization setting is not Fast; under Fast, this constructor
 * only creates the validation storage and otherwise relies on the base constructor. Each restored
 * account reference is wired so that its AfterSave event calls this entity's OnEntityAfterSave
 * handler. The base class is asked to fix up deserialization last, after every related field has
 * been assigned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using System.ComponentModel;
using System.Xml.Serialization;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	///<summary>
	/// Entity class which represents the entity 'ChartHeader'.<br/><br/>
	/// 
	/// </summary>
	public partial class ChartHeaderEntity : CommonEntityBase
	{
		/// <summary>Initializes a new instance of the <see cref="ChartHeaderEntity"/> class.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ChartHeaderEntity(SerializationInfo info, StreamingContext context)
            : base(info, context)
		{
            // This dictionary is created before the Fast check, so every deserialized instance
            // gets one, including on the Fast path. It is not read from info, so it always starts
            // empty: rules held by the instance that was serialized are not carried across by this
            // constructor.
            _validationRules = new Dictionary<string, Func<string>>();

			// SerializationHelper.Optimization is a static setting read at the moment of
			// deserialization. When it equals Fast, the whole block is skipped. No related
			// collection or account field is assigned here, no AfterSave handler is attached, and
			// FixupDeserialization is not called from this constructor, so those fields stay as
			// they are after the base constructor.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Each key string must match the name the value was stored under exactly,
				// including case. SerializationInfo.GetValue throws SerializationException when
				// the name is absent, and the cast throws InvalidCastException if the stored
				// object is not the requested collection type. Renaming a key here without
				// renaming the stored entry breaks deserialization of data written under the old
				// name.
				_acccompanies = (EntityCollection<AcccompanyEntity>)info.GetValue("_acccompanies", typeof(EntityCollection<AcccompanyEntity>));
				_accountRequests = (EntityCollection<AccountRequestEntity>)info.GetValue("_accountRequests", typeof(EntityCollection<AccountRequestEntity>));
				_budgetCrwGenericNodeCosts = (EntityCollection<BudgetCrwGenericNodeCostEntity>)info.GetValue("_budgetCrwGenericNodeCosts", typeof(EntityCollection<BudgetCrwGenericNodeCostEntity>));
				_chartDetails = (EntityCollection<ChartDetailEntity>)info.GetValue("_chartDetails", typeof(EntityCollection<ChartDetailEntity>));
				_budgetBudgetOptions = (EntityCollection<BudgetBudgetOptionEntity>)info.GetValue("_budgetBudgetOptions", typeof(EntityCollection<BudgetBudgetOptionEntity>));
				_budgetChartTmplCostSplitUpMappings = (EntityCollection<BudgetChartTmplCostSplitUpMappingEntity>)info.GetValue("_budgetChartTmplCostSplitUpMappings", typeof(EntityCollection<BudgetChartTmplCostSplitUpMappingEntity>));
				_budgetCrewCosts = (EntityCollection<BudgetCrewCostEntity>)info.GetValue("_budgetCrewCosts", typeof(EntityCollection<BudgetCrewCostEntity>));
				_budgetCrewOtherCrewCosts = (EntityCollection<BudgetCrewOtherCrewCostEntity>)info.GetValue("_budgetCrewOtherCrewCosts", typeof(EntityCollection<BudgetCrewOtherCrewCostEntity>));
				_budgetCrewProjectedBudgetEntities = (EntityCollection<BudgetCrewProjectedBudgetEntity>)info.GetValue("_budgetCrewProjectedBudgetEntities", typeof(EntityCollection<BudgetCrewProjectedBudgetEntity>));
				_budgetCrewTrainingCosts = (EntityCollection<BudgetCrewTrainingCostsEntity>)info.GetValue("_budgetCrewTrainingCosts", typeof(EntityCollection<BudgetCrewTrainingCostsEntity>));
				_budgetDistributionDetails = (EntityCollection<BudgetDistributionDetailEntity>)info.GetValue("_budgetDistributionDetails", typeof(EntityCollection<BudgetDistributionDetailEntity>));
				_budgetTechnicalCosts = (EntityCollection<BudgetTechnicalCostEntity>)info.GetValue("_budgetTechnicalCosts", typeof(EntityCollection<BudgetTechnicalCostEntity>));
				_budgetTechnicalProjectedBudgets = (EntityCollection<BudgetTechnicalProjectedBudgetEntity>)info.GetValue("_budgetTechnicalProjectedBudgets", typeof(EntityCollection<BudgetTechnicalProjectedBudgetEntity>));
				_budgetVictualingCosts = (EntityCollection<BudgetVictualingCostEntity>)info.GetValue("_budgetVictualingCosts", typeof(EntityCollection<BudgetVictualingCostEntity>));
				// From here on, each AccountMasterEntity reference follows the same three steps:
				// read it by name, test it for null, then subscribe OnEntityAfterSave. A reference
				// that was null when stored comes back null, and the test keeps the += from
				// throwing NullReferenceException. The collections above get no event wiring in
				// this constructor.
				_accAccruedCharges = (AccountMasterEntity)info.GetValue("_accAccruedCharges", typeof(AccountMasterEntity));
				if(_accAccruedCharges!=null)
				{
					// The handler is attached to the restored object, so a later save of that
					// account entity raises AfterSave and runs OnEntityAfterSave on this chart
					// header. If two of these fields refer to the same object instance, that
					// instance gets the handler once per field, and it runs that many times for
					// each save.
					_accAccruedCharges.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_accAccruedVoyExp = (AccountMasterEntity)info.GetValue("_accAccruedVoyExp", typeof(AccountMasterEntity));
				if(_accAccruedVoyExp!=null)
				{
					_accAccruedVoyExp.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_accAccruedWages = (AccountMasterEntity)info.GetValue("_accAccruedWages", typeof(AccountMasterEntity));
				if(_accAccruedWages!=null)
				{
					_accAccruedWages.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_accAgentAccruals = (AccountMasterEntity)info.GetValue("_accAgentAccruals", typeof(AccountMasterEntity));
				if(_accAgentAccruals!=null)
				{
					_accAgentAccruals.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_accAgents = (AccountMasterEntity)info.GetValue("_accAgents", typeof(AccountMasterEntity));
				if(_accAgents!=null)
				{
					_accAgents.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Key casing is not uniform across entries; this one is all lowercase. It must
				// keep matching the stored name exactly, not a normalized form of it.
				_accagentssuspense = (AccountMasterEntity)info.GetValue("_accagentssuspense", typeof(AccountMasterEntity));
				if(_accagentssuspense!=null)
				{
					_accagentssuspense.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_accBunkerInvent = (AccountMasterEntity)info.GetValue("_accBunkerInvent", typeof(AccountMasterEntity));
				if(_accBunkerInvent!=null)
				{
					_accBunkerInvent.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_accBunkerUsage = (AccountMasterEntity)info.GetValue("_accBunkerUsage", typeof(AccountMasterEntity));
				if(_accBunkerUsage!=null)
				{
					_accBunkerUsage.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_acccashaccrual = (AccountMasterEntity)info.GetValue("_acccashaccrual", typeof(AccountMasterEntity));
				if(_acccashaccrual!=null)
				{
					_acccashaccrual.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_accCharges = (AccountMasterEntity)info.GetValue("_accCharges", typeof(AccountMasterEntity));
				if(_accCharges!=null)
				{
					_accCharges.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_accClearCob = (AccountMasterEntity)info.GetValue("_accClearCob", typeof(AccountMasterEntity));
				if(_accClearCob!=null)
				{
					_accClearCob.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_accClientRecharge = (AccountMasterEntity)info.GetValue("_accClientRecharge", typeof(AccountMasterEntity));
				if(_accClientRecharge!=null)
				{
					_accClientRecharge.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_accCreditors = (AccountMasterEntity)info.GetValue("_accCreditors", typeof(AccountMasterEntity));
				if(_accCreditors!=null)
				{
					_accCreditors.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Several neighbouring keys differ from each other by only a few letters. A typo
				// in any of them surfaces as a SerializationException from GetValue rather than as
				// a silent null.
				_acccrwintermediary = (AccountMasterEntity)info.GetValue("_acccrwintermediary", typeof(AccountMasterEntity));
				if(_acccrwintermediary!=null)
				{
					_acccrwintermediary.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_acccrwtaccrual = (AccountMasterEntity)info.GetValue("_acccrwtaccrual", typeof(AccountMasterEntity));
				if(_acccrwtaccrual!=null)
				{
					_acccrwtaccrual.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_acccrwwaccrual = (AccountMasterEntity)info.GetValue("_acccrwwaccrual", typeof(AccountMasterEntity));
				if(_acccrwwaccrual!=null)
				{
					_acccrwwaccrual.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_accDebtorControl = (AccountMasterEntity)info.GetValue("_accDebtorControl", typeof(AccountMasterEntity));
				if(_accDebtorControl!=null)
				{
					_accDebtorControl.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_accDebtors = (AccountMasterEntity)info.GetValue("_accDebtors", typeof(AccountMasterEntity));
				if(_accDebtors!=null)
				{
					_accDebtors.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_accdisbaccrual = (AccountMasterEntity)info.GetValue("_accdisbaccrual", typeof(AccountMasterEntity));
				if(_accdisbaccrual!=null)
				{
					_accdisbaccrual.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_accEntitySuspense = (AccountMasterEntity)info.GetValue("_accEntitySuspense", typeof(AccountMasterEntity));
				if(_accEntitySuspense!=null)
				{
					_accEntitySuspense.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_accExchDiff = (AccountMasterEntity)info.GetValue("_accExchDiff", typeof(AccountMasterEntity));
				if(_accExchDiff!=null)
				{
					_accExchDiff.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_accFreight = (AccountMasterEntity)info.GetValue("_accFreight", typeof(AccountMasterEntity));
				if(_accFreight!=null)
				{
					_accFreight.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_accGroupCrcontrol = (AccountMasterEntity)info.GetValue("_accGroupCrcontrol", typeof(AccountMasterEntity));
				if(_accGroupCrcontrol!=null)
				{
					_accGroupCrcontrol.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_accGroupDrcontrol = (AccountMasterEntity)info.GetValue("_accGroupDrcontrol", typeof(AccountMasterEntity));
				if(_accGroupDrcontrol!=null)
				{
					_accGroupDrcontrol.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_accGroupRecharge = (AccountMasterEntity)info.GetValue("_accGroupRecharge", typeof(AccountMasterEntity));
				if(_accGroupRecharge!=null)
				{
					_accGroupRecharge.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_accInterCmpBnkAcc = (AccountMasterEntity)info.GetValue("_accInterCmpBnkAcc", typeof(AccountMasterEntity));
				if(_accInterCmpBnkAcc!=null)
				{
					_accInterCmpBnkAcc.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_accInvAccr = (AccountMasterEntity)info.GetValue("_accInvAccr", typeof(AccountMasterEntity));
				if(_accInvAccr!=null)
				{
					_accInvAccr.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_accluboilinventory = (AccountMasterEntity)info.GetValue("_accluboilinventory", typeof(AccountMasterEntity));
				if(_accluboilinventory!=null)
				{
					_accluboilinventory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_accNonApprovedPurch = (AccountMasterEntity)info.GetValue("_accNonApprovedPurch", typeof(AccountMasterEntity));
				if(_accNonApprovedPurch!=null)
				{
					_accNonApprovedPurch.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_accNonApprovedSales = (AccountMasterEntity)info.GetValue("_accNonApprovedSales", typeof(AccountMasterEntity));
				if(_accNonApprovedSales!=null)
				{
					_accNonApprovedSales.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_accOrdAccr = (AccountMasterEntity)info.GetValue("_accOrdAccr", typeof(AccountMasterEntity));
				if(_accOrdAccr!=null)
				{
					_accOrdAccr.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// This key does not follow the short acc prefix used by its neighbours, but the
				// string must still equal the stored name exactly for the lookup to succeed.
				_accountMasterEarlyDiscount = (AccountMasterEntity)info.GetValue("_accountMasterEarlyDiscount", typeof(AccountMasterEntity));
				if(_accountMasterEarlyDiscount!=null)
				{
					_accountMasterEarlyDiscount.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_accPackaging = (AccountMasterEntity)info.GetValue("_accPackaging", typeof(AccountMasterEntity));
				if(_accPackaging!=null)
				{
					_accPackaging.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_accpaintinventory = (AccountMasterEntity)info.GetValue("_accpaintinventory", typeof(AccountMasterEntity));
				if(_accpaintinventory!=null)
				{
					_accpaintinventory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_accPfpayables = (AccountMasterEntity)info.GetValue("_accPfpayables", typeof(AccountMasterEntity));
				if(_accPfpayables!=null)
				{
					_accPfpayables.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_accPurchasePriceVariance = (AccountMasterEntity)info.GetValue("_accPurchasePriceVariance", typeof(AccountMasterEntity));
				if(_accPurchasePriceVariance!=null)
				{
					_accPurchasePriceVariance.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_accRetEarn = (AccountMasterEntity)info.GetValue("_accRetEarn", typeof(AccountMasterEntity));
				if(_accRetEarn!=null)
				{
					_accRetEarn.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_accsafetyservice = (AccountMasterEntity)info.GetValue("_accsafetyservice", typeof(AccountMasterEntity));
				if(_accsafetyservice!=null)
				{
					_accsafetyservice.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_accsafetystores = (AccountMasterEntity)info.GetValue("_accsafetystores", typeof(AccountMasterEntity));
				if(_accsafetystores!=null)
				{
					_accsafetystores.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_accsdryaccrual = (AccountMasterEntity)info.GetValue("_accsdryaccrual", typeof(AccountMasterEntity));
				if(_accsdryaccrual!=null)
				{
					_accsdryaccrual.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_accStock = (AccountMasterEntity)info.GetValue("_accStock", typeof(AccountMasterEntity));
				if(_accStock!=null)
				{
					_accStock.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// The three numbered tax references are read, null-tested and wired independently,
				// so a null in one leaves the other two unaffected.
				_acctax1 = (AccountMasterEntity)info.GetValue("_acctax1", typeof(AccountMasterEntity));
				if(_acctax1!=null)
				{
					_acctax1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_acctax2 = (AccountMasterEntity)info.GetValue("_acctax2", typeof(AccountMasterEntity));
				if(_acctax2!=null)
				{
					_acctax2.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_acctax3 = (AccountMasterEntity)info.GetValue("_acctax3", typeof(AccountMasterEntity));
				if(_acctax3!=null)
				{
					_acctax3.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_accUnrealizedGainLoss = (AccountMasterEntity)info.GetValue("_accUnrealizedGainLoss", typeof(AccountMasterEntity));
				if(_accUnrealizedGainLoss!=null)
				{
					_accUnrealizedGainLoss.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_accVatin = (AccountMasterEntity)info.GetValue("_accVatin", typeof(AccountMasterEntity));
				if(_accVatin!=null)
				{
					_accVatin.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_accVatout = (AccountMasterEntity)info.GetValue("_accVatout", typeof(AccountMasterEntity));
				if(_accVatout!=null)
				{
					_accVatout.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_accvesselcash = (AccountMasterEntity)info.GetValue("_accvesselcash", typeof(AccountMasterEntity));
				if(_accvesselcash!=null)
				{
					_accvesselcash.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_accVesselRecharge = (AccountMasterEntity)info.GetValue("_accVesselRecharge", typeof(AccountMasterEntity));
				if(_accVesselRecharge!=null)
				{
					_accVesselRecharge.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// This is the last account reference read. A new reference needs its own read,
				// null test and subscription added before the fixup call below, so that it is
				// already in place when that call runs.
				_accVoyagesIp = (AccountMasterEntity)info.GetValue("_accVoyagesIp", typeof(AccountMasterEntity));
				if(_accVoyagesIp!=null)
				{
					_accVoyagesIp.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// This is called once, after every related field above has been assigned, and it
				// passes the shared FieldInfoProviderSingleton instance to the base class. Moving
				// it earlier would run it while later fields are still unassigned.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
	}
}
