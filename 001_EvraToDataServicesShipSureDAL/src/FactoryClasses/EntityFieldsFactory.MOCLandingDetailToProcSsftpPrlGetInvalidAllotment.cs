/*
 * Builds LLBLGen Pro field collections (IEntityFields2) that describe the columns of a set of
 * typed views, one private static builder per view. Each builder allocates an EntityFields2 sized
 * to a fixed count and pairs it with the name-to-index map that FieldInfoProviderSingleton returns
 * for the view's name string. It then fills every slot by casting the slot number to that view's
 * field-index enum and passing it to EntityFieldFactory.Create. No state is kept between calls, so
 * each call yields a new EntityFields2 instance, and each count literal must agree with its enum
 * because slot i is filled from enum value i.
 */
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	public static partial class EntityFieldsFactory
	{
		/// <summary>
		/// Builds the 13-column field set for MOCLandingDetailProjectionTypedView; being private,
		/// it is reachable only from inside EntityFieldsFactory.
		/// </summary>
		private static global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateMOCLandingDetailProjectionTypedViewEntityFields()
		{
			// The literal 13 sets the number of slots, and the loop below reads it back through
			// fields.Count, so it is the only place the size is written.
			global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(13, null, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("MOCLandingDetailProjectionTypedView"));
			for(int i = 0; i < fields.Count; i++)
			{
				// Slot i is filled from enum value i, so 13 slots use the values 0 through 12; the
				// enum must number its members densely from 0 in slot order, or a slot gets the
				// wrong field.
				fields[i] = EntityFieldFactory.Create((MOCLandingDetailProjectionFieldIndex)i);
			}
			// All 13 slots are set at this point; nothing is cached, so a second call allocates
			// and fills a fresh collection.
			return fields;
		}

		/// <summary>
		/// Builds the 22-column field set for MOCLandingStatisticDetailProjectionTypedView, which
		/// therefore uses enum values 0 through 21.
		/// </summary>
		private static global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateMOCLandingStatisticDetailProjectionTypedViewEntityFields()
		{
			// GetFieldIndexes is looked up by the exact view-name string, so this literal and the
			// typed view's registered name have to stay identical.
			global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(22, null, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("MOCLandingStatisticDetailProjectionTypedView"));
			for(int i = 0; i < fields.Count; i++)
			{
				// A count larger than the enum's member list would not fail at the cast: C# lets
				// any int be cast to an enum, so the undefined value would simply reach Create.
				fields[i] = EntityFieldFactory.Create((MOCLandingStatisticDetailProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Builds the 3-column field set for ClosePayrollProjectionTypedView; the loop runs for i =
		/// 0, 1 and 2.
		/// </summary>
		private static global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateClosePayrollProjectionTypedViewEntityFields()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(3, null, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ClosePayrollProjectionTypedView"));
			for(int i = 0; i < fields.Count; i++)
			{
				// Each Create call receives one enum value and yields the field placed in slot i.
				fields[i] = EntityFieldFactory.Create((ClosePayrollProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Builds the 9-column field set for ContractPayscaleItemsProjectionTypedView, covering
		/// enum values 0 through 8.
		/// </summary>
		private static global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateContractPayscaleItemsProjectionTypedViewEntityFields()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(9, null, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ContractPayscaleItemsProjectionTypedView"));
			for(int i = 0; i < fields.Count; i++)
			{
				// Slots are written in ascending order from 0, and each slot is written exactly
				// once per call.
				fields[i] = EntityFieldFactory.Create((ContractPayscaleItemsProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Builds the 34-column field set for GetOffsignerCrewListForOpenPayrollResultTypedView; it
		/// has its own enum and index map, separate from the 38-column projection built next.
		/// </summary>
		private static global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateGetOffsignerCrewListForOpenPayrollResultTypedViewEntityFields()
		{
			// The map from GetFieldIndexes is handed to the new collection with the count 34, so
			// the map and the count should describe the same columns.
			global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(34, null, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("GetOffsignerCrewListForOpenPayrollResultTypedView"));
			for(int i = 0; i < fields.Count; i++)
			{
				fields[i] = EntityFieldFactory.Create((GetOffsignerCrewListForOpenPayrollResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Builds the 38-column field set for GetOffsignerCrewListProjectionTypedView, with enum
		/// values 0 through 37.
		/// </summary>
		private static global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateGetOffsignerCrewListProjectionTypedViewEntityFields()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(38, null, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("GetOffsignerCrewListProjectionTypedView"));
			for(int i = 0; i < fields.Count; i++)
			{
				// The cast target is GetOffsignerCrewListProjectionFieldIndex, not the
				// open-payroll result enum above; mixing the two would misplace fields, since
				// their counts differ (38 against 34).
				fields[i] = EntityFieldFactory.Create((GetOffsignerCrewListProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Builds the 7-column field set for GetPayrollCrewAllotmentSummaryProjectionTypedView,
		/// covering enum values 0 through 6.
		/// </summary>
		private static global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateGetPayrollCrewAllotmentSummaryProjectionTypedViewEntityFields()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(7, null, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("GetPayrollCrewAllotmentSummaryProjectionTypedView"));
			for(int i = 0; i < fields.Count; i++)
			{
				fields[i] = EntityFieldFactory.Create((GetPayrollCrewAllotmentSummaryProjectionFieldIndex)i);
			}
			// The caller receives the interface type IEntityFields2 and not the concrete
			// EntityFields2.
			return fields;
		}

		/// <summary>
		/// Builds the 7-column field set for
		/// GetPayrollCrewTotalEarningAndDeductionDetailByPayIdresultTypedView; the lowercase
		/// "result" in the name also appears in the lookup string and the enum name.
		/// </summary>
		private static global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateGetPayrollCrewTotalEarningAndDeductionDetailByPayIdresultTypedViewEntityFields()
		{
			// This lookup string keeps the same casing as the method name; a key that differs only
			// in case is a different string.
			global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(7, null, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("GetPayrollCrewTotalEarningAndDeductionDetailByPayIdresultTypedView"));
			for(int i = 0; i < fields.Count; i++)
			{
				fields[i] = EntityFieldFactory.Create((GetPayrollCrewTotalEarningAndDeductionDetailByPayIdresultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Builds the 3-column field set for
		/// GetPayrollCrewTotalPayscaleDetailByPayIdresultTypedView, covering enum values 0, 1 and
		/// 2.
		/// </summary>
		private static global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateGetPayrollCrewTotalPayscaleDetailByPayIdresultTypedViewEntityFields()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(3, null, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("GetPayrollCrewTotalPayscaleDetailByPayIdresultTypedView"));
			for(int i = 0; i < fields.Count; i++)
			{
				fields[i] = EntityFieldFactory.Create((GetPayrollCrewTotalPayscaleDetailByPayIdresultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Builds the 2-column field set for OpenPayrollPeriodProjectionTypedView, so the loop body
		/// runs twice, for i = 0 and i = 1.
		/// </summary>
		private static global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateOpenPayrollPeriodProjectionTypedViewEntityFields()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(2, null, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("OpenPayrollPeriodProjectionTypedView"));
			for(int i = 0; i < fields.Count; i++)
			{
				// With only two slots, enum value 0 fills the first slot and value 1 the second.
				fields[i] = EntityFieldFactory.Create((OpenPayrollPeriodProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Builds the 19-column field set for PRLEarningSummaryResultTypedView, covering enum
		/// values 0 through 18.
		/// </summary>
		private static global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreatePRLEarningSummaryResultTypedViewEntityFields()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(19, null, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("PRLEarningSummaryResultTypedView"));
			for(int i = 0; i < fields.Count; i++)
			{
				// Every slot is overwritten with a Create result, so no slot is left as the
				// constructor set it.
				fields[i] = EntityFieldFactory.Create((PRLEarningSummaryResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Builds the 9-column field set for PRLGetAllowanceTrackerPayscalesProjectionTypedView,
		/// covering enum values 0 through 8.
		/// </summary>
		private static global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreatePRLGetAllowanceTrackerPayscalesProjectionTypedViewEntityFields()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(9, null, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("PRLGetAllowanceTrackerPayscalesProjectionTypedView"));
			for(int i = 0; i < fields.Count; i++)
			{
				fields[i] = EntityFieldFactory.Create((PRLGetAllowanceTrackerPayscalesProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Builds the 21-column field set for PRLOnboardPendingCrewTransactionProjectionTypedView,
		/// covering enum values 0 through 20.
		/// </summary>
		private static global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreatePRLOnboardPendingCrewTransactionProjectionTypedViewEntityFields()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(21, null, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("PRLOnboardPendingCrewTransactionProjectionTypedView"));
			for(int i = 0; i < fields.Count; i++)
			{
				// Adding a column means raising the 21 above and appending a member to this enum
				// with the next value, 21, so slot order and enum order stay aligned.
				fields[i] = EntityFieldFactory.Create((PRLOnboardPendingCrewTransactionProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Builds the 4-column field set for PRLSyncCrewDataToPayrollMvProjectionTypedView,
		/// covering enum values 0 through 3.
		/// </summary>
		private static global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreatePRLSyncCrewDataToPayrollMvProjectionTypedViewEntityFields()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(4, null, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("PRLSyncCrewDataToPayrollMvProjectionTypedView"));
			for(int i = 0; i < fields.Count; i++)
			{
				fields[i] = EntityFieldFactory.Create((PRLSyncCrewDataToPayrollMvProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Builds the single-column field set for PRLSyncInvalidAllotmentsProjectionTypedView; the
		/// loop runs once, for i = 0.
		/// </summary>
		private static global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreatePRLSyncInvalidAllotmentsProjectionTypedViewEntityFields()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(1, null, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("PRLSyncInvalidAllotmentsProjectionTypedView"));
			for(int i = 0; i < fields.Count; i++)
			{
				// Only enum value 0 is ever used here, so the enum needs only that first member to
				// fill the collection.
				fields[i] = EntityFieldFactory.Create((PRLSyncInvalidAllotmentsProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Builds the single-column field set for PROCPRLRollbackCrewMVResultTypedView; like the
		/// previous builder, it fills one slot from enum value 0.
		/// </summary>
		private static global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreatePROCPRLRollbackCrewMVResultTypedViewEntityFields()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(1, null, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("PROCPRLRollbackCrewMVResultTypedView"));
			for(int i = 0; i < fields.Count; i++)
			{
				fields[i] = EntityFieldFactory.Create((PROCPRLRollbackCrewMVResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Builds the 6-column field set for ProcSSFTPCreatePRLFundRequestsResultTypedView,
		/// covering enum values 0 through 5.
		/// </summary>
		private static global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSSFTPCreatePRLFundRequestsResultTypedViewEntityFields()
		{
			// The upper-case "SSFTP" in this lookup string differs from the "Ssftp" used by later
			// builders, and each key must match its own view name exactly.
			global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(6, null, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSSFTPCreatePRLFundRequestsResultTypedView"));
			for(int i = 0; i < fields.Count; i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSSFTPCreatePRLFundRequestsResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Builds the 7-column field set for
		/// ProcSsftpGetCrewContractPayscaleDetailsResultTypedView, covering enum values 0 through
		/// 6.
		/// </summary>
		private static global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpGetCrewContractPayscaleDetailsResultTypedViewEntityFields()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(7, null, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpGetCrewContractPayscaleDetailsResultTypedView"));
			for(int i = 0; i < fields.Count; i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpGetCrewContractPayscaleDetailsResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Builds the 13-column field set for
		/// ProcSsftpGetOnboardCrewTransactionsForSyncResultTypedView, covering enum values 0
		/// through 12.
		/// </summary>
		private static global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpGetOnboardCrewTransactionsForSyncResultTypedViewEntityFields()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(13, null, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpGetOnboardCrewTransactionsForSyncResultTypedView"));
			for(int i = 0; i < fields.Count; i++)
			{
				// The loop bound comes from fields.Count and not from the enum, so the enum's
				// length is never checked here.
				fields[i] = EntityFieldFactory.Create((ProcSsftpGetOnboardCrewTransactionsForSyncResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Builds the 4-column field set for
		/// ProcSsftpGetOverallPayCenterAllotmentCountProjectionTypedView, covering enum values 0
		/// through 3.
		/// </summary>
		private static global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpGetOverallPayCenterAllotmentCountProjectionTypedViewEntityFields()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(4, null, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpGetOverallPayCenterAllotmentCountProjectionTypedView"));
			for(int i = 0; i < fields.Count; i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpGetOverallPayCenterAllotmentCountProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Builds the 21-column field set for
		/// ProcSsftpGetPayrollSummaryDetailsPagedResultTypedView, covering enum values 0 through
		/// 20.
		/// </summary>
		private static global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpGetPayrollSummaryDetailsPagedResultTypedViewEntityFields()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(21, null, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpGetPayrollSummaryDetailsPagedResultTypedView"));
			for(int i = 0; i < fields.Count; i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpGetPayrollSummaryDetailsPagedResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Builds the 2-column field set for
		/// ProcSsftpGetShipManOfficeAllotmentCountProjectionTypedView; the loop runs for i = 0 and
		/// i = 1.
		/// </summary>
		private static global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpGetShipManOfficeAllotmentCountProjectionTypedViewEntityFields()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(2, null, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpGetShipManOfficeAllotmentCountProjectionTypedView"));
			for(int i = 0; i < fields.Count; i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpGetShipManOfficeAllotmentCountProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Builds the 28-column field set for ProcSsftpGetTimeSheetTrackerProjectionTypedView,
		/// covering enum values 0 through 27.
		/// </summary>
		private static global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpGetTimeSheetTrackerProjectionTypedViewEntityFields()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(28, null, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpGetTimeSheetTrackerProjectionTypedView"));
			for(int i = 0; i < fields.Count; i++)
			{
				// The detail projection and its summary, built next, use separate enums and maps,
				// and their sizes differ (28 against 8).
				fields[i] = EntityFieldFactory.Create((ProcSsftpGetTimeSheetTrackerProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Builds the 8-column field set for
		/// ProcSsftpGetTimeSheetTrackerSummaryProjectionTypedView, covering enum values 0 through
		/// 7.
		/// </summary>
		private static global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpGetTimeSheetTrackerSummaryProjectionTypedViewEntityFields()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(8, null, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpGetTimeSheetTrackerSummaryProjectionTypedView"));
			for(int i = 0; i < fields.Count; i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpGetTimeSheetTrackerSummaryProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Builds the 4-column field set for ProcSsftpPrlClosePayrollMVResultTypedView, covering
		/// enum values 0 through 3.
		/// </summary>
		private static global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpPrlClosePayrollMVResultTypedViewEntityFields()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(4, null, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpPrlClosePayrollMVResultTypedView"));
			for(int i = 0; i < fields.Count; i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpPrlClosePayrollMVResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Builds the 32-column field set for ProcSsftpPrlGetAllowanceCrewListResultTypedView,
		/// covering enum values 0 through 31.
		/// </summary>
		private static global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpPrlGetAllowanceCrewListResultTypedViewEntityFields()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(32, null, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpPrlGetAllowanceCrewListResultTypedView"));
			for(int i = 0; i < fields.Count; i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpPrlGetAllowanceCrewListResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Builds the 41-column field set for
		/// ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionTypedView, the largest in this file,
		/// so Create is called 41 times per call, for enum values 0 through 40.
		/// </summary>
		private static global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpPrlGetCrewAllotmentForPayCenterProjectionTypedViewEntityFields()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(41, null, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionTypedView"));
			for(int i = 0; i < fields.Count; i++)
			{
				// Each iteration makes one Create call, so the cost of a call grows with the
				// column count.
				fields[i] = EntityFieldFactory.Create((ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Builds the 27-column field set for
		/// ProcSsftpPrlGetCrewAllotmentForPostProjectionTypedView, covering enum values 0 through
		/// 26.
		/// </summary>
		private static global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpPrlGetCrewAllotmentForPostProjectionTypedViewEntityFields()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(27, null, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpPrlGetCrewAllotmentForPostProjectionTypedView"));
			for(int i = 0; i < fields.Count; i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Builds the 6-column field set for
		/// ProcSsftpPRLGetCrewAllowanceTrackerSummaryResultTypedView, covering enum values 0
		/// through 5.
		/// </summary>
		private static global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpPRLGetCrewAllowanceTrackerSummaryResultTypedViewEntityFields()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(6, null, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpPRLGetCrewAllowanceTrackerSummaryResultTypedView"));
			for(int i = 0; i < fields.Count; i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpPRLGetCrewAllowanceTrackerSummaryResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Builds the 29-column field set for ProcSsftpPRLGetCrewValidationDetailsResultTypedView,
		/// covering enum values 0 through 28.
		/// </summary>
		private static global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpPRLGetCrewValidationDetailsResultTypedViewEntityFields()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(29, null, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpPRLGetCrewValidationDetailsResultTypedView"));
			for(int i = 0; i < fields.Count; i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Builds the 8-column field set for ProcSsftpPrlGetDetailsForPostProjectionTypedView,
		/// covering enum values 0 through 7.
		/// </summary>
		private static global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpPrlGetDetailsForPostProjectionTypedViewEntityFields()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(8, null, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpPrlGetDetailsForPostProjectionTypedView"));
			for(int i = 0; i < fields.Count; i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpPrlGetDetailsForPostProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Builds the 6-column field set for
		/// ProcSsftpPrlgetExtraCrewDynamicColumnHeadersResultTypedView; although the name mentions
		/// dynamic headers, the count stays fixed at 6.
		/// </summary>
		private static global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpPrlgetExtraCrewDynamicColumnHeadersResultTypedViewEntityFields()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(6, null, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpPrlgetExtraCrewDynamicColumnHeadersResultTypedView"));
			for(int i = 0; i < fields.Count; i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpPrlgetExtraCrewDynamicColumnHeadersResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Builds the 6-column field set for the "Mvresult" variant of the extra-crew earning and
		/// deduction view; it has the same size as the builder that follows, but a different enum
		/// and map key.
		/// </summary>
		private static global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdMvresultTypedViewEntityFields()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(6, null, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdMvresultTypedView"));
			for(int i = 0; i < fields.Count; i++)
			{
				// This cast uses the Mvresult enum; swapping it with the Result enum below would
				// still compile, because both are only cast from an int.
				fields[i] = EntityFieldFactory.Create((ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdMvresultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Builds the 6-column field set for
		/// ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdResultTypedView, covering enum
		/// values 0 through 5.
		/// </summary>
		private static global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdResultTypedViewEntityFields()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(6, null, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdResultTypedView"));
			for(int i = 0; i < fields.Count; i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Builds the 4-column field set for
		/// ProcSsftpPrlgetIncludeExcludeCrewSummaryMvresultTypedView, covering enum values 0
		/// through 3.
		/// </summary>
		private static global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpPrlgetIncludeExcludeCrewSummaryMvresultTypedViewEntityFields()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(4, null, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpPrlgetIncludeExcludeCrewSummaryMvresultTypedView"));
			for(int i = 0; i < fields.Count; i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpPrlgetIncludeExcludeCrewSummaryMvresultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Builds the 22-column field set for ProcSsftpPrlGetInvalidAllotmentProjectionTypedView,
		/// covering enum values 0 through 21.
		/// </summary>
		private static global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpPrlGetInvalidAllotmentProjectionTypedViewEntityFields()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(22, null, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpPrlGetInvalidAllotmentProjectionTypedView"));
			for(int i = 0; i < fields.Count; i++)
			{
				// As in every builder here, the slot index and the enum value are the same number,
				// so slot 21 holds the field for enum value 21.
				fields[i] = EntityFieldFactory.Create((ProcSsftpPrlGetInvalidAllotmentProjectionFieldIndex)i);
			}
			// The filled collection goes back to the caller, and the factory keeps no reference to
			// it.
			return fields;
		}
	}
}
