/*
 * Builds the field collections that describe the column layout of a series of typed views, with
 * one private static builder per view. Every builder takes the same three steps. It creates an
 * EntityFields2 container sized to the view's column count, passing the index map that the shared
 * FieldInfoProviderSingleton returns for the view's name key. It then fills each slot from 0 up to
 * the count minus one, casting the slot number to that view's FieldIndex enum and asking
 * EntityFieldFactory for the matching field, and returns the container. The builders are private,
 * so only other parts of this partial class can call them.
 */
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class to produce IEntityFields2 objects.</summary>
	/// <remarks>The produced objects will be initialized for the specified type. This factory is typesafe.</remarks>
	public static partial class EntityFieldsFactory
	{
		#region Class Member Declarations
		/// <summary>
		/// Builds the 15-column layout for GlobalSearchDetailsProjection. The number 15 appears
		/// twice, as the container size and as the loop bound, and the two must stay equal. A
		/// larger loop bound would index past the container, and a smaller one would leave the
		/// trailing slots unset.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateGlobalSearchDetailsProjectionTypedViewEntityFields()
		{
			// The string key selects which index map the provider returns. It reads the singleton
			// through GetInstance on every call and keeps no copy of its own, so all builders
			// share that one provider.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(15, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("GlobalSearchDetailsProjectionTypedView"));
			// Slot numbers run from 0 to 14, so the fifteenth and last slot receives
			// (GlobalSearchDetailsProjectionFieldIndex)14.
			for (int i = 0; i < 15; i++)
			{
				// C# does not check that an int cast to an enum matches a defined member. The
				// slot-to-field mapping therefore depends on the enum's values running
				// consecutively from zero, with one value per column.
				toReturn[i] = EntityFieldFactory.Create((GlobalSearchDetailsProjectionFieldIndex)i);
			}
			// A new container is allocated on every call, so callers do not share this collection
			// object with each other.
			return toReturn;
		}
		/// <summary>
		/// Builds the 12-column budget report layout. The slot index equals the enum value, so the
		/// member order of ProcBudgetRptGetBcgandAldaVanDataResultFieldIndex is the slot order of
		/// the result.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcBudgetRptGetBcgandAldaVanDataResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(12, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcBudgetRptGetBcgandAldaVanDataResultTypedView"));
			for (int i = 0; i < 12; i++)
			{
				// Reordering or inserting enum members moves every later column to a different
				// slot, because this cast is the only link between slot and field.
				toReturn[i] = EntityFieldFactory.Create((ProcBudgetRptGetBcgandAldaVanDataResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Builds the 2-column layout, so the loop body runs for i = 0 and i = 1 only.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpGetBuildVersionResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(2, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpGetBuildVersionResultTypedView"));
			for (int i = 0; i < 2; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcSsftpGetBuildVersionResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Builds a 26-column layout. The key passed to the provider must be copied exactly as
		/// written when this builder is edited, since the lookup is by string and nothing here
		/// checks the text.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(26, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultTypedView"));
			for (int i = 0; i < 26; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Builds the 18-column drill-details layout. Its sibling builder below, for the drill
		/// header, has 64 columns, and the two counts are independent of each other.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpRptFnRunningCostDrillDetailsResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(18, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpRptFnRunningCostDrillDetailsResultTypedView"));
			for (int i = 0; i < 18; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcSsftpRptFnRunningCostDrillDetailsResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// The largest layout in this class, with 64 columns. Each run makes 64 calls to
		/// EntityFieldFactory.Create, for i from 0 to 63, because nothing here caches a built
		/// container between calls.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpRptFnRunningCostDrillHeaderResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(64, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView"));
			for (int i = 0; i < 64; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Builds the 5-column vessel-details layout. The loop fills slots 0 through 4.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateUdfSsftpGetVesselDetailsForSelectedMenuTypeResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(5, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("UdfSsftpGetVesselDetailsForSelectedMenuTypeResultTypedView"));
			for (int i = 0; i < 5; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((UdfSsftpGetVesselDetailsForSelectedMenuTypeResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Builds the 6-column currency-history layout. The final slot gets
		/// (AccCurrencyHistoryByYearResultFieldIndex)5.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateAccCurrencyHistoryByYearResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(6, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("AccCurrencyHistoryByYearResultTypedView"));
			for (int i = 0; i < 6; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((AccCurrencyHistoryByYearResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Builds the 3-column credit-limit layout. The loop runs for i = 0, 1 and 2.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateCheckCustomerCreditLimitByInvoiceIdsResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(3, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("CheckCustomerCreditLimitByInvoiceIdsResultTypedView"));
			for (int i = 0; i < 3; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((CheckCustomerCreditLimitByInvoiceIdsResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Builds the 23-column ledger-transaction layout. Adding a column means raising both
		/// literals to 24 and adding the enum member with value 23.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateEntityLedgerTransactionListPagedProjectionTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(23, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("EntityLedgerTransactionListPagedProjectionTypedView"));
			for (int i = 0; i < 23; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((EntityLedgerTransactionListPagedProjectionFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Builds another 15-column layout. Its count equals the first builder's, but the two
		/// cannot be merged. The enum type named in the cast picks, at compile time, which overload
		/// of EntityFieldFactory.Create runs.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFinancialPositionStatementProjectionTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(15, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("FinancialPositionStatementProjectionTypedView"));
			for (int i = 0; i < 15; i++)
			{
				// Because of that overload choice, casting to a different FieldIndex enum here
				// would silently build another view's fields while still filling 15 slots.
				toReturn[i] = EntityFieldFactory.Create((FinancialPositionStatementProjectionFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Builds the 11-column cash-forecast layout. The loop ends after i = 10.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFNAccCashForecastFinancialYearResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(11, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("FNAccCashForecastFinancialYearResultTypedView"));
			for (int i = 0; i < 11; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((FNAccCashForecastFinancialYearResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Builds a 17-column layout, filling slots 0 to 16.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFNClipperERPExtractReportResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(17, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("FNClipperERPExtractReportResultTypedView"));
			for (int i = 0; i < 17; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((FNClipperERPExtractReportResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Builds a 51-column layout, the second largest here. The same literal bounds the loop, so
		/// both must change together.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFnGetEntitySalesInvoiceLinesPagedResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(51, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("FnGetEntitySalesInvoiceLinesPagedResultTypedView"));
			for (int i = 0; i < 51; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((FnGetEntitySalesInvoiceLinesPagedResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Builds the 13-column invoices-by-claim-code layout.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFnGetInvoicesByClaimCodeResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(13, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("FnGetInvoicesByClaimCodeResultTypedView"));
			for (int i = 0; i < 13; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((FnGetInvoicesByClaimCodeResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Builds a 7-column layout. Three other builders in this class also use 7, each with its
		/// own key and enum.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFNGetVGLTransDocumentListResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(7, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("FNGetVGLTransDocumentListResultTypedView"));
			for (int i = 0; i < 7; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((FNGetVGLTransDocumentListResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// A single-column layout. With a count of 1 the loop body runs exactly once, with i = 0,
		/// and the result holds one field.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateGenerateFixedAssetLineItemIdsResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(1, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("GenerateFixedAssetLineItemIdsResultTypedView"));
			for (int i = 0; i < 1; i++)
			{
				// The only slot is (GenerateFixedAssetLineItemIdsResultFieldIndex)0, so the enum's
				// sole column must have the value zero.
				toReturn[i] = EntityFieldFactory.Create((GenerateFixedAssetLineItemIdsResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Builds the 7-column bank-details layout.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateGetBankDetailsForCustomerStatementReportResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(7, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("GetBankDetailsForCustomerStatementReportResultTypedView"));
			for (int i = 0; i < 7; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((GetBankDetailsForCustomerStatementReportResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Builds the 26-column vessel budget list layout, filling slots 0 through 25.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateGetBudgetListForVesselPagedResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(26, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("GetBudgetListForVesselPagedResultTypedView"));
			for (int i = 0; i < 26; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((GetBudgetListForVesselPagedResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Builds a 37-column layout. The related builder further down that uses the GetEnt prefix
		/// has 39 columns, so the two cannot share a count.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateGetConsPurchaseLedgerInvoicesDetailsResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(37, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("GetConsPurchaseLedgerInvoicesDetailsResultTypedView"));
			for (int i = 0; i < 37; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Builds a 17-column layout for the accruals invoice list.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateGetEntityInvoiceListForAccrualsPagedResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(17, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("GetEntityInvoiceListForAccrualsPagedResultTypedView"));
			for (int i = 0; i < 17; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((GetEntityInvoiceListForAccrualsPagedResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Builds the 7-column recharge recovery summary layout.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateGetEntityRechargeRecoverySummaryPagedResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(7, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("GetEntityRechargeRecoverySummaryPagedResultTypedView"));
			for (int i = 0; i < 7; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((GetEntityRechargeRecoverySummaryPagedResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Builds a 39-column layout. The loop's last call creates the field for enum value 38.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateGetEntPurchaseLedgerInvoicesDetailsResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(39, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("GetEntPurchaseLedgerInvoicesDetailsResultTypedView"));
			for (int i = 0; i < 39; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Builds the 33-column fixed-asset header layout.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateGetFixedAssetHeaderListResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(33, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("GetFixedAssetHeaderListResultTypedView"));
			for (int i = 0; i < 33; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((GetFixedAssetHeaderListResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Builds an 18-column VAT report layout. A sibling below with a similar name also has 18
		/// columns and is still built from its own enum and key.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateGetGeneralLedgerDetForVatreportResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(18, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("GetGeneralLedgerDetForVatreportResultTypedView"));
			for (int i = 0; i < 18; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((GetGeneralLedgerDetForVatreportResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Builds the 17-column income statement accounts layout.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateGetIncomeStatementReportAccountsResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(17, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("GetIncomeStatementReportAccountsResultTypedView"));
			for (int i = 0; i < 17; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((GetIncomeStatementReportAccountsResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Builds the 29-column consolidated sales invoice layout.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateGetSalesInvoiceConsolidatedDetailsResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(29, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("GetSalesInvoiceConsolidatedDetailsResultTypedView"));
			for (int i = 0; i < 29; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((GetSalesInvoiceConsolidatedDetailsResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Builds the second 18-column VAT report layout, with its own index map from the provider.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateGetVesGenLedgerConsDetForVatreportResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(18, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("GetVesGenLedgerConsDetForVatreportResultTypedView"));
			for (int i = 0; i < 18; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((GetVesGenLedgerConsDetForVatreportResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// The first of two result-set builders with matching names, each with 10 columns. Each
		/// passes its own key and casts to its own enum, so the two layouts stay separate even
		/// though their sizes match.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateGroupInterCompanyByCompanyInvoicesResultset1ResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(10, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("GroupInterCompanyByCompanyInvoicesResultset1ResultTypedView"));
			for (int i = 0; i < 10; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((GroupInterCompanyByCompanyInvoicesResultset1ResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// The second result-set builder. Apart from the key and the enum, its steps are identical
		/// to the first.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateGroupInterCompanyByCompanyInvoicesResultset2ResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(10, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("GroupInterCompanyByCompanyInvoicesResultset2ResultTypedView"));
			for (int i = 0; i < 10; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((GroupInterCompanyByCompanyInvoicesResultset2ResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Builds the 9-column by-company layout, one column fewer than the result-set and totals
		/// builders beside it.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateGroupInterCompanyByCompanyResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(9, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("GroupInterCompanyByCompanyResultTypedView"));
			for (int i = 0; i < 9; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((GroupInterCompanyByCompanyResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Builds the 10-column totals layout. The last slot is
		/// (GroupInterCompanyTotalsResultFieldIndex)9.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateGroupInterCompanyTotalsResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(10, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("GroupInterCompanyTotalsResultTypedView"));
			for (int i = 0; i < 10; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((GroupInterCompanyTotalsResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Builds the 12-column transaction-history layout.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateMTSFileTransactionHistoryProjectionTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(12, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("MTSFileTransactionHistoryProjectionTypedView"));
			for (int i = 0; i < 12; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((MTSFileTransactionHistoryProjectionFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// The first of four numbered level builders. Levels 0, 1 and 2 each build 13 columns.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateOpcostsLevel0ResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(13, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("OpcostsLevel0ResultTypedView"));
			for (int i = 0; i < 13; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((OpcostsLevel0ResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// The level 1 builder, 13 columns like level 0, with its own enum and key.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateOpcostsLevel1ResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(13, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("OpcostsLevel1ResultTypedView"));
			for (int i = 0; i < 13; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((OpcostsLevel1ResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// The level 2 builder, also 13 columns.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateOpcostsLevel2ResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(13, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("OpcostsLevel2ResultTypedView"));
			for (int i = 0; i < 13; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((OpcostsLevel2ResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Level 3 differs from the other three levels with 19 columns, so its literals were not
		/// copied from them.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateOpcostsLevel3ResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(19, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("OpcostsLevel3ResultTypedView"));
			for (int i = 0; i < 19; i++)
			{
				// The cast uses OpcostsLevel3ResultFieldIndex. Using another level's enum here
				// would call another overload and still fill all 19 slots.
				toReturn[i] = EntityFieldFactory.Create((OpcostsLevel3ResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// The last builder in the class, with 25 columns. Like every builder above, it pairs one
		/// key, one count used twice, and one enum, and all three must stay consistent.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcENTPurchGetEntitySparePartPagedResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(25, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcENTPurchGetEntitySparePartPagedResultTypedView"));
			for (int i = 0; i < 25; i++)
			{
				// Slots 0 through 24 are filled in order, so after the loop every position of the
				// container holds a field.
				toReturn[i] = EntityFieldFactory.Create((ProcENTPurchGetEntitySparePartPagedResultFieldIndex)i);
			}
			// The container returned here is a new instance on every call, like those of all the
			// other builders.
			return toReturn;
		}		
		#endregion
	}
}
