namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses {
	
	
	/// <summary>Factory to create new, empty Query objects.</summary>
	public partial class QueryFactory {
		/// <summary>Creates a new DynamicQuery instance with an initial FROM clause for the TypedView 'ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdMvresultTypedView'</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdMvresultRow> GetProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdMvresultTypedViewProjection()
		{
			// Each call starts from a new query from Create() and a new fields object, so callers
			// can add filters, ordering or paging to the result without affecting later calls. The
			// row type and the TypedViewType value must name the same typed view. The projection
			// maps the view's fields onto that row type, so pairing a row class with another
			// view's fields compiles but mismatches columns when rows are read.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdMvresultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdMvresultTypedView), true));
		}
		
		/// <summary>Creates a new DynamicQuery instance with an initial FROM clause for the TypedView 'ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdResultTypedView'</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdResultRow> GetProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdResultTypedViewProjection()
		{
			// This method is separate from the Mvresult variant above and uses its own row type
			// and fields. The two views are not interchangeable even though their names differ
			// only in the suffix.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdResultTypedView), true));
		}
		
		/// <summary>Creates a new DynamicQuery instance with an initial FROM clause for the TypedView 'ProcSsftpPrlgetIncludeExcludeCrewSummaryMvresultTypedView'</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPrlgetIncludeExcludeCrewSummaryMvresultRow> GetProcSsftpPrlgetIncludeExcludeCrewSummaryMvresultTypedViewProjection()
		{
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPrlgetIncludeExcludeCrewSummaryMvresultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpPrlgetIncludeExcludeCrewSummaryMvresultTypedView), true));
		}
		
		/// <summary>Creates a new DynamicQuery instance with an initial FROM clause for the TypedView 'ProcSsftpPrlGetInvalidAllotmentProjectionTypedView'</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPrlGetInvalidAllotmentProjectionRow> GetProcSsftpPrlGetInvalidAllotmentProjectionTypedViewProjection()
		{
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPrlGetInvalidAllotmentProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpPrlGetInvalidAllotmentProjectionTypedView), true));
		}
		
		/// <summary>Creates a new DynamicQuery instance with an initial FROM clause for the TypedView 'ProcSsftpPrlgetMismatchedCrewDetailsMvresultTypedView'</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPrlgetMismatchedCrewDetailsMvresultRow> GetProcSsftpPrlgetMismatchedCrewDetailsMvresultTypedViewProjection()
		{
			// The row type and TypedViewType value here must both use the Mvresult spelling. The
			// Result variant below uses its own pair, and mixing the two pairs breaks the
			// field-to-property mapping.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPrlgetMismatchedCrewDetailsMvresultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpPrlgetMismatchedCrewDetailsMvresultTypedView), true));
		}
		
		/// <summary>Creates a new DynamicQuery instance with an initial FROM clause for the TypedView 'ProcSsftpPrlgetMismatchedCrewDetailsResultTypedView'</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPrlgetMismatchedCrewDetailsResultRow> GetProcSsftpPrlgetMismatchedCrewDetailsResultTypedViewProjection()
		{
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPrlgetMismatchedCrewDetailsResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpPrlgetMismatchedCrewDetailsResultTypedView), true));
		}
		
		/// <summary>Creates a new DynamicQuery instance with an initial FROM clause for the TypedView 'ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionTypedView'</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionRow> GetProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionTypedViewProjection()
		{
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionTypedView), true));
		}
		
		/// <summary>Creates a new DynamicQuery instance with an initial FROM clause for the TypedView 'ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionTypedView'</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionRow> GetProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionTypedViewProjection()
		{
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionTypedView), true));
		}
		
		/// <summary>Creates a new DynamicQuery instance with an initial FROM clause for the TypedView 'ProcSsftpPrlgetPayrollDynamicColumnHeadersResultTypedView'</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPrlgetPayrollDynamicColumnHeadersResultRow> GetProcSsftpPrlgetPayrollDynamicColumnHeadersResultTypedViewProjection()
		{
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPrlgetPayrollDynamicColumnHeadersResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpPrlgetPayrollDynamicColumnHeadersResultTypedView), true));
		}
		
		/// <summary>Creates a new DynamicQuery instance with an initial FROM clause for the TypedView 'ProcSsftpPrlgetPayrollSummaryReportMvresultTypedView'</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPrlgetPayrollSummaryReportMvresultRow> GetProcSsftpPrlgetPayrollSummaryReportMvresultTypedViewProjection()
		{
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPrlgetPayrollSummaryReportMvresultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpPrlgetPayrollSummaryReportMvresultTypedView), true));
		}
		
		/// <summary>Creates a new DynamicQuery instance with an initial FROM clause for the TypedView 'ProcSsftpPrlGetPayScaleAccountsListByClientIdResultTypedView'</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPrlGetPayScaleAccountsListByClientIdResultRow> GetProcSsftpPrlGetPayScaleAccountsListByClientIdResultTypedViewProjection()
		{
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPrlGetPayScaleAccountsListByClientIdResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpPrlGetPayScaleAccountsListByClientIdResultTypedView), true));
		}
		
		/// <summary>Creates a new DynamicQuery instance with an initial FROM clause for the TypedView 'ProcSsftpPrlGetPendingBankFileForNonApsProjectionTypedView'</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPrlGetPendingBankFileForNonApsProjectionRow> GetProcSsftpPrlGetPendingBankFileForNonApsProjectionTypedViewProjection()
		{
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPrlGetPendingBankFileForNonApsProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpPrlGetPendingBankFileForNonApsProjectionTypedView), true));
		}
		
		/// <summary>Creates a new DynamicQuery instance with an initial FROM clause for the TypedView 'ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultTypedView'</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultRow> GetProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultTypedViewProjection()
		{
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultTypedView), true));
		}
		
		/// <summary>Creates a new DynamicQuery instance with an initial FROM clause for the TypedView 'ProcSsftpPrlprocessPayrollMvresultTypedView'</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPrlprocessPayrollMvresultRow> GetProcSsftpPrlprocessPayrollMvresultTypedViewProjection()
		{
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPrlprocessPayrollMvresultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpPrlprocessPayrollMvresultTypedView), true));
		}
		
		/// <summary>Creates a new DynamicQuery instance with an initial FROM clause for the TypedView 'ProcSsftpPRLRollbackCrewProjectionTypedView'</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPRLRollbackCrewProjectionRow> GetProcSsftpPRLRollbackCrewProjectionTypedViewProjection()
		{
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPRLRollbackCrewProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpPRLRollbackCrewProjectionTypedView), true));
		}
		
		/// <summary>Creates a new DynamicQuery instance with an initial FROM clause for the TypedView 'ProcSsftpPrlsyncMismatchCrewToPayrollMvresultTypedView'</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPrlsyncMismatchCrewToPayrollMvresultRow> GetProcSsftpPrlsyncMismatchCrewToPayrollMvresultTypedViewProjection()
		{
			// The casing of this name differs from the next method only in the "Prlsync" and
			// "PRLSync" spelling. They are two distinct typed views, so the exact member name
			// decides which view's fields are projected.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPrlsyncMismatchCrewToPayrollMvresultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpPrlsyncMismatchCrewToPayrollMvresultTypedView), true));
		}
		
		/// <summary>Creates a new DynamicQuery instance with an initial FROM clause for the TypedView 'ProcSsftpPRLSyncMismatchCrewToPayrollResultTypedView'</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPRLSyncMismatchCrewToPayrollResultRow> GetProcSsftpPRLSyncMismatchCrewToPayrollResultTypedViewProjection()
		{
			// This method uses the "PRLSync" spelling, which is a separate TypedViewType member
			// and row class from the "Prlsync" method above. Match the casing exactly when
			// referencing it.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPRLSyncMismatchCrewToPayrollResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpPRLSyncMismatchCrewToPayrollResultTypedView), true));
		}
		
		/// <summary>Creates a new DynamicQuery instance with an initial FROM clause for the TypedView 'ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultTypedView'</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultRow> GetProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultTypedViewProjection()
		{
			// Only the projection is set up here. Any paging for this paged result has to be
			// applied by the caller on the returned query.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultTypedView), true));
		}
		
		/// <summary>Creates a new DynamicQuery instance with an initial FROM clause for the TypedView 'ProcSsftpPrlValidateCrewAdjustmentsResultTypedView'</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPrlValidateCrewAdjustmentsResultRow> GetProcSsftpPrlValidateCrewAdjustmentsResultTypedViewProjection()
		{
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPrlValidateCrewAdjustmentsResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpPrlValidateCrewAdjustmentsResultTypedView), true));
		}
		
		/// <summary>Creates a new DynamicQuery instance with an initial FROM clause for the TypedView 'ProcSsftpProcessPayrollProjectionTypedView'</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpProcessPayrollProjectionRow> GetProcSsftpProcessPayrollProjectionTypedViewProjection()
		{
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpProcessPayrollProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpProcessPayrollProjectionTypedView), true));
		}
		
		/// <summary>Creates a new DynamicQuery instance with an initial FROM clause for the TypedView 'ProcSsftpPurchGetMaterialPlanningSparesProjectionTypedView'</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPurchGetMaterialPlanningSparesProjectionRow> GetProcSsftpPurchGetMaterialPlanningSparesProjectionTypedViewProjection()
		{
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPurchGetMaterialPlanningSparesProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpPurchGetMaterialPlanningSparesProjectionTypedView), true));
		}
		
		/// <summary>Creates a new DynamicQuery instance with an initial FROM clause for the TypedView 'ProcSsftpPurchGetPaidInvoicesColFiltersResultTypedView'</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPurchGetPaidInvoicesColFiltersResultRow> GetProcSsftpPurchGetPaidInvoicesColFiltersResultTypedViewProjection()
		{
			// This view feeds column filters and the next one returns the invoices. Each has its
			// own row class, so the two queries must be built from their own methods and cannot
			// share one projection.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPurchGetPaidInvoicesColFiltersResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpPurchGetPaidInvoicesColFiltersResultTypedView), true));
		}
		
		/// <summary>Creates a new DynamicQuery instance with an initial FROM clause for the TypedView 'ProcSsftpPurchGetPaidInvoicesResultTypedView'</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPurchGetPaidInvoicesResultRow> GetProcSsftpPurchGetPaidInvoicesResultTypedViewProjection()
		{
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPurchGetPaidInvoicesResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpPurchGetPaidInvoicesResultTypedView), true));
		}
		
		/// <summary>Creates a new DynamicQuery instance with an initial FROM clause for the TypedView 'ProcSsftpPurchGetReturnBasketItemsResultTypedView'</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPurchGetReturnBasketItemsResultRow> GetProcSsftpPurchGetReturnBasketItemsResultTypedViewProjection()
		{
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPurchGetReturnBasketItemsResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpPurchGetReturnBasketItemsResultTypedView), true));
		}
		
		/// <summary>Creates a new DynamicQuery instance with an initial FROM clause for the TypedView 'ProcSsftpRptFnRunningCostDrillDetailsResultTypedView'</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpRptFnRunningCostDrillDetailsResultRow> GetProcSsftpRptFnRunningCostDrillDetailsResultTypedViewProjection()
		{
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpRptFnRunningCostDrillDetailsResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpRptFnRunningCostDrillDetailsResultTypedView), true));
		}
		
		/// <summary>Creates a new DynamicQuery instance with an initial FROM clause for the TypedView 'ProcSsftpRptFnRunningCostDrillHeaderResultTypedView'</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpRptFnRunningCostDrillHeaderResultRow> GetProcSsftpRptFnRunningCostDrillHeaderResultTypedViewProjection()
		{
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpRptFnRunningCostDrillHeaderResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpRptFnRunningCostDrillHeaderResultTypedView), true));
		}
		
		/// <summary>Creates a new DynamicQuery instance with an initial FROM clause for the TypedView 'ProcSsftpRptGetSummaryOfEarningsProjectionTypedView'</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpRptGetSummaryOfEarningsProjectionRow> GetProcSsftpRptGetSummaryOfEarningsProjectionTypedViewProjection()
		{
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpRptGetSummaryOfEarningsProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpRptGetSummaryOfEarningsProjectionTypedView), true));
		}
		
		/// <summary>Creates a new DynamicQuery instance with an initial FROM clause for the TypedView 'ProcSsftpSearchCrewRequirementDetailResultTypedView'</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpSearchCrewRequirementDetailResultRow> GetProcSsftpSearchCrewRequirementDetailResultTypedViewProjection()
		{
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpSearchCrewRequirementDetailResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpSearchCrewRequirementDetailResultTypedView), true));
		}
		
		/// <summary>Creates a new DynamicQuery instance with an initial FROM clause for the TypedView 'ProcSsftpSearchGenericInventoryResultTypedView'</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpSearchGenericInventoryResultRow> GetProcSsftpSearchGenericInventoryResultTypedViewProjection()
		{
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpSearchGenericInventoryResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpSearchGenericInventoryResultTypedView), true));
		}
	}
}
