/*
 * Builds LLBLGen field collections for a set of typed views, with one private static method per
 * view and all of them following one pattern. Each method sizes a new EntityFields2 from that
 * view's own field-index enum and fetches the view's field indexes from the
 * FieldInfoProviderSingleton instance by a string key. It then fills each slot from 0 up to the
 * count with the field that EntityFieldFactory.Create makes for the matching enum member. Between
 * calls the class keeps nothing; the provider instance is fetched again on every call. In each
 * method the enum, the string key and the count must all name the same view.
 */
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
			// The null is cast to IInheritanceInfoProvider so the compiler knows its type when it
			// picks the EntityFields2 constructor, and passing it gives these view fields no
			// inheritance information. The key is a plain string the compiler cannot check, so it
			// must match the name the provider holds for this view exactly.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ProcSsftpFnFinaliseARUnpaidInvoicesResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpFnFinaliseARUnpaidInvoicesResultTypedView"));
			// The loop bound must be the same expression as the size passed above. A larger bound
			// writes past the collection, and a smaller one leaves trailing slots unset.
			for(int i=0;i<(int)ProcSsftpFnFinaliseARUnpaidInvoicesResultFieldIndex.AmountOfFields;i++)
			{
				// Casting the loop counter back to the enum relies on each integer from 0 up to
				// the last member being a defined column. A skipped value would reach the field
				// factory as an undefined member.
				toReturn[i] = EntityFieldFactory.Create((ProcSsftpFnFinaliseARUnpaidInvoicesResultFieldIndex)i);
			}
			// The collection is returned fully filled. With AmountOfFields at, say, 6, slots 0 to
			// 5 each hold a field, and AmountOfFields is never itself turned into a field.
			return toReturn;
		}
		/// <summary>
		/// Deferred income detail view. Like every method here it calls GetInstance anew rather
		/// than keeping the provider in a static field, so the class holds no state of its own
		/// between calls.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpFnGetDeferredIncomeDetailResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpFnGetDeferredIncomeDetailResultTypedView"));
			// AmountOfFields is a constant, so the loop runs exactly that many times. With a count
			// of 0 it does not run at all and the collection comes back with no slots.
			for(int i=0;i<(int)ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex.AmountOfFields;i++)
			{
				// The Create overload is chosen at compile time from the enum type in the cast, so
				// the cast must name this view's enum. Casting to another view's enum would place
				// that view's fields in a collection sized and indexed for this one.
				toReturn[i] = EntityFieldFactory.Create((ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Purchase order accrual list view. In every method of this class the key is the enum's
		/// name with FieldIndex replaced by TypedView, which turns
		/// ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultFieldIndex into the key used
		/// below. Renaming one side alone breaks that pairing.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultTypedView"));
			// Slots are filled in enum order, so slot i holds the field for enum value i, and
			// reading the collection at the int value of a member gives that member's field.
			for(int i=0;i<(int)ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultFieldIndex.AmountOfFields;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Recharge recovery lines view. A new column, added as an enum member numbered below
		/// AmountOfFields with AmountOfFields raised by one, reaches both the size and the loop
		/// without any edit to this method.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultTypedView"));
			for(int i=0;i<(int)ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultFieldIndex.AmountOfFields;i++)
			{
				// One field is created per pass, so with AmountOfFields at 10 this line runs ten
				// times, for the values 0 through 9.
				toReturn[i] = EntityFieldFactory.Create((ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Faunrecored lines view. The name appears as it stands in both the enum and the key.
		/// Because the key is only a string, a spelling change to the enum would not be carried
		/// into it by the compiler and must be made by hand.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultTypedView"));
			for(int i=0;i<(int)ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultFieldIndex.AmountOfFields;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Outstanding balance view for Pfagents. Unlike most methods here, its count is not an
		/// AmountOfFields member; it is taken from the enum member Amount.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpFnGetPfagentsOutstandingBalResultTypedViewEntityFields()
		{
			// The size is the numeric value of Amount plus one. If Amount sits at 7, the
			// collection gets 8 slots, numbered 0 to 7, and any member of this enum numbered above
			// Amount gets no field.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ProcSsftpFnGetPfagentsOutstandingBalResultFieldIndex.Amount + 1, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpFnGetPfagentsOutstandingBalResultTypedView"));
			// The bound repeats the same + 1 as the size. If the + 1 were dropped from only one of
			// the two, either the final slot would stay empty or the loop would write one slot
			// past the end.
			for(int i=0;i<(int)ProcSsftpFnGetPfagentsOutstandingBalResultFieldIndex.Amount + 1;i++)
			{
				// Every enum value from 0 to Amount inclusive is cast and passed to Create; with
				// Amount at 7 that makes eight calls.
				toReturn[i] = EntityFieldFactory.Create((ProcSsftpFnGetPfagentsOutstandingBalResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Select-for-pay invoices view. It returns to the AmountOfFields pattern, so its size and
		/// its loop bound both move with that single enum member.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpFnGetSelectForPayInvoicesResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpFnGetSelectForPayInvoicesResultTypedView"));
			for(int i=0;i<(int)ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.AmountOfFields;i++)
			{
				// As in every method here, fields are created in a fixed order from 0 upward, so
				// the same enum value always lands in the same slot on every call.
				toReturn[i] = EntityFieldFactory.Create((ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Inter-company settlements view. Its key, like the others, is looked up on each call, not
		/// cached, so any change the provider makes to this key's indexes is seen by the next call.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpFnProcessInterCompanySettlementsResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ProcSsftpFnProcessInterCompanySettlementsResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpFnProcessInterCompanySettlementsResultTypedView"));
			for(int i=0;i<(int)ProcSsftpFnProcessInterCompanySettlementsResultFieldIndex.AmountOfFields;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcSsftpFnProcessInterCompanySettlementsResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Rank view, which has the shortest key here. If RankFieldIndex.AmountOfFields were 3, the
		/// view would get fields for RankFieldIndex values 0, 1 and 2.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateRankTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)RankFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("RankTypedView"));
			for(int i=0;i<(int)RankFieldIndex.AmountOfFields;i++)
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
			// For level 0 the key carries Resultset1, matching the enum name
			// RCClientDrillDownLevel0Resultset1ResultFieldIndex under the FieldIndex-to-TypedView
			// rule.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)RCClientDrillDownLevel0Resultset1ResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("RCClientDrillDownLevel0Resultset1ResultTypedView"));
			for(int i=0;i<(int)RCClientDrillDownLevel0Resultset1ResultFieldIndex.AmountOfFields;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((RCClientDrillDownLevel0Resultset1ResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Client drill-down level 1. Its size comes from its own enum, so it can differ from level
		/// 0's even where the two levels share columns.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateRCClientDrillDownLevel1Resultset1ResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)RCClientDrillDownLevel1Resultset1ResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("RCClientDrillDownLevel1Resultset1ResultTypedView"));
			for(int i=0;i<(int)RCClientDrillDownLevel1Resultset1ResultFieldIndex.AmountOfFields;i++)
			{
				// The cast must use the level 1 enum. A level 0 member with the same number could
				// stand for a different column.
				toReturn[i] = EntityFieldFactory.Create((RCClientDrillDownLevel1Resultset1ResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Client drill-down level 2. The only differences from levels 1 and 3 are the digit in the
		/// enum name and the digit in the key, and both must change together.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateRCClientDrillDownLevel2Resultset1ResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)RCClientDrillDownLevel2Resultset1ResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("RCClientDrillDownLevel2Resultset1ResultTypedView"));
			for(int i=0;i<(int)RCClientDrillDownLevel2Resultset1ResultFieldIndex.AmountOfFields;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((RCClientDrillDownLevel2Resultset1ResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Client drill-down level 3, the last of the client levels here. It follows the same size,
		/// key and loop pattern as levels 0 to 2.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateRCClientDrillDownLevel3Resultset1ResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)RCClientDrillDownLevel3Resultset1ResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("RCClientDrillDownLevel3Resultset1ResultTypedView"));
			for(int i=0;i<(int)RCClientDrillDownLevel3Resultset1ResultFieldIndex.AmountOfFields;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((RCClientDrillDownLevel3Resultset1ResultFieldIndex)i);
			}
			return toReturn;
		}
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateRCStandardDrillDownLevel0ResultTypedViewEntityFields()
		{
			// The standard drill-down levels use keys without the Resultset1 part. Copying a key
			// from the client drill-down methods would look up a different view.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)RCStandardDrillDownLevel0ResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("RCStandardDrillDownLevel0ResultTypedView"));
			// With standard level 0's AmountOfFields at 4, for example, slots 0 to 3 are filled
			// from RCStandardDrillDownLevel0ResultFieldIndex values 0 to 3.
			for(int i=0;i<(int)RCStandardDrillDownLevel0ResultFieldIndex.AmountOfFields;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((RCStandardDrillDownLevel0ResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Standard drill-down level 1. Its key has no Resultset1, so it stays distinct from the
		/// client level 1 key even though both views are at level 1.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateRCStandardDrillDownLevel1ResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)RCStandardDrillDownLevel1ResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("RCStandardDrillDownLevel1ResultTypedView"));
			for(int i=0;i<(int)RCStandardDrillDownLevel1ResultFieldIndex.AmountOfFields;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((RCStandardDrillDownLevel1ResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Standard drill-down level 2. Its enum and key differ from the client level 2 ones only
		/// by Standard in place of Client and by the missing Resultset1.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateRCStandardDrillDownLevel2ResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)RCStandardDrillDownLevel2ResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("RCStandardDrillDownLevel2ResultTypedView"));
			for(int i=0;i<(int)RCStandardDrillDownLevel2ResultFieldIndex.AmountOfFields;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((RCStandardDrillDownLevel2ResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Standard drill-down level 3. The counts of the eight drill-down views (four client, four
		/// standard) are each set by their own enum, so none of these methods limits another.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateRCStandardDrillDownLevel3ResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)RCStandardDrillDownLevel3ResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("RCStandardDrillDownLevel3ResultTypedView"));
			for(int i=0;i<(int)RCStandardDrillDownLevel3ResultFieldIndex.AmountOfFields;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((RCStandardDrillDownLevel3ResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// CalroVik extract report view. Apart from its enum and key it follows the AmountOfFields
		/// pattern unchanged.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateCalroVikExtractReportResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)CalroVikExtractReportResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("CalroVikExtractReportResultTypedView"));
			for(int i=0;i<(int)CalroVikExtractReportResultFieldIndex.AmountOfFields;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((CalroVikExtractReportResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Travel interface batch list view. Its fields are built new on each call, so a caller may
		/// change the returned fields without affecting later calls.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateTravelInterfaceBatchListResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)TravelInterfaceBatchListResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("TravelInterfaceBatchListResultTypedView"));
			for(int i=0;i<(int)TravelInterfaceBatchListResultFieldIndex.AmountOfFields;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((TravelInterfaceBatchListResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Posted budget view. Like the other Result views it ends its key with ResultTypedView,
		/// derived from ViewPostedBudgetResultFieldIndex.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateViewPostedBudgetResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ViewPostedBudgetResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ViewPostedBudgetResultTypedView"));
			for(int i=0;i<(int)ViewPostedBudgetResultFieldIndex.AmountOfFields;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ViewPostedBudgetResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Budgeted tree populate view. Its size and loop bound both come from
		/// BudgetedTreePopulateResultFieldIndex.AmountOfFields, so the two cannot disagree.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateBudgetedTreePopulateResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)BudgetedTreePopulateResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("BudgetedTreePopulateResultTypedView"));
			for(int i=0;i<(int)BudgetedTreePopulateResultFieldIndex.AmountOfFields;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((BudgetedTreePopulateResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Consolidated crew cost view. The key BudgetGetConsolidatedCrewCostDataResultTypedView
		/// must be present in the provider before this method is called.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateBudgetGetConsolidatedCrewCostDataResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)BudgetGetConsolidatedCrewCostDataResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("BudgetGetConsolidatedCrewCostDataResultTypedView"));
			for(int i=0;i<(int)BudgetGetConsolidatedCrewCostDataResultFieldIndex.AmountOfFields;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((BudgetGetConsolidatedCrewCostDataResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Master chart hierarchy view. It follows the same sequence as the others: create the
		/// collection, look up the indexes, fill the slots in order, return the collection.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateBudgetGetMasterChartHierarchyResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)BudgetGetMasterChartHierarchyResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("BudgetGetMasterChartHierarchyResultTypedView"));
			for(int i=0;i<(int)BudgetGetMasterChartHierarchyResultFieldIndex.AmountOfFields;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((BudgetGetMasterChartHierarchyResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Technical split-up cost list view. Its enum name and key differ only by the FieldIndex
		/// and TypedView endings.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateBudgetGetTechnicalSplitupCostListByBudgetResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)BudgetGetTechnicalSplitupCostListByBudgetResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("BudgetGetTechnicalSplitupCostListByBudgetResultTypedView"));
			for(int i=0;i<(int)BudgetGetTechnicalSplitupCostListByBudgetResultFieldIndex.AmountOfFields;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((BudgetGetTechnicalSplitupCostListByBudgetResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Speculative daily opex view for external data. It pairs with the posted-budget-data
		/// method below; each has its own enum and its own key.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateBudgetSpeculativeDailyOpexExternalDataResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)BudgetSpeculativeDailyOpexExternalDataResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("BudgetSpeculativeDailyOpexExternalDataResultTypedView"));
			for(int i=0;i<(int)BudgetSpeculativeDailyOpexExternalDataResultFieldIndex.AmountOfFields;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((BudgetSpeculativeDailyOpexExternalDataResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Speculative daily opex view for posted budget data. Its count is set independently of
		/// the external data view, so the two may hold different numbers of fields.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateBudgetSpeculativeDailyOpexPostedBudgetDataResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)BudgetSpeculativeDailyOpexPostedBudgetDataResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("BudgetSpeculativeDailyOpexPostedBudgetDataResultTypedView"));
			for(int i=0;i<(int)BudgetSpeculativeDailyOpexPostedBudgetDataResultFieldIndex.AmountOfFields;i++)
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
			// If Amount is 3, the size is 4 and this loop fills slots 0 to 3. The size and the
			// bound both carry the + 1, so they stay in step.
			for(int i=0;i<(int)BudgetSummaryDataProjectionFieldIndex.Amount + 1;i++)
			{
				// Create receives values 0 through Amount of
				// BudgetSummaryDataProjectionFieldIndex. No value above Amount is cast.
				toReturn[i] = EntityFieldFactory.Create((BudgetSummaryDataProjectionFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Chart template hierarchy projection. Unlike the budget summary projection above it, this
		/// one takes its count from AmountOfFields, so among projections the count rule depends on
		/// the method.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateChartTemplateHierarchyProjectionTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ChartTemplateHierarchyProjectionFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ChartTemplateHierarchyProjectionTypedView"));
			for(int i=0;i<(int)ChartTemplateHierarchyProjectionFieldIndex.AmountOfFields;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ChartTemplateHierarchyProjectionFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Commit-to-finance projection. Its key ends in ProjectionTypedView, following the
		/// renaming rule from CommitBudgetToFinanceProjectionFieldIndex.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateCommitBudgetToFinanceProjectionTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)CommitBudgetToFinanceProjectionFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("CommitBudgetToFinanceProjectionTypedView"));
			for(int i=0;i<(int)CommitBudgetToFinanceProjectionFieldIndex.AmountOfFields;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((CommitBudgetToFinanceProjectionFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Copy-from-actual projection. Besides its enum and key, it follows the AmountOfFields
		/// pattern unchanged.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateCopyBudgetFromActualProjectionTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)CopyBudgetFromActualProjectionFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("CopyBudgetFromActualProjectionTypedView"));
			for(int i=0;i<(int)CopyBudgetFromActualProjectionFieldIndex.AmountOfFields;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((CopyBudgetFromActualProjectionFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Technical details copy view, a Result view placed among the projections. Its key
		/// therefore ends in ResultTypedView, not ProjectionTypedView.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateCopyTechnicalDetailsByBudgetIdResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)CopyTechnicalDetailsByBudgetIdResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("CopyTechnicalDetailsByBudgetIdResultTypedView"));
			for(int i=0;i<(int)CopyTechnicalDetailsByBudgetIdResultFieldIndex.AmountOfFields;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((CopyTechnicalDetailsByBudgetIdResultFieldIndex)i);
			}
			return toReturn;
		}
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateCrewComplementForNewBudgetOptionProjectionTypedViewEntityFields()
		{
			// MonthlySalaryUsd is the last column of the crew complement projection.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)CrewComplementForNewBudgetOptionProjectionFieldIndex.MonthlySalaryUsd + 1, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("CrewComplementForNewBudgetOptionProjectionTypedView"));
			// The bound repeats MonthlySalaryUsd + 1, so the loop fills exactly the slots sized
			// above and creates no field for any member numbered higher.
			for(int i=0;i<(int)CrewComplementForNewBudgetOptionProjectionFieldIndex.MonthlySalaryUsd + 1;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((CrewComplementForNewBudgetOptionProjectionFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Crew travel and fixed investment projection. It returns to the AmountOfFields count used
		/// by most methods here.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateCrewTravelAndFixedInvDataProjectionTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)CrewTravelAndFixedInvDataProjectionFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("CrewTravelAndFixedInvDataProjectionTypedView"));
			for(int i=0;i<(int)CrewTravelAndFixedInvDataProjectionFieldIndex.AmountOfFields;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((CrewTravelAndFixedInvDataProjectionFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Crew travel assumptions projection. Its key differs from the travel-and-fixed one above
		/// only in the middle of the name, so the two keys are easily mixed up when copied.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateCrewTravelAssumptionsDataProjectionTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)CrewTravelAssumptionsDataProjectionFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("CrewTravelAssumptionsDataProjectionTypedView"));
			for(int i=0;i<(int)CrewTravelAssumptionsDataProjectionFieldIndex.AmountOfFields;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((CrewTravelAssumptionsDataProjectionFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Crew wages projection. Its size and loop come from
		/// CrewWagesProjectionFieldIndex.AmountOfFields, and the key is
		/// CrewWagesProjectionTypedView.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateCrewWagesProjectionTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)CrewWagesProjectionFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("CrewWagesProjectionTypedView"));
			for(int i=0;i<(int)CrewWagesProjectionFieldIndex.AmountOfFields;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((CrewWagesProjectionFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Draft-to-finance view, a Result view. Its key ends in ResultTypedView, unlike the
		/// commit-to-finance projection's key.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateDraftBudgetToFinanceResultTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)DraftBudgetToFinanceResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("DraftBudgetToFinanceResultTypedView"));
			for(int i=0;i<(int)DraftBudgetToFinanceResultFieldIndex.AmountOfFields;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((DraftBudgetToFinanceResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Existing budget cost details projection. It and the header details method below are
		/// separate views, each with its own enum and key.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateExistingBudgetCostDetailsProjectionTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ExistingBudgetCostDetailsProjectionFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ExistingBudgetCostDetailsProjectionTypedView"));
			for(int i=0;i<(int)ExistingBudgetCostDetailsProjectionFieldIndex.AmountOfFields;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ExistingBudgetCostDetailsProjectionFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>
		/// Existing budget header details projection, the last method in the class. Like the rest
		/// it returns a new, fully filled collection on every call.
		/// </summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateExistingBudgetHeaderDetailsProjectionTypedViewEntityFields()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ExistingBudgetHeaderDetailsProjectionFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ExistingBudgetHeaderDetailsProjectionTypedView"));
			for(int i=0;i<(int)ExistingBudgetHeaderDetailsProjectionFieldIndex.AmountOfFields;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ExistingBudgetHeaderDetailsProjectionFieldIndex)i);
			}
			return toReturn;
		}
	}
}
