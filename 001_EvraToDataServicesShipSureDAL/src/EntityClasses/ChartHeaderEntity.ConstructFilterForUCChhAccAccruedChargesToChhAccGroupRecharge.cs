///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.9
// Code is generated on: 
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
// Templates version: 
//////////////////////////////////////////////////////////////
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Schema;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ChartHeader'.<br/><br/></summary>
	public partial class ChartHeaderEntity : CommonEntityBase
	{
		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// In Fast mode none of the related collections or entities are written here, so the
			// base class alone decides what gets serialized. Only the default (non-Fast) path adds
			// the fields below.
			if(SerializationHelper.Optimization!=SerializationOptimization.Fast)
			{
				// A collection is written only when it exists, holds at least one item and this
				// entity is not marked for deletion. In every other case null is stored under the
				// key, so an empty collection serializes the same as a missing one. Each key has
				// to match the name read back on deserialization.
				info.AddValue("_acccompanies", ((_acccompanies!=null) && (_acccompanies.Count>0) && !base.MarkedForDeletion)?_acccompanies:null);
				// A change to the key text or to the null rule must also be made in the reading
				// side, which looks these names up one by one. A renamed key fails to load there.
				info.AddValue("_accountRequests", ((_accountRequests!=null) && (_accountRequests.Count>0) && !base.MarkedForDeletion)?_accountRequests:null);
				info.AddValue("_budgetCrwGenericNodeCosts", ((_budgetCrwGenericNodeCosts!=null) && (_budgetCrwGenericNodeCosts.Count>0) && !base.MarkedForDeletion)?_budgetCrwGenericNodeCosts:null);
				// Chart details follow the same rule as the other collections. An entity marked
				// for deletion never carries its children, even when they are loaded.
				info.AddValue("_chartDetails", ((_chartDetails!=null) && (_chartDetails.Count>0) && !base.MarkedForDeletion)?_chartDetails:null);
				info.AddValue("_budgetBudgetOptions", ((_budgetBudgetOptions!=null) && (_budgetBudgetOptions.Count>0) && !base.MarkedForDeletion)?_budgetBudgetOptions:null);
				info.AddValue("_budgetChartTmplCostSplitUpMappings", ((_budgetChartTmplCostSplitUpMappings!=null) && (_budgetChartTmplCostSplitUpMappings.Count>0) && !base.MarkedForDeletion)?_budgetChartTmplCostSplitUpMappings:null);
				info.AddValue("_budgetCrewCosts", ((_budgetCrewCosts!=null) && (_budgetCrewCosts.Count>0) && !base.MarkedForDeletion)?_budgetCrewCosts:null);
				info.AddValue("_budgetCrewOtherCrewCosts", ((_budgetCrewOtherCrewCosts!=null) && (_budgetCrewOtherCrewCosts.Count>0) && !base.MarkedForDeletion)?_budgetCrewOtherCrewCosts:null);
				info.AddValue("_budgetCrewProjectedBudgetEntities", ((_budgetCrewProjectedBudgetEntities!=null) && (_budgetCrewProjectedBudgetEntities.Count>0) && !base.MarkedForDeletion)?_budgetCrewProjectedBudgetEntities:null);
				info.AddValue("_budgetCrewTrainingCosts", ((_budgetCrewTrainingCosts!=null) && (_budgetCrewTrainingCosts.Count>0) && !base.MarkedForDeletion)?_budgetCrewTrainingCosts:null);
				info.AddValue("_budgetDistributionDetails", ((_budgetDistributionDetails!=null) && (_budgetDistributionDetails.Count>0) && !base.MarkedForDeletion)?_budgetDistributionDetails:null);
				info.AddValue("_budgetTechnicalCosts", ((_budgetTechnicalCosts!=null) && (_budgetTechnicalCosts.Count>0) && !base.MarkedForDeletion)?_budgetTechnicalCosts:null);
				info.AddValue("_budgetTechnicalProjectedBudgets", ((_budgetTechnicalProjectedBudgets!=null) && (_budgetTechnicalProjectedBudgets.Count>0) && !base.MarkedForDeletion)?_budgetTechnicalProjectedBudgets:null);
				info.AddValue("_budgetVictualingCosts", ((_budgetVictualingCosts!=null) && (_budgetVictualingCosts.Count>0) && !base.MarkedForDeletion)?_budgetVictualingCosts:null);
				// Single related entities are written whenever this entity is not marked for
				// deletion, even when the reference is null. No count check applies here, unlike
				// the collections above, because a single reference has no count.
				info.AddValue("_accAccruedCharges", (!base.MarkedForDeletion?_accAccruedCharges:null));
				info.AddValue("_accAccruedVoyExp", (!base.MarkedForDeletion?_accAccruedVoyExp:null));
				info.AddValue("_accAccruedWages", (!base.MarkedForDeletion?_accAccruedWages:null));
				info.AddValue("_accAgentAccruals", (!base.MarkedForDeletion?_accAgentAccruals:null));
				info.AddValue("_accAgents", (!base.MarkedForDeletion?_accAgents:null));
				// The key keeps the exact lower-case spelling of its field. The reader matches
				// keys by exact string, so changing the case here breaks round-tripping.
				info.AddValue("_accagentssuspense", (!base.MarkedForDeletion?_accagentssuspense:null));
				info.AddValue("_accBunkerInvent", (!base.MarkedForDeletion?_accBunkerInvent:null));
				info.AddValue("_accBunkerUsage", (!base.MarkedForDeletion?_accBunkerUsage:null));
				info.AddValue("_acccashaccrual", (!base.MarkedForDeletion?_acccashaccrual:null));
				info.AddValue("_accCharges", (!base.MarkedForDeletion?_accCharges:null));
				info.AddValue("_accClearCob", (!base.MarkedForDeletion?_accClearCob:null));
				info.AddValue("_accClientRecharge", (!base.MarkedForDeletion?_accClientRecharge:null));
				info.AddValue("_accCreditors", (!base.MarkedForDeletion?_accCreditors:null));
				info.AddValue("_acccrwintermediary", (!base.MarkedForDeletion?_acccrwintermediary:null));
				info.AddValue("_acccrwtaccrual", (!base.MarkedForDeletion?_acccrwtaccrual:null));
				info.AddValue("_acccrwwaccrual", (!base.MarkedForDeletion?_acccrwwaccrual:null));
				info.AddValue("_accDebtorControl", (!base.MarkedForDeletion?_accDebtorControl:null));
				info.AddValue("_accDebtors", (!base.MarkedForDeletion?_accDebtors:null));
				info.AddValue("_accdisbaccrual", (!base.MarkedForDeletion?_accdisbaccrual:null));
				info.AddValue("_accEntitySuspense", (!base.MarkedForDeletion?_accEntitySuspense:null));
				info.AddValue("_accExchDiff", (!base.MarkedForDeletion?_accExchDiff:null));
				info.AddValue("_accFreight", (!base.MarkedForDeletion?_accFreight:null));
				info.AddValue("_accGroupCrcontrol", (!base.MarkedForDeletion?_accGroupCrcontrol:null));
				info.AddValue("_accGroupDrcontrol", (!base.MarkedForDeletion?_accGroupDrcontrol:null));
				info.AddValue("_accGroupRecharge", (!base.MarkedForDeletion?_accGroupRecharge:null));
				info.AddValue("_accInterCmpBnkAcc", (!base.MarkedForDeletion?_accInterCmpBnkAcc:null));
				info.AddValue("_accInvAccr", (!base.MarkedForDeletion?_accInvAccr:null));
				info.AddValue("_accluboilinventory", (!base.MarkedForDeletion?_accluboilinventory:null));
				info.AddValue("_accNonApprovedPurch", (!base.MarkedForDeletion?_accNonApprovedPurch:null));
				info.AddValue("_accNonApprovedSales", (!base.MarkedForDeletion?_accNonApprovedSales:null));
				info.AddValue("_accOrdAccr", (!base.MarkedForDeletion?_accOrdAccr:null));
				info.AddValue("_accountMasterEarlyDiscount", (!base.MarkedForDeletion?_accountMasterEarlyDiscount:null));
				info.AddValue("_accPackaging", (!base.MarkedForDeletion?_accPackaging:null));
				info.AddValue("_accpaintinventory", (!base.MarkedForDeletion?_accpaintinventory:null));
				info.AddValue("_accPfpayables", (!base.MarkedForDeletion?_accPfpayables:null));
				info.AddValue("_accPurchasePriceVariance", (!base.MarkedForDeletion?_accPurchasePriceVariance:null));
				info.AddValue("_accRetEarn", (!base.MarkedForDeletion?_accRetEarn:null));
				info.AddValue("_accsafetyservice", (!base.MarkedForDeletion?_accsafetyservice:null));
				info.AddValue("_accsafetystores", (!base.MarkedForDeletion?_accsafetystores:null));
				info.AddValue("_accsdryaccrual", (!base.MarkedForDeletion?_accsdryaccrual:null));
				info.AddValue("_accStock", (!base.MarkedForDeletion?_accStock:null));
				// The three tax account references are stored under separate keys, numbered 1 to
				// 3. Each one is written or nulled on its own under the deletion rule.
				info.AddValue("_acctax1", (!base.MarkedForDeletion?_acctax1:null));
				info.AddValue("_acctax2", (!base.MarkedForDeletion?_acctax2:null));
				info.AddValue("_acctax3", (!base.MarkedForDeletion?_acctax3:null));
				info.AddValue("_accUnrealizedGainLoss", (!base.MarkedForDeletion?_accUnrealizedGainLoss:null));
				info.AddValue("_accVatin", (!base.MarkedForDeletion?_accVatin:null));
				info.AddValue("_accVatout", (!base.MarkedForDeletion?_accVatout:null));
				info.AddValue("_accvesselcash", (!base.MarkedForDeletion?_accvesselcash:null));
				info.AddValue("_accVesselRecharge", (!base.MarkedForDeletion?_accVesselRecharge:null));
				// This is the last related entity written before the base call. Keys may be added
				// here in any order, since SerializationInfo is read by name rather than by
				// position.
				info.AddValue("_accVoyagesIp", (!base.MarkedForDeletion?_accVoyagesIp:null));
			}
			// The base call comes after the values above, so they are added in both modes. It also
			// stores the entity's own fields and state, and the object does not deserialize
			// without it.
			base.GetObjectData(info, context);
		}
		
		/// <summary>Method which will construct a filter (predicate expression) for the unique constraint defined on the fields: ChhAccAccruedCharges.</summary>
		/// <returns></returns>
		public IPredicateExpression ConstructFilterForUCChhAccAccruedCharges()
		{
			// Each filter starts empty and gets exactly one comparison. The returned predicate can
			// then be combined with others by the caller.
			IPredicateExpression filter = new PredicateExpression();
			// The field's current value is used, not its database value. A value changed in memory
			// but not yet saved is therefore what the filter matches. If the current value is
			// null, the comparison is built against null.
			filter.Add(ChartHeaderFields.ChhAccAccruedCharges == this.Fields.GetCurrentValue((int)ChartHeaderFieldIndex.ChhAccAccruedCharges));
			return filter;
		}
		
		/// <summary>Method which will construct a filter (predicate expression) for the unique constraint defined on the fields: ChhAccAccruedVoyExp.</summary>
		/// <returns></returns>
		public IPredicateExpression ConstructFilterForUCChhAccAccruedVoyExp()
		{
			IPredicateExpression filter = new PredicateExpression();
			// This follows the same pattern on the accrued voyage expense field. Each method
			// compares only its own field, even where several fields hold the same account.
			filter.Add(ChartHeaderFields.ChhAccAccruedVoyExp == this.Fields.GetCurrentValue((int)ChartHeaderFieldIndex.ChhAccAccruedVoyExp));
			return filter;
		}
		
		/// <summary>Method which will construct a filter (predicate expression) for the unique constraint defined on the fields: ChhAccAccruedWages.</summary>
		/// <returns></returns>
		public IPredicateExpression ConstructFilterForUCChhAccAccruedWages()
		{
			IPredicateExpression filter = new PredicateExpression();
			// This uses the current in-memory value of the accrued wages field, so unsaved edits
			// take part in the match.
			filter.Add(ChartHeaderFields.ChhAccAccruedWages == this.Fields.GetCurrentValue((int)ChartHeaderFieldIndex.ChhAccAccruedWages));
			return filter;
		}
		
		/// <summary>Method which will construct a filter (predicate expression) for the unique constraint defined on the fields: ChhAccAgentAccruals.</summary>
		/// <returns></returns>
		public IPredicateExpression ConstructFilterForUCChhAccAgentAccruals()
		{
			IPredicateExpression filter = new PredicateExpression();
			// The field index cast to int selects the slot in Fields. The enum member and the
			// ChartHeaderFields member must name the same field, or the filter compares one column
			// with another column's value.
			filter.Add(ChartHeaderFields.ChhAccAgentAccruals == this.Fields.GetCurrentValue((int)ChartHeaderFieldIndex.ChhAccAgentAccruals));
			return filter;
		}
		
		/// <summary>Method which will construct a filter (predicate expression) for the unique constraint defined on the fields: ChhAccAgents.</summary>
		/// <returns></returns>
		public IPredicateExpression ConstructFilterForUCChhAccAgents()
		{
			IPredicateExpression filter = new PredicateExpression();
			// Agents filter: it uses a single-field equality on the current value.
			filter.Add(ChartHeaderFields.ChhAccAgents == this.Fields.GetCurrentValue((int)ChartHeaderFieldIndex.ChhAccAgents));
			return filter;
		}
		
		/// <summary>Method which will construct a filter (predicate expression) for the unique constraint defined on the fields: ChhAccagentsuspense.</summary>
		/// <returns></returns>
		public IPredicateExpression ConstructFilterForUCChhAccagentsuspense()
		{
			IPredicateExpression filter = new PredicateExpression();
			// The member name keeps its lower-case spelling in both the fields class and the index
			// enum, so both must be spelled the same way.
			filter.Add(ChartHeaderFields.ChhAccagentsuspense == this.Fields.GetCurrentValue((int)ChartHeaderFieldIndex.ChhAccagentsuspense));
			return filter;
		}
		
		/// <summary>Method which will construct a filter (predicate expression) for the unique constraint defined on the fields: ChhAccBunkerInvent.</summary>
		/// <returns></returns>
		public IPredicateExpression ConstructFilterForUCChhAccBunkerInvent()
		{
			IPredicateExpression filter = new PredicateExpression();
			// Bunker inventory filter: it uses a single-field equality on the current value.
			filter.Add(ChartHeaderFields.ChhAccBunkerInvent == this.Fields.GetCurrentValue((int)ChartHeaderFieldIndex.ChhAccBunkerInvent));
			return filter;
		}
		
		/// <summary>Method which will construct a filter (predicate expression) for the unique constraint defined on the fields: ChhAccBunkerUsage.</summary>
		/// <returns></returns>
		public IPredicateExpression ConstructFilterForUCChhAccBunkerUsage()
		{
			IPredicateExpression filter = new PredicateExpression();
			// Bunker usage filter: it uses the same single-field pattern.
			filter.Add(ChartHeaderFields.ChhAccBunkerUsage == this.Fields.GetCurrentValue((int)ChartHeaderFieldIndex.ChhAccBunkerUsage));
			return filter;
		}
		
		/// <summary>Method which will construct a filter (predicate expression) for the unique constraint defined on the fields: ChhAcccashaccrual.</summary>
		/// <returns></returns>
		public IPredicateExpression ConstructFilterForUCChhAcccashaccrual()
		{
			IPredicateExpression filter = new PredicateExpression();
			// This keeps the lower-case name exactly as it stands in ChartHeaderFields and
			// ChartHeaderFieldIndex.
			filter.Add(ChartHeaderFields.ChhAcccashaccrual == this.Fields.GetCurrentValue((int)ChartHeaderFieldIndex.ChhAcccashaccrual));
			return filter;
		}
		
		/// <summary>Method which will construct a filter (predicate expression) for the unique constraint defined on the fields: ChhAccCharges.</summary>
		/// <returns></returns>
		public IPredicateExpression ConstructFilterForUCChhAccCharges()
		{
			IPredicateExpression filter = new PredicateExpression();
			// Charges filter: it uses a single-field equality on the current value.
			filter.Add(ChartHeaderFields.ChhAccCharges == this.Fields.GetCurrentValue((int)ChartHeaderFieldIndex.ChhAccCharges));
			return filter;
		}
		
		/// <summary>Method which will construct a filter (predicate expression) for the unique constraint defined on the fields: ChhAccClearCob.</summary>
		/// <returns></returns>
		public IPredicateExpression ConstructFilterForUCChhAccClearCob()
		{
			IPredicateExpression filter = new PredicateExpression();
			// Clear COB filter: it uses the same single-field pattern.
			filter.Add(ChartHeaderFields.ChhAccClearCob == this.Fields.GetCurrentValue((int)ChartHeaderFieldIndex.ChhAccClearCob));
			return filter;
		}
		
		/// <summary>Method which will construct a filter (predicate expression) for the unique constraint defined on the fields: ChhAccClientRecharge.</summary>
		/// <returns></returns>
		public IPredicateExpression ConstructFilterForUCChhAccClientRecharge()
		{
			IPredicateExpression filter = new PredicateExpression();
			// Client recharge filter: it uses the current, possibly unsaved, value.
			filter.Add(ChartHeaderFields.ChhAccClientRecharge == this.Fields.GetCurrentValue((int)ChartHeaderFieldIndex.ChhAccClientRecharge));
			return filter;
		}
		
		/// <summary>Method which will construct a filter (predicate expression) for the unique constraint defined on the fields: ChhAccCreditors.</summary>
		/// <returns></returns>
		public IPredicateExpression ConstructFilterForUCChhAccCreditors()
		{
			IPredicateExpression filter = new PredicateExpression();
			// Creditors filter: it uses a single-field equality on the current value.
			filter.Add(ChartHeaderFields.ChhAccCreditors == this.Fields.GetCurrentValue((int)ChartHeaderFieldIndex.ChhAccCreditors));
			return filter;
		}
		
		/// <summary>Method which will construct a filter (predicate expression) for the unique constraint defined on the fields: ChhAcccrwintermediary.</summary>
		/// <returns></returns>
		public IPredicateExpression ConstructFilterForUCChhAcccrwintermediary()
		{
			IPredicateExpression filter = new PredicateExpression();
			// The lower-case member name must match in both the fields class and the index enum.
			filter.Add(ChartHeaderFields.ChhAcccrwintermediary == this.Fields.GetCurrentValue((int)ChartHeaderFieldIndex.ChhAcccrwintermediary));
			return filter;
		}
		
		/// <summary>Method which will construct a filter (predicate expression) for the unique constraint defined on the fields: ChhAcccrwtaccrual.</summary>
		/// <returns></returns>
		public IPredicateExpression ConstructFilterForUCChhAcccrwtaccrual()
		{
			IPredicateExpression filter = new PredicateExpression();
			// This uses the current value of the crew accrual field, including unsaved edits.
			filter.Add(ChartHeaderFields.ChhAcccrwtaccrual == this.Fields.GetCurrentValue((int)ChartHeaderFieldIndex.ChhAcccrwtaccrual));
			return filter;
		}
		
		/// <summary>Method which will construct a filter (predicate expression) for the unique constraint defined on the fields: ChhAcccrwwaccrual.</summary>
		/// <returns></returns>
		public IPredicateExpression ConstructFilterForUCChhAcccrwwaccrual()
		{
			IPredicateExpression filter = new PredicateExpression();
			// This is a separate field from the one above even though the names differ by one
			// letter. Keep the two indexes distinct.
			filter.Add(ChartHeaderFields.ChhAcccrwwaccrual == this.Fields.GetCurrentValue((int)ChartHeaderFieldIndex.ChhAcccrwwaccrual));
			return filter;
		}
		
		/// <summary>Method which will construct a filter (predicate expression) for the unique constraint defined on the fields: ChhAccDebtorControl.</summary>
		/// <returns></returns>
		public IPredicateExpression ConstructFilterForUCChhAccDebtorControl()
		{
			IPredicateExpression filter = new PredicateExpression();
			// Debtor control filter: it uses a single-field equality on the current value.
			filter.Add(ChartHeaderFields.ChhAccDebtorControl == this.Fields.GetCurrentValue((int)ChartHeaderFieldIndex.ChhAccDebtorControl));
			return filter;
		}
		
		/// <summary>Method which will construct a filter (predicate expression) for the unique constraint defined on the fields: ChhAccDebtors.</summary>
		/// <returns></returns>
		public IPredicateExpression ConstructFilterForUCChhAccDebtors()
		{
			IPredicateExpression filter = new PredicateExpression();
			// Debtors filter: it is distinct from debtor control above, and each filter compares
			// only its own column.
			filter.Add(ChartHeaderFields.ChhAccDebtors == this.Fields.GetCurrentValue((int)ChartHeaderFieldIndex.ChhAccDebtors));
			return filter;
		}
		
		/// <summary>Method which will construct a filter (predicate expression) for the unique constraint defined on the fields: ChhAccdisbaccrual.</summary>
		/// <returns></returns>
		public IPredicateExpression ConstructFilterForUCChhAccdisbaccrual()
		{
			IPredicateExpression filter = new PredicateExpression();
			// This keeps the lower-case spelling shared by ChartHeaderFields and
			// ChartHeaderFieldIndex.
			filter.Add(ChartHeaderFields.ChhAccdisbaccrual == this.Fields.GetCurrentValue((int)ChartHeaderFieldIndex.ChhAccdisbaccrual));
			return filter;
		}
		
		/// <summary>Method which will construct a filter (predicate expression) for the unique constraint defined on the fields: ChhAccEntitySuspense.</summary>
		/// <returns></returns>
		public IPredicateExpression ConstructFilterForUCChhAccEntitySuspense()
		{
			IPredicateExpression filter = new PredicateExpression();
			// Entity suspense filter: it uses the current value of its own field only.
			filter.Add(ChartHeaderFields.ChhAccEntitySuspense == this.Fields.GetCurrentValue((int)ChartHeaderFieldIndex.ChhAccEntitySuspense));
			return filter;
		}
		
		/// <summary>Method which will construct a filter (predicate expression) for the unique constraint defined on the fields: ChhAccExchDiff.</summary>
		/// <returns></returns>
		public IPredicateExpression ConstructFilterForUCChhAccExchDiff()
		{
			IPredicateExpression filter = new PredicateExpression();
			// Exchange difference filter: it uses the same single-field equality pattern.
			filter.Add(ChartHeaderFields.ChhAccExchDiff == this.Fields.GetCurrentValue((int)ChartHeaderFieldIndex.ChhAccExchDiff));
			return filter;
		}
		
		/// <summary>Method which will construct a filter (predicate expression) for the unique constraint defined on the fields: ChhAccFreight.</summary>
		/// <returns></returns>
		public IPredicateExpression ConstructFilterForUCChhAccFreight()
		{
			IPredicateExpression filter = new PredicateExpression();
			// Freight filter: it uses a single-field equality on the current value.
			filter.Add(ChartHeaderFields.ChhAccFreight == this.Fields.GetCurrentValue((int)ChartHeaderFieldIndex.ChhAccFreight));
			return filter;
		}
		
		/// <summary>Method which will construct a filter (predicate expression) for the unique constraint defined on the fields: ChhAccGroupCrcontrol.</summary>
		/// <returns></returns>
		public IPredicateExpression ConstructFilterForUCChhAccGroupCrcontrol()
		{
			IPredicateExpression filter = new PredicateExpression();
			// Group credit control is paired with group debit control below, but each has its own
			// filter and its own field index.
			filter.Add(ChartHeaderFields.ChhAccGroupCrcontrol == this.Fields.GetCurrentValue((int)ChartHeaderFieldIndex.ChhAccGroupCrcontrol));
			return filter;
		}
		
		/// <summary>Method which will construct a filter (predicate expression) for the unique constraint defined on the fields: ChhAccGroupDrcontrol.</summary>
		/// <returns></returns>
		public IPredicateExpression ConstructFilterForUCChhAccGroupDrcontrol()
		{
			IPredicateExpression filter = new PredicateExpression();
			// Group debit control filter: it uses a single-field equality on the current value.
			filter.Add(ChartHeaderFields.ChhAccGroupDrcontrol == this.Fields.GetCurrentValue((int)ChartHeaderFieldIndex.ChhAccGroupDrcontrol));
			return filter;
		}
		
		/// <summary>Method which will construct a filter (predicate expression) for the unique constraint defined on the fields: ChhAccGroupRecharge.</summary>
		/// <returns></returns>
		public IPredicateExpression ConstructFilterForUCChhAccGroupRecharge()
		{
			IPredicateExpression filter = new PredicateExpression();
			// Group recharge filter: like the others, it returns a new predicate on each call, so
			// callers can change it without affecting other calls.
			filter.Add(ChartHeaderFields.ChhAccGroupRecharge == this.Fields.GetCurrentValue((int)ChartHeaderFieldIndex.ChhAccGroupRecharge));
			return filter;
		}
	}
}
