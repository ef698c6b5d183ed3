namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using SD.LLBLGen.Pro.QuerySpec;
	using SD.LLBLGen.Pro.QuerySpec.Adapter;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

	using EvraTo.DataServices.ShipSure.DAL.TypedViewClasses;

	/// <summary>
	/// A factory to produce QueryExpression objects. This factory class is in its own file to prevent regeneration on a full project re-generation
	/// Use this class in your code to construct queries through the use of it's public methods
	/// </summary>
	public partial class QueryFactory
	{

		/// <summary>Creates a new DynamicQuery instance which will project its results into the type SpareListingStatisticsProjectionRow</summary>
		public DynamicQuery<SpareListingStatisticsProjectionRow> GetSpareListingStatisticsProjectionTypedViewProjection()
		{
			// Each call starts from a fresh query built by Create(), so filters or sorting a
			// caller adds to the returned DynamicQuery stay on that query and never reach queries
			// from other calls. The column list is taken from the field set made for this typed
			// view, so the projection and the row type have to keep matching. If a field is added,
			// removed or renamed in the SpareListingStatisticsProjectionTypedView definition, the
			// row class must change with it.
			return this.Create().Select(ProjectionLambdaCreator.Create<SpareListingStatisticsProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.SpareListingStatisticsProjectionTypedView), true));
		}

		/// <summary>Creates a new DynamicQuery instance which will project its results into the type SuggestedRelieversByVesselIdResultRow</summary>
		public DynamicQuery<SuggestedRelieversByVesselIdResultRow> GetSuggestedRelieversByVesselIdResultTypedViewProjection()
		{
			// This follows the same pattern as the spare listing projection. The column set comes
			// from SuggestedRelieversByVesselIdResultTypedView, and the cast to
			// IList<IEntityFieldCore> is what makes it fit the overload of
			// ProjectionLambdaCreator.Create used here.
			return this.Create().Select(ProjectionLambdaCreator.Create<SuggestedRelieversByVesselIdResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.SuggestedRelieversByVesselIdResultTypedView), true));
		}

		/// <summary>Creates a new DynamicQuery instance which will project its results into the type SummaryOfAccountsProjectionRow</summary>
		public DynamicQuery<SummaryOfAccountsProjectionRow> GetSummaryOfAccountsProjectionTypedViewProjection()
		{
			// The fields and the row type are named separately, so they have to be edited
			// together. If the TypedViewType value pointed at another view while the row type
			// stayed the same, the query would still compile and the mismatch would only show up
			// at run time.
			return this.Create().Select(ProjectionLambdaCreator.Create<SummaryOfAccountsProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.SummaryOfAccountsProjectionTypedView), true));
		}

		/// <summary>Creates a new DynamicQuery instance which will project its results into the type SyncCrewDataToPayrollResultRow</summary>
		public DynamicQuery<SyncCrewDataToPayrollResultRow> GetSyncCrewDataToPayrollResultTypedViewProjection()
		{
			// Every call returns a new query object, so one returned instance can be changed by a
			// caller without touching any later call.
			return this.Create().Select(ProjectionLambdaCreator.Create<SyncCrewDataToPayrollResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.SyncCrewDataToPayrollResultTypedView), true));
		}

		/// <summary>Creates a new DynamicQuery instance which will project its results into the type SyncInspectionDataFromMobileProjectionRow</summary>
		public DynamicQuery<SyncInspectionDataFromMobileProjectionRow> GetSyncInspectionDataFromMobileProjectionTypedViewProjection()
		{
			return this.Create().Select(ProjectionLambdaCreator.Create<SyncInspectionDataFromMobileProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.SyncInspectionDataFromMobileProjectionTypedView), true));
		}

		/// <summary>Creates a new DynamicQuery instance which will project its results into the type CalroVikExtractReportResultRow</summary>
		public DynamicQuery<CalroVikExtractReportResultRow> GetCalroVikExtractReportResultTypedViewProjection()
		{
			// The projection covers every field of the typed view, so the query selects all of its
			// columns. To narrow the output, the caller adds its own Where or Select to the
			// returned query; it cannot be done through this factory.
			return this.Create().Select(ProjectionLambdaCreator.Create<CalroVikExtractReportResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.CalroVikExtractReportResultTypedView), true));
		}

		/// <summary>Creates a new DynamicQuery instance which will project its results into the type TechnicalCostListForBudgetOperationalCostProjectionRow</summary>
		public DynamicQuery<TechnicalCostListForBudgetOperationalCostProjectionRow> GetTechnicalCostListForBudgetOperationalCostProjectionTypedViewProjection()
		{
			// Two projections with nearly the same names share this part of the file, the
			// operational cost one and the plain budget one below it. Each points at its own
			// TypedViewType value, so editing one leaves the other unchanged.
			return this.Create().Select(ProjectionLambdaCreator.Create<TechnicalCostListForBudgetOperationalCostProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.TechnicalCostListForBudgetOperationalCostProjectionTypedView), true));
		}

		/// <summary>Creates a new DynamicQuery instance which will project its results into the type TechnicalCostListForBudgetProjectionRow</summary>
		public DynamicQuery<TechnicalCostListForBudgetProjectionRow> GetTechnicalCostListForBudgetProjectionTypedViewProjection()
		{
			return this.Create().Select(ProjectionLambdaCreator.Create<TechnicalCostListForBudgetProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.TechnicalCostListForBudgetProjectionTypedView), true));
		}

		/// <summary>Creates a new DynamicQuery instance which will project its results into the type TechnicalVesselLookupSearchProjectionRow</summary>
		public DynamicQuery<TechnicalVesselLookupSearchProjectionRow> GetTechnicalVesselLookupSearchProjectionTypedViewProjection()
		{
			return this.Create().Select(ProjectionLambdaCreator.Create<TechnicalVesselLookupSearchProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.TechnicalVesselLookupSearchProjectionTypedView), true));
		}

		/// <summary>Creates a new DynamicQuery instance which will project its results into the type TransactionDetailsForExportProjectionRow</summary>
		public DynamicQuery<TransactionDetailsForExportProjectionRow> GetTransactionDetailsForExportProjectionTypedViewProjection()
		{
			return this.Create().Select(ProjectionLambdaCreator.Create<TransactionDetailsForExportProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.TransactionDetailsForExportProjectionTypedView), true));
		}

		/// <summary>Creates a new DynamicQuery instance which will project its results into the type TravelInterfaceBatchListResultRow</summary>
		public DynamicQuery<TravelInterfaceBatchListResultRow> GetTravelInterfaceBatchListResultTypedViewProjection()
		{
			// This uses the same field-set pattern as the projections above, built from
			// TravelInterfaceBatchListResultTypedView.
			return this.Create().Select(ProjectionLambdaCreator.Create<TravelInterfaceBatchListResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.TravelInterfaceBatchListResultTypedView), true));
		}

		/// <summary>Creates a new DynamicQuery instance which will project its results into the type UnlockPayPeriodsProjectionRow</summary>
		public DynamicQuery<UnlockPayPeriodsProjectionRow> GetUnlockPayPeriodsProjectionTypedViewProjection()
		{
			return this.Create().Select(ProjectionLambdaCreator.Create<UnlockPayPeriodsProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.UnlockPayPeriodsProjectionTypedView), true));
		}

		/// <summary>Creates a new DynamicQuery instance which will project its results into the type ValidateCatalogueProjectionRow</summary>
		public DynamicQuery<ValidateCatalogueProjectionRow> GetValidateCatalogueProjectionTypedViewProjection()
		{
			return this.Create().Select(ProjectionLambdaCreator.Create<ValidateCatalogueProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ValidateCatalogueProjectionTypedView), true));
		}

		/// <summary>Creates a new DynamicQuery instance which will project its results into the type ValidateVesselInspectionReportProjectionRow</summary>
		public DynamicQuery<ValidateVesselInspectionReportProjectionRow> GetValidateVesselInspectionReportProjectionTypedViewProjection()
		{
			return this.Create().Select(ProjectionLambdaCreator.Create<ValidateVesselInspectionReportProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ValidateVesselInspectionReportProjectionTypedView), true));
		}

		/// <summary>Creates a new DynamicQuery instance which will query the VDocMobileAppDoc typed view</summary>
		public DynamicQuery<VDocMobileAppDocRow> VDocMobileAppDoc
		{
			// This property and the other V-prefixed ones use the generic Select with a Fields
			// class rather than a field set from EntityFieldsFactory. Reading the property builds
			// a new query each time, so it behaves like a method call and never hands back a
			// shared cached instance.
			get { return this.Create().Select<VDocMobileAppDocRow, VDocMobileAppDocFields>(); }
		}

		/// <summary>Creates a new DynamicQuery instance which will query the VEntityClient typed view</summary>
		public DynamicQuery<VEntityClientRow> VEntityClient
		{
			// A new query is built on every read of the property, the same as VDocMobileAppDoc.
			get { return this.Create().Select<VEntityClientRow, VEntityClientFields>(); }
		}

		/// <summary>Creates a new DynamicQuery instance which will query the VEntityGroup typed view</summary>
		public DynamicQuery<VEntityGroupRow> VEntityGroup
		{
			// A new query is built on every read of the property, the same as VDocMobileAppDoc.
			get { return this.Create().Select<VEntityGroupRow, VEntityGroupFields>(); }
		}

		/// <summary>Creates a new DynamicQuery instance which will query the VEntityVessel typed view</summary>
		public DynamicQuery<VEntityVesselRow> VEntityVessel
		{
			// A new query is built on every read of the property, the same as VDocMobileAppDoc.
			get { return this.Create().Select<VEntityVesselRow, VEntityVesselFields>(); }
		}

		/// <summary>Creates a new DynamicQuery instance which will project its results into the type VesInventoryByComponentsForOrderProjectionRow</summary>
		public DynamicQuery<VesInventoryByComponentsForOrderProjectionRow> GetVesInventoryByComponentsForOrderProjectionTypedViewProjection()
		{
			// The two VesInventory projections that follow each select from their own typed view,
			// one by components and one for editing an order. They are not interchangeable even
			// though their names are alike.
			return this.Create().Select(ProjectionLambdaCreator.Create<VesInventoryByComponentsForOrderProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.VesInventoryByComponentsForOrderProjectionTypedView), true));
		}

		/// <summary>Creates a new DynamicQuery instance which will project its results into the type VesInventoryForEditOrderProjectionRow</summary>
		public DynamicQuery<VesInventoryForEditOrderProjectionRow> GetVesInventoryForEditOrderProjectionTypedViewProjection()
		{
			return this.Create().Select(ProjectionLambdaCreator.Create<VesInventoryForEditOrderProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.VesInventoryForEditOrderProjectionTypedView), true));
		}

		/// <summary>Creates a new DynamicQuery instance which will project its results into the type VesselAppraisersForRankResultRow</summary>
		public DynamicQuery<VesselAppraisersForRankResultRow> GetVesselAppraisersForRankResultTypedViewProjection()
		{
			return this.Create().Select(ProjectionLambdaCreator.Create<VesselAppraisersForRankResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.VesselAppraisersForRankResultTypedView), true));
		}

		/// <summary>Creates a new DynamicQuery instance which will project its results into the type VesselCertificatesProjectionRow</summary>
		public DynamicQuery<VesselCertificatesProjectionRow> GetVesselCertificatesProjectionTypedViewProjection()
		{
			return this.Create().Select(ProjectionLambdaCreator.Create<VesselCertificatesProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.VesselCertificatesProjectionTypedView), true));
		}

		/// <summary>Creates a new DynamicQuery instance which will project its results into the type VesselDashboardInspectionManagerDetailProjectionRow</summary>
		public DynamicQuery<VesselDashboardInspectionManagerDetailProjectionRow> GetVesselDashboardInspectionManagerDetailProjectionTypedViewProjection()
		{
			return this.Create().Select(ProjectionLambdaCreator.Create<VesselDashboardInspectionManagerDetailProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.VesselDashboardInspectionManagerDetailProjectionTypedView), true));
		}

		/// <summary>Creates a new DynamicQuery instance which will project its results into the type VesselDashboardLandingFormDetailProjectionRow</summary>
		public DynamicQuery<VesselDashboardLandingFormDetailProjectionRow> GetVesselDashboardLandingFormDetailProjectionTypedViewProjection()
		{
			return this.Create().Select(ProjectionLambdaCreator.Create<VesselDashboardLandingFormDetailProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.VesselDashboardLandingFormDetailProjectionTypedView), true));
		}

		/// <summary>Creates a new DynamicQuery instance which will project its results into the type VesselDashboardMocdetailProjectionRow</summary>
		public DynamicQuery<VesselDashboardMocdetailProjectionRow> GetVesselDashboardMocdetailProjectionTypedViewProjection()
		{
			// The row type is spelled VesselDashboardMocdetailProjectionRow, with a lowercase d.
			// References have to use that exact spelling, because it must match the generated type
			// and TypedViewType member names.
			return this.Create().Select(ProjectionLambdaCreator.Create<VesselDashboardMocdetailProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.VesselDashboardMocdetailProjectionTypedView), true));
		}

		/// <summary>Creates a new DynamicQuery instance which will project its results into the type VesselDashboardWorkAndRestSummaryProjectionRow</summary>
		public DynamicQuery<VesselDashboardWorkAndRestSummaryProjectionRow> GetVesselDashboardWorkAndRestSummaryProjectionTypedViewProjection()
		{
			return this.Create().Select(ProjectionLambdaCreator.Create<VesselDashboardWorkAndRestSummaryProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.VesselDashboardWorkAndRestSummaryProjectionTypedView), true));
		}

		/// <summary>Creates a new DynamicQuery instance which will project its results into the type VesselDetailListForMappingProjectionRow</summary>
		public DynamicQuery<VesselDetailListForMappingProjectionRow> GetVesselDetailListForMappingProjectionTypedViewProjection()
		{
			return this.Create().Select(ProjectionLambdaCreator.Create<VesselDetailListForMappingProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.VesselDetailListForMappingProjectionTypedView), true));
		}

		/// <summary>Creates a new DynamicQuery instance which will project its results into the type VesselIdsForSelectedMenuTypeProjectionRow</summary>
		public DynamicQuery<VesselIdsForSelectedMenuTypeProjectionRow> GetVesselIdsForSelectedMenuTypeProjectionTypedViewProjection()
		{
			return this.Create().Select(ProjectionLambdaCreator.Create<VesselIdsForSelectedMenuTypeProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.VesselIdsForSelectedMenuTypeProjectionTypedView), true));
		}

		/// <summary>Creates a new DynamicQuery instance which will project its results into the type VesselInspectionRatingDetailProjectionRow</summary>
		public DynamicQuery<VesselInspectionRatingDetailProjectionRow> GetVesselInspectionRatingDetailProjectionTypedViewProjection()
		{
			return this.Create().Select(ProjectionLambdaCreator.Create<VesselInspectionRatingDetailProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.VesselInspectionRatingDetailProjectionTypedView), true));
		}

		/// <summary>Creates a new DynamicQuery instance which will project its results into the type VesselInspectionRatingOverviewProjectionRow</summary>
		public DynamicQuery<VesselInspectionRatingOverviewProjectionRow> GetVesselInspectionRatingOverviewProjectionTypedViewProjection()
		{
			return this.Create().Select(ProjectionLambdaCreator.Create<VesselInspectionRatingOverviewProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.VesselInspectionRatingOverviewProjectionTypedView), true));
		}

		/// <summary>Creates a new DynamicQuery instance which will project its results into the type VesselInventoryForOrderRow</summary>
		public DynamicQuery<VesselInventoryForOrderRow> GetVesselInventoryForOrderTypedViewProjection()
		{
			// Unlike most of its neighbours, this row type has no Projection or Result suffix. The
			// method name follows the view name, so it is
			// GetVesselInventoryForOrderTypedViewProjection.
			return this.Create().Select(ProjectionLambdaCreator.Create<VesselInventoryForOrderRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.VesselInventoryForOrderTypedView), true));
		}

		/// <summary>Creates a new DynamicQuery instance which will project its results into the type VesselInventorySearchProjectionRow</summary>
		public DynamicQuery<VesselInventorySearchProjectionRow> GetVesselInventorySearchProjectionTypedViewProjection()
		{
			return this.Create().Select(ProjectionLambdaCreator.Create<VesselInventorySearchProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.VesselInventorySearchProjectionTypedView), true));
		}

		/// <summary>Creates a new DynamicQuery instance which will project its results into the type VesselLookupSearchProjectionRow</summary>
		public DynamicQuery<VesselLookupSearchProjectionRow> GetVesselLookupSearchProjectionTypedViewProjection()
		{
			return this.Create().Select(ProjectionLambdaCreator.Create<VesselLookupSearchProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.VesselLookupSearchProjectionTypedView), true));
		}

		/// <summary>Creates a new DynamicQuery instance which will project its results into the type VesselMillionExpHrsProjectionRow</summary>
		public DynamicQuery<VesselMillionExpHrsProjectionRow> GetVesselMillionExpHrsProjectionTypedViewProjection()
		{
			return this.Create().Select(ProjectionLambdaCreator.Create<VesselMillionExpHrsProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.VesselMillionExpHrsProjectionTypedView), true));
		}

		/// <summary>Creates a new DynamicQuery instance which will project its results into the type VesselOrderSearchProjectionRow</summary>
		public DynamicQuery<VesselOrderSearchProjectionRow> GetVesselOrderSearchProjectionTypedViewProjection()
		{
			// New typed views are added to this file in the same form: a fresh Create(), a field
			// set from EntityFieldsFactory for the matching TypedViewType, and the matching row
			// type. Keeping that form lets callers treat every method here the same way.
			return this.Create().Select(ProjectionLambdaCreator.Create<VesselOrderSearchProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.VesselOrderSearchProjectionTypedView), true));
		}
	}
}
