/*
 * Builds the field collections that describe the result rows of stored-procedure-backed typed
 * views, one private static method per view. Every method here follows the same steps: it
 * allocates an EntityFields2 container with a fixed slot count, passes in the name-to-index lookup
 * that FieldInfoProviderSingleton returns for that view's name, then fills slots 0 through count
 * minus one with fields that EntityFieldFactory.Create makes from the view's FieldIndex enum. No
 * method keeps state of its own; the only shared object is the singleton instance fetched on each
 * call. Each call returns a new container, so callers never share one collection between results.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	public static partial class EntityFieldsFactory
	{
		/// <summary>
		/// Builds the 19-slot field set for the opex forecast by financial year result, so slots 0
		/// to 18 are filled in enum order.
		/// </summary>
		private static IEntityFields2 CreateProcFNAccOpexForecastFinancialYearResultTypedViewEntityFields()
		{
			// The literal 19 is the container size, and the string must match the name the field
			// info provider was registered under. The lookup is passed in whole rather than copied
			// into slots, and the second argument is null.
			IEntityFields2 toReturn = new EntityFields2(19, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcFNAccOpexForecastFinancialYearResultTypedView"));
			// The bound must equal the size given to the constructor above. If the two differ, the
			// loop either leaves trailing slots unset or writes past the allocated count, and that
			// depends on what the EntityFields2 indexer does.
			for(int i=0;i<19;i++)
			{
				// Slot i gets the field for enum member i. In C# a cast from int to an enum never
				// fails, even for a number with no named member, so only the loop bound keeps i
				// inside the enum's defined members. For i = 3 this asks the factory for the
				// member whose value is 3.
				toReturn[i] = EntityFieldFactory.Create((ProcFNAccOpexForecastFinancialYearResultFieldIndex)i);
			}
			// Every slot from 0 to 18 has been assigned by this point, because the loop runs from
			// 0 up to but not including 19.
			return toReturn;
		}

		private static IEntityFields2 CreatePROCFNCashExpenditureReportByFinYearResultTypedViewEntityFields()
		{
			// A 24-slot container for the cash expenditure report by financial year, filled by the
			// loop with indexes 0 to 23.
			IEntityFields2 toReturn = new EntityFields2(24, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("PROCFNCashExpenditureReportByFinYearResultTypedView"));
			for(int i=0;i<24;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((PROCFNCashExpenditureReportByFinYearResultFieldIndex)i);
			}
			return toReturn;
		}

		private static IEntityFields2 CreateProcFNEntityCloseLedgerCentralisedResultTypedViewEntityFields()
		{
			// Six slots for the centralised close-ledger result. The loop below fills indexes 0 to
			// 5.
			IEntityFields2 toReturn = new EntityFields2(6, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcFNEntityCloseLedgerCentralisedResultTypedView"));
			for(int i=0;i<6;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcFNEntityCloseLedgerCentralisedResultFieldIndex)i);
			}
			return toReturn;
		}

		private static IEntityFields2 CreateProcFNFinaliseAccountsPayableResultTypedViewEntityFields()
		{
			// This container has a single slot, the smallest size in this group.
			IEntityFields2 toReturn = new EntityFields2(1, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcFNFinaliseAccountsPayableResultTypedView"));
			// With a bound of 1, the loop body runs exactly once, with i = 0, so it fills only
			// slot 0.
			for(int i=0;i<1;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcFNFinaliseAccountsPayableResultFieldIndex)i);
			}
			return toReturn;
		}

		private static IEntityFields2 CreatePROCFNGetARInvoiceAuditLogsPagedResultTypedViewEntityFields()
		{
			// Six slots for the paged audit-log result. The name string and the enum cast must
			// name the same view, or the index lookup and the fields will disagree.
			IEntityFields2 toReturn = new EntityFields2(6, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("PROCFNGetARInvoiceAuditLogsPagedResultTypedView"));
			for(int i=0;i<6;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((PROCFNGetARInvoiceAuditLogsPagedResultFieldIndex)i);
			}
			return toReturn;
		}

		private static IEntityFields2 CreateProcFNGetCustomerStatementDetailForReportResultTypedViewEntityFields()
		{
			// At 65 slots, this is the largest container here. The loop below fills slots 0 to 64,
			// so the enum needs members with values up to 64.
			IEntityFields2 toReturn = new EntityFields2(65, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcFNGetCustomerStatementDetailForReportResultTypedView"));
			for(int i=0;i<65;i++)
			{
				// A value cast from i in 0 to 64 lines up with the container slot of the same
				// number, which keeps slot order and enum order the same.
				toReturn[i] = EntityFieldFactory.Create((ProcFNGetCustomerStatementDetailForReportResultFieldIndex)i);
			}
			return toReturn;
		}

		private static IEntityFields2 CreateProcFNGetEntityCostApprovalDetailPagedResultTypedViewEntityFields()
		{
			// 38 slots for the paged cost approval detail result. The constructor size and the
			// loop bound are written as two separate literals that must be kept equal by hand.
			IEntityFields2 toReturn = new EntityFields2(38, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcFNGetEntityCostApprovalDetailPagedResultTypedView"));
			for(int i=0;i<38;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex)i);
			}
			return toReturn;
		}

		private static IEntityFields2 CreateProcFNGetEntityCostApprovalSummaryPagedResultTypedViewEntityFields()
		{
			// 13 slots for the paged cost approval summary result.
			IEntityFields2 toReturn = new EntityFields2(13, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcFNGetEntityCostApprovalSummaryPagedResultTypedView"));
			for(int i=0;i<13;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcFNGetEntityCostApprovalSummaryPagedResultFieldIndex)i);
			}
			return toReturn;
		}

		private static IEntityFields2 CreateProcFNGetEntityLedgerAccountBalanceListPagedResultTypedViewEntityFields()
		{
			// 23 slots for the paged ledger account balance list result.
			IEntityFields2 toReturn = new EntityFields2(23, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcFNGetEntityLedgerAccountBalanceListPagedResultTypedView"));
			for(int i=0;i<23;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcFNGetEntityLedgerAccountBalanceListPagedResultFieldIndex)i);
			}
			return toReturn;
		}

		private static IEntityFields2 CreateProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedViewEntityFields()
		{
			// 45 slots for the purchase ledger invoice supplier details result.
			IEntityFields2 toReturn = new EntityFields2(45, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedView"));
			for(int i=0;i<45;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex)i);
			}
			return toReturn;
		}

		private static IEntityFields2 CreateProcFNGetEntSalesInvoicesResultTypedViewEntityFields()
		{
			// 48 slots for the sales invoices result. Both 48s must change together if the result
			// gains or loses a column.
			IEntityFields2 toReturn = new EntityFields2(48, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcFNGetEntSalesInvoicesResultTypedView"));
			for(int i=0;i<48;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcFNGetEntSalesInvoicesResultFieldIndex)i);
			}
			return toReturn;
		}

		private static IEntityFields2 CreateProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedViewEntityFields()
		{
			// 55 slots for the sales ledger with customer details result.
			IEntityFields2 toReturn = new EntityFields2(55, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView"));
			for(int i=0;i<55;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex)i);
			}
			return toReturn;
		}

		private static IEntityFields2 CreateProcFNGetHFMFinancialDataPagedResultTypedViewEntityFields()
		{
			// 12 slots for the paged HFM financial data result.
			IEntityFields2 toReturn = new EntityFields2(12, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcFNGetHFMFinancialDataPagedResultTypedView"));
			for(int i=0;i<12;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcFNGetHFMFinancialDataPagedResultFieldIndex)i);
			}
			return toReturn;
		}

		private static IEntityFields2 CreateProcFNGetHFMGLTransactionExtractPagedResultTypedViewEntityFields()
		{
			// 22 slots for the paged HFM GL transaction extract result.
			IEntityFields2 toReturn = new EntityFields2(22, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcFNGetHFMGLTransactionExtractPagedResultTypedView"));
			for(int i=0;i<22;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcFNGetHFMGLTransactionExtractPagedResultFieldIndex)i);
			}
			return toReturn;
		}

		private static IEntityFields2 CreateProcFNGetPFAPInvoicesResultTypedViewEntityFields()
		{
			// 20 slots for the AP invoices result. The loop below fills slots 0 to 19.
			IEntityFields2 toReturn = new EntityFields2(20, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcFNGetPFAPInvoicesResultTypedView"));
			for(int i=0;i<20;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcFNGetPFAPInvoicesResultFieldIndex)i);
			}
			return toReturn;
		}

		private static IEntityFields2 CreateProcFNGetPFBunkerUsageInvResultTypedViewEntityFields()
		{
			// 13 slots for the bunker usage invoice result.
			IEntityFields2 toReturn = new EntityFields2(13, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcFNGetPFBunkerUsageInvResultTypedView"));
			for(int i=0;i<13;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcFNGetPFBunkerUsageInvResultFieldIndex)i);
			}
			return toReturn;
		}

		private static IEntityFields2 CreateProcFNGetPFConfirmPaymentListResultTypedViewEntityFields()
		{
			// 20 slots for the confirm-payment list result. This one has the same size as the AP
			// invoices result but a different name string and enum type.
			IEntityFields2 toReturn = new EntityFields2(20, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcFNGetPFConfirmPaymentListResultTypedView"));
			for(int i=0;i<20;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcFNGetPFConfirmPaymentListResultFieldIndex)i);
			}
			return toReturn;
		}

		private static IEntityFields2 CreateProcFNGetPFInvToFinaliseResultTypedViewEntityFields()
		{
			// 15 slots for the invoices-to-finalise result.
			IEntityFields2 toReturn = new EntityFields2(15, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcFNGetPFInvToFinaliseResultTypedView"));
			for(int i=0;i<15;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcFNGetPFInvToFinaliseResultFieldIndex)i);
			}
			return toReturn;
		}

		private static IEntityFields2 CreateProcFNGetPFPaymentOfAdvResultTypedViewEntityFields()
		{
			// 13 slots for the payment-of-advance result.
			IEntityFields2 toReturn = new EntityFields2(13, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcFNGetPFPaymentOfAdvResultTypedView"));
			for(int i=0;i<13;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcFNGetPFPaymentOfAdvResultFieldIndex)i);
			}
			return toReturn;
		}

		private static IEntityFields2 CreateProcFNGetPFSelectPaymentInvoicesResultTypedViewEntityFields()
		{
			// 19 slots for the select-payment-invoices result.
			IEntityFields2 toReturn = new EntityFields2(19, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcFNGetPFSelectPaymentInvoicesResultTypedView"));
			for(int i=0;i<19;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcFNGetPFSelectPaymentInvoicesResultFieldIndex)i);
			}
			return toReturn;
		}

		private static IEntityFields2 CreatePROCFNGarriTecTBLinesActualNewResultTypedViewEntityFields()
		{
			// Six slots for the actual TB lines result. The view name here starts with upper-case
			// PROCFN, and the lookup string must keep the exact spelling it was registered under.
			IEntityFields2 toReturn = new EntityFields2(6, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("PROCFNGarriTecTBLinesActualNewResultTypedView"));
			for(int i=0;i<6;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((PROCFNGarriTecTBLinesActualNewResultFieldIndex)i);
			}
			return toReturn;
		}

		private static IEntityFields2 CreatePROCFNGarriTecTBSummaryNewResultTypedViewEntityFields()
		{
			// Seven slots for the TB summary result, filled with indexes 0 to 6.
			IEntityFields2 toReturn = new EntityFields2(7, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("PROCFNGarriTecTBSummaryNewResultTypedView"));
			for(int i=0;i<7;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((PROCFNGarriTecTBSummaryNewResultFieldIndex)i);
			}
			return toReturn;
		}

		private static IEntityFields2 CreateProcFNInvGetSRDetailInvoiceIssuerResultTypedViewEntityFields()
		{
			// Ten slots for the SR detail invoice issuer result.
			IEntityFields2 toReturn = new EntityFields2(10, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcFNInvGetSRDetailInvoiceIssuerResultTypedView"));
			for(int i=0;i<10;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcFNInvGetSRDetailInvoiceIssuerResultFieldIndex)i);
			}
			return toReturn;
		}

		private static IEntityFields2 CreateProcFNRCDrillDownByLevelResultTypedViewEntityFields()
		{
			// 19 slots for the drill-down-by-level result.
			IEntityFields2 toReturn = new EntityFields2(19, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcFNRCDrillDownByLevelResultTypedView"));
			for(int i=0;i<19;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcFNRCDrillDownByLevelResultFieldIndex)i);
			}
			return toReturn;
		}

		private static IEntityFields2 CreateProcFNRollbackInvAvailableForPostingResultTypedViewEntityFields()
		{
			// Seven slots for the rollback-available-for-posting result.
			IEntityFields2 toReturn = new EntityFields2(7, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcFNRollbackInvAvailableForPostingResultTypedView"));
			for(int i=0;i<7;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcFNRollbackInvAvailableForPostingResultFieldIndex)i);
			}
			return toReturn;
		}

		private static IEntityFields2 CreatePROCFNWelnorelCountrySpendDetailsResultTypedViewEntityFields()
		{
			// 12 slots for the country spend details result. The summary below it has only four
			// slots and uses a separate enum.
			IEntityFields2 toReturn = new EntityFields2(12, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("PROCFNWelnorelCountrySpendDetailsResultTypedView"));
			for(int i=0;i<12;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((PROCFNWelnorelCountrySpendDetailsResultFieldIndex)i);
			}
			return toReturn;
		}

		private static IEntityFields2 CreatePROCFNWelnorelCountrySpendSummaryResultTypedViewEntityFields()
		{
			// Four slots, so the loop fills indexes 0 to 3.
			IEntityFields2 toReturn = new EntityFields2(4, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("PROCFNWelnorelCountrySpendSummaryResultTypedView"));
			for(int i=0;i<4;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((PROCFNWelnorelCountrySpendSummaryResultFieldIndex)i);
			}
			return toReturn;
		}

		private static IEntityFields2 CreateProcRptFnFrdetVesExtraordItemsResultTypedViewEntityFields()
		{
			// Two slots, so the loop below runs twice, with i = 0 and i = 1.
			IEntityFields2 toReturn = new EntityFields2(2, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcRptFnFrdetVesExtraordItemsResultTypedView"));
			for(int i=0;i<2;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcRptFnFrdetVesExtraordItemsResultFieldIndex)i);
			}
			return toReturn;
		}

		private static IEntityFields2 CreateProcRptFnFundReqDetBankAccountsResultTypedViewEntityFields()
		{
			// 34 slots for the fund requirement bank accounts report result.
			IEntityFields2 toReturn = new EntityFields2(34, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcRptFnFundReqDetBankAccountsResultTypedView"));
			for(int i=0;i<34;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcRptFnFundReqDetBankAccountsResultFieldIndex)i);
			}
			return toReturn;
		}

		private static IEntityFields2 CreateProcRptFnGetInterCoySessionTxnsGlresultTypedViewEntityFields()
		{
			// 14 slots. The name ends in lower-case "Glresult", and the lookup string and enum
			// type keep that spelling exactly.
			IEntityFields2 toReturn = new EntityFields2(14, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcRptFnGetInterCoySessionTxnsGlresultTypedView"));
			for(int i=0;i<14;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcRptFnGetInterCoySessionTxnsGlresultFieldIndex)i);
			}
			return toReturn;
		}

		private static IEntityFields2 CreateProcRptFnGetInterCoySessionTxnsResultTypedViewEntityFields()
		{
			// 14 slots, the same as the GL variant above, but a different name and enum. Pairing
			// this string with the other enum would give mismatched fields.
			IEntityFields2 toReturn = new EntityFields2(14, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcRptFnGetInterCoySessionTxnsResultTypedView"));
			for(int i=0;i<14;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcRptFnGetInterCoySessionTxnsResultFieldIndex)i);
			}
			return toReturn;
		}

		private static IEntityFields2 CreateProcSsftpFnAccGetCashForecastResultTypedViewEntityFields()
		{
			// Eight slots for the cash forecast result.
			IEntityFields2 toReturn = new EntityFields2(8, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpFnAccGetCashForecastResultTypedView"));
			for(int i=0;i<8;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcSsftpFnAccGetCashForecastResultFieldIndex)i);
			}
			return toReturn;
		}

		private static IEntityFields2 CreateProcSsftpFnConfirmPaymentResultTypedViewEntityFields()
		{
			// Six slots for the confirm-payment result.
			IEntityFields2 toReturn = new EntityFields2(6, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpFnConfirmPaymentResultTypedView"));
			for(int i=0;i<6;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcSsftpFnConfirmPaymentResultFieldIndex)i);
			}
			return toReturn;
		}

		private static IEntityFields2 CreateProcSsftpFnEntityGetPfinvoicePayeeListPagedResultTypedViewEntityFields()
		{
			// Four slots for the paged payee list result.
			IEntityFields2 toReturn = new EntityFields2(4, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpFnEntityGetPfinvoicePayeeListPagedResultTypedView"));
			for(int i=0;i<4;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcSsftpFnEntityGetPfinvoicePayeeListPagedResultFieldIndex)i);
			}
			return toReturn;
		}

		private static IEntityFields2 CreateProcSsftpFnEntityGetPfinvoicePayRunNoListPagedResultTypedViewEntityFields()
		{
			// Two slots for the paged pay-run-number list result.
			IEntityFields2 toReturn = new EntityFields2(2, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpFnEntityGetPfinvoicePayRunNoListPagedResultTypedView"));
			for(int i=0;i<2;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcSsftpFnEntityGetPfinvoicePayRunNoListPagedResultFieldIndex)i);
			}
			return toReturn;
		}

		private static IEntityFields2 CreateProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultTypedViewEntityFields()
		{
			// 25 slots for the paged paid-invoices-by-payee result. The loop fills indexes 0 to
			// 24.
			IEntityFields2 toReturn = new EntityFields2(25, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultTypedView"));
			for(int i=0;i<25;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFieldIndex)i);
			}
			return toReturn;
		}

		private static IEntityFields2 CreateProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultTypedViewEntityFields()
		{
			// 30 slots for the paged paid-invoices-by-pay-run-number result, the last builder
			// here. It follows the same allocate, fill and return sequence as every method above.
			IEntityFields2 toReturn = new EntityFields2(30, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultTypedView"));
			for(int i=0;i<30;i++)
			{
				// The last value cast here is 29, so the enum needs a member for every value from
				// 0 to 29.
				toReturn[i] = EntityFieldFactory.Create((ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex)i);
			}
			return toReturn;
		}
	}
}
