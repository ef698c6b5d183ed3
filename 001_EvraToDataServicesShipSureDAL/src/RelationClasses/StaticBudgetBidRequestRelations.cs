/*
 * Caches one IEntityRelation per relation property of BudgetBidRequestRelations in static readonly
 * fields. Each field reads its property once from a new BudgetBidRequestRelations instance of its
 * own, when the class first initializes. Code that reads these fields instead of calling the
 * getters shares one object per relation, and nothing here rebuilds them afterwards.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetBidRequestRelations
	{
		/// <summary>
		/// Static fields initialize in the order written; if any getter listed here throws, the
		/// type initializer fails and none of these fields can be read.
		/// </summary>
		internal static readonly IEntityRelation BudgetBidRequestsCrwoptionEntityUsingBidIdStatic = new BudgetBidRequestRelations().BudgetBidRequestsCrwoptionEntityUsingBidId;
		/// <summary>
		/// This field and the one above are the request-side views of the BidId joins that
		/// BudgetBidRequestVesselRelations and BudgetBidRequestsCrwoptionRelations declare from
		/// their own side.
		/// </summary>
		internal static readonly IEntityRelation BudgetBidRequestVesselEntityUsingBidIdStatic = new BudgetBidRequestRelations().BudgetBidRequestVesselEntityUsingBidId;
		internal static readonly IEntityRelation BudgetBudgetOptionEntityUsingBidIdStatic = new BudgetBidRequestRelations().BudgetBudgetOptionEntityUsingBidId;
		internal static readonly IEntityRelation BudgetManagementServicesExcludedEntityUsingBidIdStatic = new BudgetBidRequestRelations().BudgetManagementServicesExcludedEntityUsingBidId;
		internal static readonly IEntityRelation AcccompanyEntityUsingCoyIdStatic = new BudgetBidRequestRelations().AcccompanyEntityUsingCoyId;
		/// <summary>
		/// Request-side view of the BrsId join that BudgetBidRequestStatuRelations declares as 1:n
		/// from the status side.
		/// </summary>
		internal static readonly IEntityRelation BudgetBidRequestStatuEntityUsingBrsIdStatic = new BudgetBidRequestRelations().BudgetBidRequestStatuEntityUsingBrsId;
		internal static readonly IEntityRelation BudgetChartTemplateHdrEntityUsingBchIdStatic = new BudgetBidRequestRelations().BudgetChartTemplateHdrEntityUsingBchId;
		internal static readonly IEntityRelation BudgetSfCompanyEntityUsingBclIdStatic = new BudgetBidRequestRelations().BudgetSfCompanyEntityUsingBclId;
		internal static readonly IEntityRelation BudgetSfRequestTypeEntityUsingBrtIdStatic = new BudgetBidRequestRelations().BudgetSfRequestTypeEntityUsingBrtId;
		internal static readonly IEntityRelation BudgetSfTradingAreaEntityUsingBtaIdStatic = new BudgetBidRequestRelations().BudgetSfTradingAreaEntityUsingBtaId;
		internal static readonly IEntityRelation CompanyEntityUsingCmpIdStatic = new BudgetBidRequestRelations().CompanyEntityUsingCmpId;
		internal static readonly IEntityRelation CountryEntityUsingCntIdStatic = new BudgetBidRequestRelations().CountryEntityUsingCntId;
		internal static readonly IEntityRelation CrewWageAgreementTypeEntityUsingWatIdStatic = new BudgetBidRequestRelations().CrewWageAgreementTypeEntityUsingWatId;
		internal static readonly IEntityRelation CurrencyEntityUsingCurIdStatic = new BudgetBidRequestRelations().CurrencyEntityUsingCurId;
		/// <summary>
		/// The two UserOfficeDetail relations are named for different BudgetBidRequest fields, so
		/// they stay as separate fields, like the two Nationality relations in
		/// BudgetBidRequestsCrwoptionRelations.
		/// </summary>
		internal static readonly IEntityRelation UserOfficeDetailEntityUsingBolIdPrefferedLocStatic = new BudgetBidRequestRelations().UserOfficeDetailEntityUsingBolIdPrefferedLoc;
		internal static readonly IEntityRelation UserOfficeDetailEntityUsingBolIdAlternateLocStatic = new BudgetBidRequestRelations().UserOfficeDetailEntityUsingBolIdAlternateLoc;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new BudgetBidRequestRelations().VesselEntityUsingVesId;
		internal static readonly IEntityRelation VesselManagementOfficeTypeEntityUsingVmoIdStatic = new BudgetBidRequestRelations().VesselManagementOfficeTypeEntityUsingVmoId;
		internal static readonly IEntityRelation VesselTypeGroupEntityUsingVtgIdStatic = new BudgetBidRequestRelations().VesselTypeGroupEntityUsingVtgId;
		internal static readonly IEntityRelation VestypeEntityUsingVtyIdStatic = new BudgetBidRequestRelations().VestypeEntityUsingVtyId;

	}
}
