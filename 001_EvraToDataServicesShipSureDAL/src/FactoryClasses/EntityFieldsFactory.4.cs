namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Singleton implementation of the EntityFieldsFactory</summary>
	public static partial class EntityFieldsFactory
	{
		/// <summary>
		/// Builds a new field collection on every call, with one field per column of the
		/// unpaid-invoices result. Callers therefore never share field instances between result
		/// views.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpFnFinaliseARUnpaidInvoicesResultTypedViewEntityFields()
		{
			// The column count is the last column's index plus one, so AmountLeft must stay the
			// final member of its enum and the members must run from 0 with no gaps. If a column
			// is added after AmountLeft without changing this bound, the collection is one slot
			// short and the new column is never created. For example, if AmountLeft is 5, the
			// collection holds 6 fields at indexes 0 to 5.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ProcSsftpFnFinaliseARUnpaidInvoicesResultFieldIndex.AmountLeft + 1, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpFnFinaliseARUnpaidInvoicesResultTypedView"));
			// The loop bound must be the same expression as the size passed above. A larger bound
			// writes past the collection, and a smaller one leaves trailing slots unset.
			for(int i=0;i<(int)ProcSsftpFnFinaliseARUnpaidInvoicesResultFieldIndex.AmountLeft + 1;i++)
			{
				// Casting the loop counter back to the enum relies on each integer from 0 up to
				// the last member being a defined column. A skipped value would reach the field
				// factory as an undefined member.
				toReturn[i] = EntityFieldFactory.Create((ProcSsftpFnFinaliseARUnpaidInvoicesResultFieldIndex)i);
			}
			return toReturn;
		}
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpFnGetDeferredIncomeDetailResultTypedViewEntityFields()
		{
			// LoadOptionCode is the upper bound here, so it must remain the last member of its
			// field index enum.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex.LoadOptionCode + 1, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpFnGetDeferredIncomeDetailResultTypedView"));
			for(int i=0;i<(int)ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex.LoadOptionCode + 1;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex)i);
			}
			return toReturn;
		}
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultTypedViewEntityFields()
		{
			// VesselName closes this paged accruals result. Any column added after it must also
			// replace it in this bound and in the loop below.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultFieldIndex.VesselName + 1, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultTypedView"));
			for(int i=0;i<(int)ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultFieldIndex.VesselName + 1;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultFieldIndex)i);
			}
			return toReturn;
		}
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultTypedViewEntityFields()
		{
			// Standard is the upper bound for the recharge recovery lines.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultFieldIndex.Standard + 1, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultTypedView"));
			for(int i=0;i<(int)ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultFieldIndex.Standard + 1;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultFieldIndex)i);
			}
			return toReturn;
		}
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultTypedViewEntityFields()
		{
			// This bound also uses a member named Standard, but it belongs to a different enum.
			// Each view's count comes only from its own enum.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultFieldIndex.Standard + 1, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultTypedView"));
			for(int i=0;i<(int)ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultFieldIndex.Standard + 1;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultFieldIndex)i);
			}
			return toReturn;
		}
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpFnGetPfagentsOutstandingBalResultTypedViewEntityFields()
		{
			// Amount is the bound for the agents outstanding balance result. The same member name
			// in other enums sets other, unrelated counts.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ProcSsftpFnGetPfagentsOutstandingBalResultFieldIndex.Amount + 1, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpFnGetPfagentsOutstandingBalResultTypedView"));
			for(int i=0;i<(int)ProcSsftpFnGetPfagentsOutstandingBalResultFieldIndex.Amount + 1;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcSsftpFnGetPfagentsOutstandingBalResultFieldIndex)i);
			}
			return toReturn;
		}
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpFnGetSelectForPayInvoicesResultTypedViewEntityFields()
		{
			// UpdateOrderOfRowsToDelete is the bound for this result, so every pay-invoice column
			// must sit at or before it in the enum.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.UpdateOrderOfRowsToDelete + 1, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpFnGetSelectForPayInvoicesResultTypedView"));
			for(int i=0;i<(int)ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.UpdateOrderOfRowsToDelete + 1;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex)i);
			}
			return toReturn;
		}
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpFnProcessInterCompanySettlementsResultTypedViewEntityFields()
		{
			// Amount is the last column of the inter-company settlements result and sets its field
			// count.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ProcSsftpFnProcessInterCompanySettlementsResultFieldIndex.Amount + 1, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpFnProcessInterCompanySettlementsResultTypedView"));
			for(int i=0;i<(int)ProcSsftpFnProcessInterCompanySettlementsResultFieldIndex.Amount + 1;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcSsftpFnProcessInterCompanySettlementsResultFieldIndex)i);
			}
			return toReturn;
		}
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateRankTypedViewEntityFields()
		{
			// RankShortName must stay the last member of RankFieldIndex. This view's key is
			// "RankTypedView" and has no Result suffix, unlike most keys in this file.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)RankFieldIndex.RankShortName + 1, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("RankTypedView"));
			for(int i=0;i<(int)RankFieldIndex.RankShortName + 1;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((RankFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Each drill-down level from 0 to 3 has its own enum and its own lookup key, although
		/// every level ends at ClientName. A column added to one level does not change the count of
		/// the others.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateRCClientDrillDownLevel0Resultset1ResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)RCClientDrillDownLevel0Resultset1ResultFieldIndex.ClientName + 1, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("RCClientDrillDownLevel0Resultset1ResultTypedView"));
			for(int i=0;i<(int)RCClientDrillDownLevel0Resultset1ResultFieldIndex.ClientName + 1;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((RCClientDrillDownLevel0Resultset1ResultFieldIndex)i);
			}
			return toReturn;
		}
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateRCClientDrillDownLevel1Resultset1ResultTypedViewEntityFields()
		{
			// Level 1 of the client drill-down. The count comes from ClientName in its own enum.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)RCClientDrillDownLevel1Resultset1ResultFieldIndex.ClientName + 1, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("RCClientDrillDownLevel1Resultset1ResultTypedView"));
			for(int i=0;i<(int)RCClientDrillDownLevel1Resultset1ResultFieldIndex.ClientName + 1;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((RCClientDrillDownLevel1Resultset1ResultFieldIndex)i);
			}
			return toReturn;
		}
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateRCClientDrillDownLevel2Resultset1ResultTypedViewEntityFields()
		{
			// Level 2 of the client drill-down, bounded by its own ClientName member.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)RCClientDrillDownLevel2Resultset1ResultFieldIndex.ClientName + 1, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("RCClientDrillDownLevel2Resultset1ResultTypedView"));
			for(int i=0;i<(int)RCClientDrillDownLevel2Resultset1ResultFieldIndex.ClientName + 1;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((RCClientDrillDownLevel2Resultset1ResultFieldIndex)i);
			}
			return toReturn;
		}
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateRCClientDrillDownLevel3Resultset1ResultTypedViewEntityFields()
		{
			// Level 3 of the client drill-down, bounded by its own ClientName member.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)RCClientDrillDownLevel3Resultset1ResultFieldIndex.ClientName + 1, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("RCClientDrillDownLevel3Resultset1ResultTypedView"));
			for(int i=0;i<(int)RCClientDrillDownLevel3Resultset1ResultFieldIndex.ClientName + 1;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((RCClientDrillDownLevel3Resultset1ResultFieldIndex)i);
			}
			return toReturn;
		}
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateRCStandardDrillDownLevel0ResultTypedViewEntityFields()
		{
			// The standard drill-down levels use keys without the Resultset1 part. Copying a key
			// from the client drill-down methods would look up a different view.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)RCStandardDrillDownLevel0ResultFieldIndex.ClientName + 1, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("RCStandardDrillDownLevel0ResultTypedView"));
			for(int i=0;i<(int)RCStandardDrillDownLevel0ResultFieldIndex.ClientName + 1;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((RCStandardDrillDownLevel0ResultFieldIndex)i);
			}
			return toReturn;
		}
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateRCStandardDrillDownLevel1ResultTypedViewEntityFields()
		{
			// Standard drill-down level 1, bounded by its own ClientName.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)RCStandardDrillDownLevel1ResultFieldIndex.ClientName + 1, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("RCStandardDrillDownLevel1ResultTypedView"));
			for(int i=0;i<(int)RCStandardDrillDownLevel1ResultFieldIndex.ClientName + 1;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((RCStandardDrillDownLevel1ResultFieldIndex)i);
			}
			return toReturn;
		}
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateRCStandardDrillDownLevel2ResultTypedViewEntityFields()
		{
			// Standard drill-down level 2, bounded by its own ClientName.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)RCStandardDrillDownLevel2ResultFieldIndex.ClientName + 1, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("RCStandardDrillDownLevel2ResultTypedView"));
			for(int i=0;i<(int)RCStandardDrillDownLevel2ResultFieldIndex.ClientName + 1;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((RCStandardDrillDownLevel2ResultFieldIndex)i);
			}
			return toReturn;
		}
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateRCStandardDrillDownLevel3ResultTypedViewEntityFields()
		{
			// Standard drill-down level 3, bounded by its own ClientName.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)RCStandardDrillDownLevel3ResultFieldIndex.ClientName + 1, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("RCStandardDrillDownLevel3ResultTypedView"));
			for(int i=0;i<(int)RCStandardDrillDownLevel3ResultFieldIndex.ClientName + 1;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((RCStandardDrillDownLevel3ResultFieldIndex)i);
			}
			return toReturn;
		}
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateCalroVikExtractReportResultTypedViewEntityFields()
		{
			// Status is the last column of the extract report result.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)CalroVikExtractReportResultFieldIndex.Status + 1, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("CalroVikExtractReportResultTypedView"));
			for(int i=0;i<(int)CalroVikExtractReportResultFieldIndex.Status + 1;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((CalroVikExtractReportResultFieldIndex)i);
			}
			return toReturn;
		}
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateTravelInterfaceBatchListResultTypedViewEntityFields()
		{
			// Description is the last column of the travel interface batch list.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)TravelInterfaceBatchListResultFieldIndex.Description + 1, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("TravelInterfaceBatchListResultTypedView"));
			for(int i=0;i<(int)TravelInterfaceBatchListResultFieldIndex.Description + 1;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((TravelInterfaceBatchListResultFieldIndex)i);
			}
			return toReturn;
		}
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateViewPostedBudgetResultTypedViewEntityFields()
		{
			// IsDraft must stay the last member of its enum for the posted budget view to get
			// every column.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ViewPostedBudgetResultFieldIndex.IsDraft + 1, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ViewPostedBudgetResultTypedView"));
			for(int i=0;i<(int)ViewPostedBudgetResultFieldIndex.IsDraft + 1;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ViewPostedBudgetResultFieldIndex)i);
			}
			return toReturn;
		}
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateBudgetedTreePopulateResultTypedViewEntityFields()
		{
			// LastUpdatedDate is the upper bound for the budget tree result.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)BudgetedTreePopulateResultFieldIndex.LastUpdatedDate + 1, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("BudgetedTreePopulateResultTypedView"));
			for(int i=0;i<(int)BudgetedTreePopulateResultFieldIndex.LastUpdatedDate + 1;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((BudgetedTreePopulateResultFieldIndex)i);
			}
			return toReturn;
		}
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateBudgetGetConsolidatedCrewCostDataResultTypedViewEntityFields()
		{
			// BudgetGroupId is the last column of the consolidated crew cost data.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)BudgetGetConsolidatedCrewCostDataResultFieldIndex.BudgetGroupId + 1, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("BudgetGetConsolidatedCrewCostDataResultTypedView"));
			for(int i=0;i<(int)BudgetGetConsolidatedCrewCostDataResultFieldIndex.BudgetGroupId + 1;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((BudgetGetConsolidatedCrewCostDataResultFieldIndex)i);
			}
			return toReturn;
		}
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateBudgetGetMasterChartHierarchyResultTypedViewEntityFields()
		{
			// AccountOrder is the bound for the master chart hierarchy.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)BudgetGetMasterChartHierarchyResultFieldIndex.AccountOrder + 1, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("BudgetGetMasterChartHierarchyResultTypedView"));
			for(int i=0;i<(int)BudgetGetMasterChartHierarchyResultFieldIndex.AccountOrder + 1;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((BudgetGetMasterChartHierarchyResultFieldIndex)i);
			}
			return toReturn;
		}
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateBudgetGetTechnicalSplitupCostListByBudgetResultTypedViewEntityFields()
		{
			// Amount is the bound for the technical split-up cost list.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)BudgetGetTechnicalSplitupCostListByBudgetResultFieldIndex.Amount + 1, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("BudgetGetTechnicalSplitupCostListByBudgetResultTypedView"));
			for(int i=0;i<(int)BudgetGetTechnicalSplitupCostListByBudgetResultFieldIndex.Amount + 1;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((BudgetGetTechnicalSplitupCostListByBudgetResultFieldIndex)i);
			}
			return toReturn;
		}
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateBudgetSpeculativeDailyOpexExternalDataResultTypedViewEntityFields()
		{
			// VesselDailyOpexVlccactwaU is the bound and is used exactly as the enum names it.
			// Renaming it in the enum must also change this bound and the loop below.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)BudgetSpeculativeDailyOpexExternalDataResultFieldIndex.VesselDailyOpexVlccactwaU + 1, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("BudgetSpeculativeDailyOpexExternalDataResultTypedView"));
			for(int i=0;i<(int)BudgetSpeculativeDailyOpexExternalDataResultFieldIndex.VesselDailyOpexVlccactwaU + 1;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((BudgetSpeculativeDailyOpexExternalDataResultFieldIndex)i);
			}
			return toReturn;
		}
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateBudgetSpeculativeDailyOpexPostedBudgetDataResultTypedViewEntityFields()
		{
			// FiscalYearId is the last column of the posted budget data for daily opex.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)BudgetSpeculativeDailyOpexPostedBudgetDataResultFieldIndex.FiscalYearId + 1, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("BudgetSpeculativeDailyOpexPostedBudgetDataResultTypedView"));
			for(int i=0;i<(int)BudgetSpeculativeDailyOpexPostedBudgetDataResultFieldIndex.FiscalYearId + 1;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((BudgetSpeculativeDailyOpexPostedBudgetDataResultFieldIndex)i);
			}
			return toReturn;
		}
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateBudgetSummaryDataProjectionTypedViewEntityFields()
		{
			// Projection views follow the same rule as result views: the last enum member plus one
			// gives the field count.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)BudgetSummaryDataProjectionFieldIndex.Amount + 1, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("BudgetSummaryDataProjectionTypedView"));
			for(int i=0;i<(int)BudgetSummaryDataProjectionFieldIndex.Amount + 1;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((BudgetSummaryDataProjectionFieldIndex)i);
			}
			return toReturn;
		}
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateChartTemplateHierarchyProjectionTypedViewEntityFields()
		{
			// HierarchyLevel is the last column of the chart template hierarchy projection.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ChartTemplateHierarchyProjectionFieldIndex.HierarchyLevel + 1, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ChartTemplateHierarchyProjectionTypedView"));
			for(int i=0;i<(int)ChartTemplateHierarchyProjectionFieldIndex.HierarchyLevel + 1;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ChartTemplateHierarchyProjectionFieldIndex)i);
			}
			return toReturn;
		}
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateCommitBudgetToFinanceProjectionTypedViewEntityFields()
		{
			// LastUpdatedDate is the bound for the commit-to-finance projection.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)CommitBudgetToFinanceProjectionFieldIndex.LastUpdatedDate + 1, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("CommitBudgetToFinanceProjectionTypedView"));
			for(int i=0;i<(int)CommitBudgetToFinanceProjectionFieldIndex.LastUpdatedDate + 1;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((CommitBudgetToFinanceProjectionFieldIndex)i);
			}
			return toReturn;
		}
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateCopyBudgetFromActualProjectionTypedViewEntityFields()
		{
			// ToBudgetHeaderId is the last column of the copy-from-actual projection.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)CopyBudgetFromActualProjectionFieldIndex.ToBudgetHeaderId + 1, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("CopyBudgetFromActualProjectionTypedView"));
			for(int i=0;i<(int)CopyBudgetFromActualProjectionFieldIndex.ToBudgetHeaderId + 1;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((CopyBudgetFromActualProjectionFieldIndex)i);
			}
			return toReturn;
		}
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateCopyTechnicalDetailsByBudgetIdResultTypedViewEntityFields()
		{
			// CrewNationalitiesCrewsAllocationId is the bound for the copied technical details.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)CopyTechnicalDetailsByBudgetIdResultFieldIndex.CrewNationalitiesCrewsAllocationId + 1, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("CopyTechnicalDetailsByBudgetIdResultTypedView"));
			for(int i=0;i<(int)CopyTechnicalDetailsByBudgetIdResultFieldIndex.CrewNationalitiesCrewsAllocationId + 1;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((CopyTechnicalDetailsByBudgetIdResultFieldIndex)i);
			}
			return toReturn;
		}
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateCrewComplementForNewBudgetOptionProjectionTypedViewEntityFields()
		{
			// MonthlySalaryUsd is the last column of the crew complement projection.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)CrewComplementForNewBudgetOptionProjectionFieldIndex.MonthlySalaryUsd + 1, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("CrewComplementForNewBudgetOptionProjectionTypedView"));
			for(int i=0;i<(int)CrewComplementForNewBudgetOptionProjectionFieldIndex.MonthlySalaryUsd + 1;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((CrewComplementForNewBudgetOptionProjectionFieldIndex)i);
			}
			return toReturn;
		}
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateCrewTravelAndFixedInvDataProjectionTypedViewEntityFields()
		{
			// CrewMemberCrewMemberIdApActual is the bound for the crew travel and fixed invoice
			// projection.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)CrewTravelAndFixedInvDataProjectionFieldIndex.CrewMemberCrewMemberIdApActual + 1, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("CrewTravelAndFixedInvDataProjectionTypedView"));
			for(int i=0;i<(int)CrewTravelAndFixedInvDataProjectionFieldIndex.CrewMemberCrewMemberIdApActual + 1;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((CrewTravelAndFixedInvDataProjectionFieldIndex)i);
			}
			return toReturn;
		}
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateCrewTravelAssumptionsDataProjectionTypedViewEntityFields()
		{
			// Rank is the last column of the travel assumptions projection.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)CrewTravelAssumptionsDataProjectionFieldIndex.Rank + 1, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("CrewTravelAssumptionsDataProjectionTypedView"));
			for(int i=0;i<(int)CrewTravelAssumptionsDataProjectionFieldIndex.Rank + 1;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((CrewTravelAssumptionsDataProjectionFieldIndex)i);
			}
			return toReturn;
		}
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateCrewWagesProjectionTypedViewEntityFields()
		{
			// Attributable is the bound for the crew wages projection.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)CrewWagesProjectionFieldIndex.Attributable + 1, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("CrewWagesProjectionTypedView"));
			for(int i=0;i<(int)CrewWagesProjectionFieldIndex.Attributable + 1;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((CrewWagesProjectionFieldIndex)i);
			}
			return toReturn;
		}
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateDraftBudgetToFinanceResultTypedViewEntityFields()
		{
			// LastUpdatedDate is the bound for the draft budget result.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)DraftBudgetToFinanceResultFieldIndex.LastUpdatedDate + 1, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("DraftBudgetToFinanceResultTypedView"));
			for(int i=0;i<(int)DraftBudgetToFinanceResultFieldIndex.LastUpdatedDate + 1;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((DraftBudgetToFinanceResultFieldIndex)i);
			}
			return toReturn;
		}
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateExistingBudgetCostDetailsProjectionTypedViewEntityFields()
		{
			// NominalCode is the last column of the existing budget cost details.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ExistingBudgetCostDetailsProjectionFieldIndex.NominalCode + 1, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ExistingBudgetCostDetailsProjectionTypedView"));
			for(int i=0;i<(int)ExistingBudgetCostDetailsProjectionFieldIndex.NominalCode + 1;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ExistingBudgetCostDetailsProjectionFieldIndex)i);
			}
			return toReturn;
		}
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateExistingBudgetHeaderDetailsProjectionTypedViewEntityFields()
		{
			// LastUpdatedDate is the bound for the existing budget header details.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ExistingBudgetHeaderDetailsProjectionFieldIndex.LastUpdatedDate + 1, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ExistingBudgetHeaderDetailsProjectionTypedView"));
			for(int i=0;i<(int)ExistingBudgetHeaderDetailsProjectionFieldIndex.LastUpdatedDate + 1;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ExistingBudgetHeaderDetailsProjectionFieldIndex)i);
			}
			return toReturn;
		}
	}
}
