/*
 * Builds a new field collection for each of a set of typed views, describing that view's columns.
 * Every method here takes the same three steps. It asks the FieldInfoProviderSingleton for the
 * name-to-index map stored under the view's name string, and allocates an EntityFields2 of a fixed
 * size with that map. It then fills slots 0 through size minus one by casting the loop counter to
 * the view's field-index enum and passing it to EntityFieldFactory.Create. The methods keep no
 * state of their own, and being private they can be called only from inside the
 * EntityFieldsFactory partial class.
 */
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	public static partial class EntityFieldsFactory
    {
		#region Methods

		/// <summary>
		/// Returns a new 20-slot collection for the Mvresult form of the mismatched crew details
		/// view; nothing is cached, so two calls yield two distinct collections that can be changed
		/// independently.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpPrlgetMismatchedCrewDetailsMvresultTypedViewEntityFields()
		{
			// The literal 20 sets the capacity and must equal both the loop bound below and the
			// number of members in ProcSsftpPrlgetMismatchedCrewDetailsMvresultFieldIndex; the
			// string passed to GetFieldIndexes is the key under which the provider holds this
			// view's field indexes, so a typo there selects a different map or none.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(20, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpPrlgetMismatchedCrewDetailsMvresultTypedView"));
			// The counter runs 0 to 19, so slot i receives the field whose enum value is i: i = 0
			// fills fields[0] and i = 19 fills the last slot.
			for(int i=0;i<20;i++)
			{
				// A C# cast from int to an enum does not check that the value is a defined member,
				// so this line relies on the enum having consecutive values starting at zero that
				// line up with the slots.
				fields[i] = EntityFieldFactory.Create((ProcSsftpPrlgetMismatchedCrewDetailsMvresultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Same 20-field layout as the Mvresult variant above, but built from its own name key and
		/// its own enum, so changing one view's column count does not touch the other.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpPrlgetMismatchedCrewDetailsResultTypedViewEntityFields()
		{
			// Passing null as the second constructor argument is the same for every view here;
			// only the capacity, the name key and the enum differ from method to method.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(20, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpPrlgetMismatchedCrewDetailsResultTypedView"));
			for(int i=0;i<20;i++)
			{
				// Enum value i becomes slot i, so for i = 5 the fifth-indexed member of
				// ProcSsftpPrlgetMismatchedCrewDetailsResultFieldIndex lands in fields[5].
				fields[i] = EntityFieldFactory.Create((ProcSsftpPrlgetMismatchedCrewDetailsResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Builds 23 slots for the pay-center allotment projection, filled at indexes 0 through 22.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(23, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionTypedView"));
			// If this bound were lowered without lowering the capacity, the trailing slots would
			// be left unset in the returned collection; raising it alone would index past the 23
			// slots allocated.
			for(int i=0;i<23;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Twenty slots for the ship-management office allotment projection, matching the
		/// mismatched-crew views only in column count; each keeps its own enum and key.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(20, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionTypedView"));
			for(int i=0;i<20;i++)
			{
				// Slot order follows enum order, so code reading this collection by position sees
				// columns in
				// ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionFieldIndex order.
				fields[i] = EntityFieldFactory.Create((ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Six slots, indexes 0 to 5, for the payroll dynamic column headers result.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpPrlgetPayrollDynamicColumnHeadersResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(6, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpPrlgetPayrollDynamicColumnHeadersResultTypedView"));
			for(int i=0;i<6;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpPrlgetPayrollDynamicColumnHeadersResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// With 38 columns this payroll summary view has one of the larger collections here; the
		/// loop makes 38 Create calls, one for each enum value from 0 through 37.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpPrlgetPayrollSummaryReportMvresultTypedViewEntityFields()
		{
			// The provider is fetched through GetInstance on every call rather than held in a
			// field, so each build uses whatever instance that method returns at that moment.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(38, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpPrlgetPayrollSummaryReportMvresultTypedView"));
			for(int i=0;i<38;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Ten slots for the pay-scale accounts list by client id; the key is written with a
		/// capital G in PrlGet and is looked up by this exact string, so it must be kept as
		/// written.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpPrlGetPayScaleAccountsListByClientIdResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(10, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpPrlGetPayScaleAccountsListByClientIdResultTypedView"));
			for(int i=0;i<10;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpPrlGetPayScaleAccountsListByClientIdResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Nine slots, indexes 0 to 8, for the pending bank file projection.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpPrlGetPendingBankFileForNonApsProjectionTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(9, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpPrlGetPendingBankFileForNonApsProjectionTypedView"));
			for(int i=0;i<9;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpPrlGetPendingBankFileForNonApsProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Twenty-three slots for the pending crew allotment view, the same size as the pay-center
		/// allotment projection; a trace runs i = 0 to 22 and returns after the 23rd Create call.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(23, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultTypedView"));
			for(int i=0;i<23;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Four slots for the Mvresult form of the process-payroll view; several views below also
		/// hold four columns, each with its own enum and key.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpPrlprocessPayrollMvresultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(4, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpPrlprocessPayrollMvresultTypedView"));
			for(int i=0;i<4;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpPrlprocessPayrollMvresultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Single-column collection: the loop runs once with i = 0, so the result holds just the
		/// field for enum value 0.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpPRLRollbackCrewProjectionTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(1, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpPRLRollbackCrewProjectionTypedView"));
			// A bound of 1 keeps the same loop shape as the wider views, so resizing this view
			// only means changing the two literals and the enum.
			for(int i=0;i<1;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpPRLRollbackCrewProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Four slots for the lowercase-named sync-mismatch Mvresult view; its key differs from the
		/// next method's key in letter case and suffix, so the two strings must not be swapped.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpPrlsyncMismatchCrewToPayrollMvresultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(4, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpPrlsyncMismatchCrewToPayrollMvresultTypedView"));
			for(int i=0;i<4;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpPrlsyncMismatchCrewToPayrollMvresultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Four slots for the PRLSync result form, kept apart from the Mvresult method above by its
		/// distinct name string and enum type.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpPRLSyncMismatchCrewToPayrollResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(4, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpPRLSyncMismatchCrewToPayrollResultTypedView"));
			for(int i=0;i<4;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpPRLSyncMismatchCrewToPayrollResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Ten slots for the paged Mvresult form of the crew adjustments validation, filled at
		/// indexes 0 to 9.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(10, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultTypedView"));
			for(int i=0;i<10;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Ten slots for the result form of the crew adjustments validation, built the same way as
		/// the paged one above but with its own key.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpPrlValidateCrewAdjustmentsResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(10, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpPrlValidateCrewAdjustmentsResultTypedView"));
			for(int i=0;i<10;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpPrlValidateCrewAdjustmentsResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Four slots, indexes 0 to 3, for the process-payroll projection.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpProcessPayrollProjectionTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(4, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpProcessPayrollProjectionTypedView"));
			for(int i=0;i<4;i++)
			{
				// Four Create calls with i = 0, 1, 2 and 3, one for each member of
				// ProcSsftpProcessPayrollProjectionFieldIndex.
				fields[i] = EntityFieldFactory.Create((ProcSsftpProcessPayrollProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Fourteen slots, indexes 0 to 13, for the summary of earnings projection.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpRptGetSummaryOfEarningsProjectionTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(14, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpRptGetSummaryOfEarningsProjectionTypedView"));
			for(int i=0;i<14;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpRptGetSummaryOfEarningsProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// The widest collection here at 59 slots, with the loop running i = 0 to 58 for the
		/// seafarer time sheet projection; the method and key begin with ProSsftp rather than
		/// ProcSsftp, and the string must stay as written for the lookup to find its entry.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProSsftpGetSeafarerTimeSheetProjectionTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(59, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProSsftpGetSeafarerTimeSheetProjectionTypedView"));
			for(int i=0;i<59;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProSsftpGetSeafarerTimeSheetProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Six slots for the summary of accounts projection, with its key looked up as written.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateSummaryOfAccountsProjectionTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(6, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("SummaryOfAccountsProjectionTypedView"));
			for(int i=0;i<6;i++)
			{
				fields[i] = EntityFieldFactory.Create((SummaryOfAccountsProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Four slots for the crew-data-to-payroll sync result.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateSyncCrewDataToPayrollResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(4, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("SyncCrewDataToPayrollResultTypedView"));
			for(int i=0;i<4;i++)
			{
				fields[i] = EntityFieldFactory.Create((SyncCrewDataToPayrollResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Fourteen slots for the transaction export projection, the same count as the earnings
		/// summary.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateTransactionDetailsForExportProjectionTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(14, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("TransactionDetailsForExportProjectionTypedView"));
			for(int i=0;i<14;i++)
			{
				fields[i] = EntityFieldFactory.Create((TransactionDetailsForExportProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Five slots, indexes 0 to 4, for the unlock pay periods projection.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateUnlockPayPeriodsProjectionTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(5, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("UnlockPayPeriodsProjectionTypedView"));
			for(int i=0;i<5;i++)
			{
				fields[i] = EntityFieldFactory.Create((UnlockPayPeriodsProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Twenty-six slots for the allocated spare detail projection; i runs from 0 to 25.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateAllocatedSpareDetailProjectionTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(26, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("AllocatedSpareDetailProjectionTypedView"));
			for(int i=0;i<26;i++)
			{
				fields[i] = EntityFieldFactory.Create((AllocatedSpareDetailProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Twenty-seven slots for the component search projection; the key is spelled Searh,
		/// matching the method and enum names, and is looked up by that exact string.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateComponentSearhProjectionTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(27, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ComponentSearhProjectionTypedView"));
			for(int i=0;i<27;i++)
			{
				fields[i] = EntityFieldFactory.Create((ComponentSearhProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Forty-seven slots for component work orders, the same width as the landing basket items
		/// view further down.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateComponentWorkOrdersProjectionTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(47, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ComponentWorkOrdersProjectionTypedView"));
			for(int i=0;i<47;i++)
			{
				fields[i] = EntityFieldFactory.Create((ComponentWorkOrdersProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Thirty-two slots, indexes 0 to 31, for consumables for order.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateConsumablesForOrderProjectionTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(32, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ConsumablesForOrderProjectionTypedView"));
			for(int i=0;i<32;i++)
			{
				fields[i] = EntityFieldFactory.Create((ConsumablesForOrderProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Three slots for the consumption rate graph data; the loop sets fields[0], fields[1] and
		/// fields[2] in that order.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateConsumptionRateGraphDataProjectionTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(3, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ConsumptionRateGraphDataProjectionTypedView"));
			for(int i=0;i<3;i++)
			{
				fields[i] = EntityFieldFactory.Create((ConsumptionRateGraphDataProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// One-column collection for the deleted component retrieval projection, filled in a single
		/// pass with i = 0.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateDeletedComponentToRetrieveProjectionTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(1, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("DeletedComponentToRetrieveProjectionTypedView"));
			for(int i=0;i<1;i++)
			{
				fields[i] = EntityFieldFactory.Create((DeletedComponentToRetrieveProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Twenty-eight slots for the inventory stock detail view; its key and enum have no
		/// Projection suffix, and the key is looked up as GetInventoryStockDetailTypedView exactly.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateGetInventoryStockDetailTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(28, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("GetInventoryStockDetailTypedView"));
			for(int i=0;i<28;i++)
			{
				fields[i] = EntityFieldFactory.Create((GetInventoryStockDetailFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Twenty-four slots, indexes 0 to 23, for parts for RWD.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateGetPartsForRWDProjectionTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(24, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("GetPartsForRWDProjectionTypedView"));
			for(int i=0;i<24;i++)
			{
				fields[i] = EntityFieldFactory.Create((GetPartsForRWDProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Sixteen slots for the hierarchy explorer search projection, with i running from 0 to 15.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateHierarchyExplorerSearchProjectionTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(16, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("HierarchyExplorerSearchProjectionTypedView"));
			for(int i=0;i<16;i++)
			{
				fields[i] = EntityFieldFactory.Create((HierarchyExplorerSearchProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Nineteen slots, indexes 0 to 18, for the location-wise inventory projection.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateInventoryLocationWiseProjectionTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(19, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("InventoryLocationWiseProjectionTypedView"));
			for(int i=0;i<19;i++)
			{
				fields[i] = EntityFieldFactory.Create((InventoryLocationWiseProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Twenty-nine slots for stock details by component, one more than the inventory stock
		/// detail view above; each view keeps its own count.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateInventoryStockDetailsByComponentProjectionTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(29, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("InventoryStockDetailsByComponentProjectionTypedView"));
			for(int i=0;i<29;i++)
			{
				fields[i] = EntityFieldFactory.Create((InventoryStockDetailsByComponentProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Twenty-eight slots for the job search projection, indexes 0 to 27.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateJobSearchProjectionTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(28, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("JobSearchProjectionTypedView"));
			for(int i=0;i<28;i++)
			{
				fields[i] = EntityFieldFactory.Create((JobSearchProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Twenty-seven slots for the component job mapping projection, the same count as the
		/// component search view.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateJobsForComponentMappingProjectionTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(27, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("JobsForComponentMappingProjectionTypedView"));
			for(int i=0;i<27;i++)
			{
				fields[i] = EntityFieldFactory.Create((JobsForComponentMappingProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Forty-seven slots for landing basket items; the loop makes 47 Create calls, i = 0 to 46.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateLandingBasketItemsProjectionTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(47, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("LandingBasketItemsProjectionTypedView"));
			for(int i=0;i<47;i++)
			{
				fields[i] = EntityFieldFactory.Create((LandingBasketItemsProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Twenty-eight slots for the landing form item history projection, built with its own key
		/// and enum like every method here.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateLandingFormGetItemsHistoryProjectionTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(28, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("LandingFormGetItemsHistoryProjectionTypedView"));
			for(int i=0;i<28;i++)
			{
				fields[i] = EntityFieldFactory.Create((LandingFormGetItemsHistoryProjectionFieldIndex)i);
			}
			// The collection is returned only after the loop has filled all 28 slots, so no slot
			// is left for the caller to fill.
			return fields;
		}

		#endregion Methods
    }
}
