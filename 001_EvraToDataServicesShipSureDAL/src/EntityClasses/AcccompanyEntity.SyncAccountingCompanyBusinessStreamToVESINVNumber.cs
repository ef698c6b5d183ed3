/*
 * Keeps an Acccompany entity's in-memory links to related entities in step with its key fields,
 * using LLBLGen Pro's sync helpers from the CommonEntityBase hierarchy. Each related entity has
 * the same trio of members: a Setup method that swaps the held reference and registers it, a
 * Desetup method that unregisters it and nulls the field, and a change handler whose delegate is
 * what gets subscribed and later removed. Six links (AbsId, AscId, ChhId, ClhId, CoyCurr,
 * CoySourceId) are registered with true and told the back-reference name "Acccompanies", and their
 * Desetup can reset the matching field of this entity. The other four links work through CoyId,
 * are registered with false and the name "Acccompany", and never reset any field. A separate
 * static method fills the per-field custom property tables with empty entries.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Acccompany'.<br/><br/></summary>
	public
	partial class AcccompanyEntity : CommonEntityBase
	{
		/// <summary>
		/// Rebuilds both static custom-property tables from scratch: each call assigns fresh
		/// dictionaries, so data from an earlier call is discarded rather than merged. The
		/// entity-level table stays empty, and the per-field table gets one key per field name, 105
		/// in all, from "AbsId" to "Rowguid".
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Entity-level custom properties; nothing is added here, so a lookup on any key finds
			// nothing until other code fills it.
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			// Outer key is a field name and the value is that field's own name/value table; both
			// use the default ordinal, case-sensitive string comparison, so "CoyName" resolves but
			// "coyname" is not found.
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			// Reused as a scratch variable; after each Add the outer dictionary holds its own
			// reference, so reassigning the variable does not change the entry just stored.
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			// Each field gets a distinct new dictionary; sharing one instance would make a
			// property added for one field show up under every field.
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			// Add throws ArgumentException on a repeated key, so each field name may appear only
			// once in this sequence; adding a field means adding a new name and a new inner
			// dictionary together.
			_fieldsCustomProperties.Add("AbsId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AscId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClhId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyAgentsLedgerCutoff", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyAgentsLedgerCutoffDate", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyAllowApinvoices", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyAllowEntityPayments", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyAltInvAddress", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyApsupplierGroup", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyAuxiliaryCode", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyBankAccount", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyBudgetcalctype", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyClient", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyClientCurr", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyClientGrp1", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyClientGrp2", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyClientRate", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyClientRates", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyCloudActive", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyCmpName", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyConsolidateDetItems", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyContractCompany", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyCoyType", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyCurr", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyDateDeactivated", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyDocForVoucherSubmitRequired", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyEnableExcel", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyEntityApvalid", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyEntityType", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyExcludeFromAutoScheduleClose", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyFinYearEnd", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyFinYearPeriod", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyFinYearPeriodLength", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyFinYearPeriodUnit", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyFinYearStart", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyFreightAccount", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyFreightBank", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyFreightBank2", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyFreightBank3", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyFreightBank4", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyGcode", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyGeneralLedgerCutoff", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyGeneralLedgerCutoffDate", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyGrpIntCmpStlmntPart", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyHomeServer", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyInactive", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyInvaddr1", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyInvaddr2", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyInvaddr3", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyInvaddr4", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyInvaddr5", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyInvaddr6", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyLastcashaccrual", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyLastCrewAccrual", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyLastcrwtaccrual", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyLastcrwwaccrual", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyLastDataTransfer", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyLastDataTransferDltoSs", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyLastDataTransferSstoDl", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyLastDepreciationRun", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyLastDisbAccrual", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyLastFadepreciated", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyLastInsAccrual", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyLastInvAccrual", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyLastMiscAccrual", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyLastPoaccrual", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyLastReval", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyLastsdryaccrual", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyLocalCurr", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyLogoFileName", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyMgmtEnd", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyMgmtStart", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyMultiVessel", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyName", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyNoDrillDown", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyOfficeSubGroup", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyOwnerId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyPeriodEndReportStatus", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyPledger", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyPofastTrack", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyPoreceivedOnly", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyPostFixtureDataLoy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyPrchLineInv", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyPurchaseLedgerCutoff", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyPurchaseLedgerCutoffDate", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyReportingOrAlternativeCode", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyReqApproval", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyReqApprovalBankVoucher", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoySalesInvServicePeriodDates", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoySalesLedgerCutoff", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoySalesLedgerCutoffDate", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoySecured", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoySledger", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoySourceId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoySplitFreight", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoySupplierId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyUpdatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyUpdatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyVatdetails", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyVoucherSeq", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyVoucherSuffix", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyVoyage", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			// Last entry; after it _fieldsCustomProperties["Rowguid"] returns an empty dictionary
			// rather than throwing, as does every name registered above.
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>
		/// Unhooks the current AccountingCompanyBusinessStream link. signalRelatedEntity decides
		/// whether the related entity is told to drop its "Acccompanies" back-reference, and
		/// resetFKFields decides whether this entity's AbsId field is reset as well.
		/// </summary>
		private void DesetupSyncAccountingCompanyBusinessStream(bool signalRelatedEntity, bool resetFKFields)
		{
			// A new delegate is built here, but C# delegates to the same method on the same target
			// compare equal, so it still matches the one registered in
			// SetupSyncAccountingCompanyBusinessStream. The true flag matches the one used at
			// setup, and the int array names AbsId as the field to reset when resetFKFields is
			// true.
			this.PerformDesetupSyncRelatedEntity(_accountingCompanyBusinessStream, new global::System.ComponentModel.PropertyChangedEventHandler(OnAccountingCompanyBusinessStreamPropertyChanged), "AccountingCompanyBusinessStream", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAcccompanyRelations.AccountingCompanyBusinessStreamEntityUsingAbsIdStatic, true, signalRelatedEntity, "Acccompanies", resetFKFields, new int[] { (int)AcccompanyFieldIndex.AbsId } );		
			// Nulls the field only after the library call, because that call needs the old
			// reference to unsubscribe from it.
			_accountingCompanyBusinessStream = null;
		}
		

		/// <summary> setups the sync logic for member _accountingCompanyBusinessStream</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccountingCompanyBusinessStream(IEntityCore relatedEntity)
		{
			// Reference comparison: passing the entity already held does nothing, which avoids
			// unhooking and re-registering the same object and firing needless notifications.
			if(_accountingCompanyBusinessStream!=relatedEntity)
			{		
				// Drops the old link first, passing true for both flags, so the previous entity
				// stops seeing this one in its "Acccompanies" side and AbsId is reset before the
				// new entity is registered.
				DesetupSyncAccountingCompanyBusinessStream(true, true);
				// Direct cast: an IEntityCore of any other type throws InvalidCastException here,
				// after the old link has already been removed.
				_accountingCompanyBusinessStream = (AccountingCompanyBusinessStreamEntity)relatedEntity;
				// Registers the new entity with a delegate equal to the one Desetup removes, so
				// the two stay paired; the empty string array means no related field names are
				// forwarded.
				this.PerformSetupSyncRelatedEntity(_accountingCompanyBusinessStream, new global::System.ComponentModel.PropertyChangedEventHandler(OnAccountingCompanyBusinessStreamPropertyChanged), "AccountingCompanyBusinessStream", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAcccompanyRelations.AccountingCompanyBusinessStreamEntityUsingAbsIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for property changed events in related entity type AccountingCompanyBusinessStreamEntity</summary>
		/// <param name="sender">the object which fired the event.</param>
		/// <param name="e">PropertyChangedEventArgs instance containing the event data.</param>
		private void OnAccountingCompanyBusinessStreamPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Every property name falls to the empty default case, so the handler reacts to
			// nothing; it exists to supply the delegate that Setup subscribes and Desetup
			// unsubscribes.
			switch (e.PropertyName)
			{
				// A case for a specific property name of AccountingCompanyBusinessStreamEntity
				// would go above this default if this entity needs to react to that change.
				default:
					break;
			}
		}

		/// <summary>
		/// Same pattern for the AccountingCompanyStatusCode link: the related side's "Acccompanies"
		/// back-reference is signalled when asked, and AscId is the field reset when resetFKFields
		/// is true.
		/// </summary>
		private void DesetupSyncAccountingCompanyStatusCode(bool signalRelatedEntity, bool resetFKFields)
		{
			// Must use the same relation object, flag and handler method as
			// SetupSyncAccountingCompanyStatusCode, or the unsubscribe would not find the
			// registration made there.
			this.PerformDesetupSyncRelatedEntity(_accountingCompanyStatusCode, new global::System.ComponentModel.PropertyChangedEventHandler(OnAccountingCompanyStatusCodePropertyChanged), "AccountingCompanyStatusCode", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAcccompanyRelations.AccountingCompanyStatusCodeEntityUsingAscIdStatic, true, signalRelatedEntity, "Acccompanies", resetFKFields, new int[] { (int)AcccompanyFieldIndex.AscId } );		
			// Cleared last, once the library has finished with the old reference.
			_accountingCompanyStatusCode = null;
		}
		

		/// <summary> setups the sync logic for member _accountingCompanyStatusCode</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccountingCompanyStatusCode(IEntityCore relatedEntity)
		{
			// Skips all work when the same instance, or null while already null, is passed again.
			if(_accountingCompanyStatusCode!=relatedEntity)
			{		
				// Both flags true: the previous status code entity is told about the removal and
				// AscId is reset before the new link is made.
				DesetupSyncAccountingCompanyStatusCode(true, true);
				// Throws InvalidCastException for any type other than
				// AccountingCompanyStatusCodeEntity.
				_accountingCompanyStatusCode = (AccountingCompanyStatusCodeEntity)relatedEntity;
				// Registers with true and the AscId-based relation, the same values Desetup passes
				// back.
				this.PerformSetupSyncRelatedEntity(_accountingCompanyStatusCode, new global::System.ComponentModel.PropertyChangedEventHandler(OnAccountingCompanyStatusCodePropertyChanged), "AccountingCompanyStatusCode", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAcccompanyRelations.AccountingCompanyStatusCodeEntityUsingAscIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for property changed events in related entity type AccountingCompanyStatusCodeEntity</summary>
		/// <param name="sender">the object which fired the event.</param>
		/// <param name="e">PropertyChangedEventArgs instance containing the event data.</param>
		private void OnAccountingCompanyStatusCodePropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			// All names reach the empty default case; the method body has no effect beyond being
			// the subscribed delegate.
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Unhooks the ChartHeader link; when resetFKFields is true, ChhId is the field of this
		/// entity that is reset.
		/// </summary>
		private void DesetupSyncChartHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			// Uses the ChhId relation and the "Acccompanies" back-reference name;
			// signalRelatedEntity controls whether the old chart header is notified.
			this.PerformDesetupSyncRelatedEntity(_chartHeader, new global::System.ComponentModel.PropertyChangedEventHandler(OnChartHeaderPropertyChanged), "ChartHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAcccompanyRelations.ChartHeaderEntityUsingChhIdStatic, true, signalRelatedEntity, "Acccompanies", resetFKFields, new int[] { (int)AcccompanyFieldIndex.ChhId } );		
			// The field is nulled after the call, so the library still saw the old reference while
			// unsubscribing.
			_chartHeader = null;
		}
		

		/// <summary> setups the sync logic for member _chartHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncChartHeader(IEntityCore relatedEntity)
		{
			// Same-instance guard: repeating an assignment neither notifies nor resets ChhId.
			if(_chartHeader!=relatedEntity)
			{		
				// Order matters: the old chart header is released, with ChhId reset, before the
				// new one is stored.
				DesetupSyncChartHeader(true, true);
				// A non-ChartHeaderEntity argument throws here, leaving the field null from the
				// previous Desetup.
				_chartHeader = (ChartHeaderEntity)relatedEntity;
				// Registers the new chart header with the handler below, which Desetup later
				// removes by an equal delegate.
				this.PerformSetupSyncRelatedEntity(_chartHeader, new global::System.ComponentModel.PropertyChangedEventHandler(OnChartHeaderPropertyChanged), "ChartHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAcccompanyRelations.ChartHeaderEntityUsingChhIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for property changed events in related entity type ChartHeaderEntity</summary>
		/// <param name="sender">the object which fired the event.</param>
		/// <param name="e">PropertyChangedEventArgs instance containing the event data.</param>
		private void OnChartHeaderPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			// The default case swallows every property name, so changes in the chart header are
			// observed but not acted on.
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Unhooks the ClientChartHeader link; the reset field is ClhId, which is distinct from the
		/// ChhId used by ChartHeader, so the two links never reset each other's field.
		/// </summary>
		private void DesetupSyncClientChartHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			// signalRelatedEntity and resetFKFields are passed through unchanged; the field index
			// array limits any reset to ClhId.
			this.PerformDesetupSyncRelatedEntity(_clientChartHeader, new global::System.ComponentModel.PropertyChangedEventHandler(OnClientChartHeaderPropertyChanged), "ClientChartHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAcccompanyRelations.ClientChartHeaderEntityUsingClhIdStatic, true, signalRelatedEntity, "Acccompanies", resetFKFields, new int[] { (int)AcccompanyFieldIndex.ClhId } );		
			// Cleared after unsubscribing so the handler is detached from the right object.
			_clientChartHeader = null;
		}
		

		/// <summary> setups the sync logic for member _clientChartHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncClientChartHeader(IEntityCore relatedEntity)
		{
			// Reference comparison against the held client chart header; equal means nothing to
			// do.
			if(_clientChartHeader!=relatedEntity)
			{		
				// Detaches the previous client chart header with both flags true.
				DesetupSyncClientChartHeader(true, true);
				// Direct cast to ClientChartHeaderEntity; any other type throws.
				_clientChartHeader = (ClientChartHeaderEntity)relatedEntity;
				// Registers with the ClhId relation and the true flag, mirroring
				// DesetupSyncClientChartHeader.
				this.PerformSetupSyncRelatedEntity(_clientChartHeader, new global::System.ComponentModel.PropertyChangedEventHandler(OnClientChartHeaderPropertyChanged), "ClientChartHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAcccompanyRelations.ClientChartHeaderEntityUsingClhIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for property changed events in related entity type ClientChartHeaderEntity</summary>
		/// <param name="sender">the object which fired the event.</param>
		/// <param name="e">PropertyChangedEventArgs instance containing the event data.</param>
		private void OnClientChartHeaderPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No property name has a case, so the handler is a no-op.
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Unhooks the Currency link, which is keyed by CoyCurr; with resetFKFields true, CoyCurr
		/// is the field reset, and no other field is touched.
		/// </summary>
		private void DesetupSyncCurrency(bool signalRelatedEntity, bool resetFKFields)
		{
			// The relation is the CoyCurr one, so it must match the relation used in
			// SetupSyncCurrency for the registration to be found.
			this.PerformDesetupSyncRelatedEntity(_currency, new global::System.ComponentModel.PropertyChangedEventHandler(OnCurrencyPropertyChanged), "Currency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAcccompanyRelations.CurrencyEntityUsingCoyCurrStatic, true, signalRelatedEntity, "Acccompanies", resetFKFields, new int[] { (int)AcccompanyFieldIndex.CoyCurr } );		
			// Nulled only after the library call has used the old currency reference.
			_currency = null;
		}
		

		/// <summary> setups the sync logic for member _currency</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCurrency(IEntityCore relatedEntity)
		{
			// Passing the currency already linked leaves CoyCurr and the subscription as they are.
			if(_currency!=relatedEntity)
			{		
				// Releases the previous currency and resets CoyCurr before the new one is stored.
				DesetupSyncCurrency(true, true);
				// Throws InvalidCastException for any type other than CurrencyEntity.
				_currency = (CurrencyEntity)relatedEntity;
				// Subscribes the new currency with the same handler method that Desetup removes.
				this.PerformSetupSyncRelatedEntity(_currency, new global::System.ComponentModel.PropertyChangedEventHandler(OnCurrencyPropertyChanged), "Currency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAcccompanyRelations.CurrencyEntityUsingCoyCurrStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for property changed events in related entity type CurrencyEntity</summary>
		/// <param name="sender">the object which fired the event.</param>
		/// <param name="e">PropertyChangedEventArgs instance containing the event data.</param>
		private void OnCurrencyPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Only the default case exists, so currency property changes have no effect here.
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Unhooks the UserOfficeDetail link, which is keyed by CoySourceId; that is the field
		/// reset when resetFKFields is true.
		/// </summary>
		private void DesetupSyncUserOfficeDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// Uses the CoySourceId relation with the true flag and the "Acccompanies"
			// back-reference name, like the other five field-keyed links.
			this.PerformDesetupSyncRelatedEntity(_userOfficeDetail, new global::System.ComponentModel.PropertyChangedEventHandler(OnUserOfficeDetailPropertyChanged), "UserOfficeDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAcccompanyRelations.UserOfficeDetailEntityUsingCoySourceIdStatic, true, signalRelatedEntity, "Acccompanies", resetFKFields, new int[] { (int)AcccompanyFieldIndex.CoySourceId } );		
			// Cleared after the call so the unsubscribe can reach the old object.
			_userOfficeDetail = null;
		}
		

		/// <summary> setups the sync logic for member _userOfficeDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserOfficeDetail(IEntityCore relatedEntity)
		{
			// Reference guard; the same instance passed twice does nothing the second time.
			if(_userOfficeDetail!=relatedEntity)
			{		
				// Drops the previous office detail and resets CoySourceId first.
				DesetupSyncUserOfficeDetail(true, true);
				// A non-UserOfficeDetailEntity argument throws InvalidCastException here.
				_userOfficeDetail = (UserOfficeDetailEntity)relatedEntity;
				// Registers the new office detail, pairing with DesetupSyncUserOfficeDetail.
				this.PerformSetupSyncRelatedEntity(_userOfficeDetail, new global::System.ComponentModel.PropertyChangedEventHandler(OnUserOfficeDetailPropertyChanged), "UserOfficeDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAcccompanyRelations.UserOfficeDetailEntityUsingCoySourceIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for property changed events in related entity type UserOfficeDetailEntity</summary>
		/// <param name="sender">the object which fired the event.</param>
		/// <param name="e">PropertyChangedEventArgs instance containing the event data.</param>
		private void OnUserOfficeDetailPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			// All property names hit the empty default case.
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Unhooks the InvoiceAccCompanyAPInhOrigin link, which runs through CoyId. Unlike the
		/// links above, the library is always given false for field reset, so the resetFKFields
		/// argument has no effect and CoyId is never cleared.
		/// </summary>
		private void DesetupSyncInvoiceAccCompanyAPInhOrigin(bool signalRelatedEntity, bool resetFKFields)
		{
			// The false flag and the singular "Acccompany" name set this link apart from the six
			// "Acccompanies" links; both must match what SetupSyncInvoiceAccCompanyAPInhOrigin
			// registers.
			this.PerformDesetupSyncRelatedEntity(_invoiceAccCompanyAPInhOrigin, new global::System.ComponentModel.PropertyChangedEventHandler(OnInvoiceAccCompanyAPInhOriginPropertyChanged), "InvoiceAccCompanyAPInhOrigin", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAcccompanyRelations.InvoiceAccCompanyAPInhOriginEntityUsingCoyIdStatic, false, signalRelatedEntity, "Acccompany", false, new int[] { (int)AcccompanyFieldIndex.CoyId } );		
			// Nulls the field after the library has unsubscribed from the old entity.
			_invoiceAccCompanyAPInhOrigin = null;
		}
		

		/// <summary> setups the sync logic for member _invoiceAccCompanyAPInhOrigin</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInvoiceAccCompanyAPInhOrigin(IEntityCore relatedEntity)
		{
			// Reference guard; re-setting the same instance is a no-op.
			if(_invoiceAccCompanyAPInhOrigin!=relatedEntity)
			{		
				// Passes true for both flags, but the reset flag is not forwarded by the Desetup
				// above, so only the signal to the old entity takes effect.
				DesetupSyncInvoiceAccCompanyAPInhOrigin(true, true);
				// Throws InvalidCastException for any type other than
				// InvoiceAccCompanyAPInhOriginEntity.
				_invoiceAccCompanyAPInhOrigin = (InvoiceAccCompanyAPInhOriginEntity)relatedEntity;
				// Registers with false, the value Desetup uses, and the CoyId relation.
				this.PerformSetupSyncRelatedEntity(_invoiceAccCompanyAPInhOrigin, new global::System.ComponentModel.PropertyChangedEventHandler(OnInvoiceAccCompanyAPInhOriginPropertyChanged), "InvoiceAccCompanyAPInhOrigin", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAcccompanyRelations.InvoiceAccCompanyAPInhOriginEntityUsingCoyIdStatic, false, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for property changed events in related entity type InvoiceAccCompanyAPInhOriginEntity</summary>
		/// <param name="sender">the object which fired the event.</param>
		/// <param name="e">PropertyChangedEventArgs instance containing the event data.</param>
		private void OnInvoiceAccCompanyAPInhOriginPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No cases: the handler does nothing for any property name.
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Unhooks the Invnumbers link, held as an InvoiceNumberEntity and tied through CoyId; the
		/// reset passed to the library is always false, whatever resetFKFields says.
		/// </summary>
		private void DesetupSyncInvnumbers(bool signalRelatedEntity, bool resetFKFields)
		{
			// The relation is InvoiceNumberEntityUsingCoyIdStatic while the member name given is
			// "Invnumbers"; both must stay as they are in SetupSyncInvnumbers for the pairing to
			// hold.
			this.PerformDesetupSyncRelatedEntity(_invnumbers, new global::System.ComponentModel.PropertyChangedEventHandler(OnInvnumbersPropertyChanged), "Invnumbers", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAcccompanyRelations.InvoiceNumberEntityUsingCoyIdStatic, false, signalRelatedEntity, "Acccompany", false, new int[] { (int)AcccompanyFieldIndex.CoyId } );		
			// Cleared after the unsubscribe has run.
			_invnumbers = null;
		}
		

		/// <summary> setups the sync logic for member _invnumbers</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInvnumbers(IEntityCore relatedEntity)
		{
			// Only a different instance triggers the swap below.
			if(_invnumbers!=relatedEntity)
			{		
				// Releases the previous invoice number entity; CoyId is left alone because the
				// reset is not forwarded.
				DesetupSyncInvnumbers(true, true);
				// Cast to InvoiceNumberEntity; other types throw.
				_invnumbers = (InvoiceNumberEntity)relatedEntity;
				// Registers with the false flag and an empty forwarded-field list.
				this.PerformSetupSyncRelatedEntity(_invnumbers, new global::System.ComponentModel.PropertyChangedEventHandler(OnInvnumbersPropertyChanged), "Invnumbers", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAcccompanyRelations.InvoiceNumberEntityUsingCoyIdStatic, false, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for property changed events in related entity type InvoiceNumberEntity</summary>
		/// <param name="sender">the object which fired the event.</param>
		/// <param name="e">PropertyChangedEventArgs instance containing the event data.</param>
		private void OnInvnumbersPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Every name reaches the empty default case, so nothing happens on change.
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Unhooks the InvoiceTemplateString link through CoyId; as with the other CoyId links, no
		/// field is reset regardless of resetFKFields.
		/// </summary>
		private void DesetupSyncInvoiceTemplateString(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same false flag and "Acccompany" name as the other CoyId links; the relation object
			// is the one SetupSyncInvoiceTemplateString registers.
			this.PerformDesetupSyncRelatedEntity(_invoiceTemplateString, new global::System.ComponentModel.PropertyChangedEventHandler(OnInvoiceTemplateStringPropertyChanged), "InvoiceTemplateString", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAcccompanyRelations.InvoiceTemplateStringEntityUsingCoyIdStatic, false, signalRelatedEntity, "Acccompany", false, new int[] { (int)AcccompanyFieldIndex.CoyId } );		
			// Nulled after the library call has used the old reference.
			_invoiceTemplateString = null;
		}
		

		/// <summary> setups the sync logic for member _invoiceTemplateString</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInvoiceTemplateString(IEntityCore relatedEntity)
		{
			// Same-instance check prevents a redundant unhook and rehook.
			if(_invoiceTemplateString!=relatedEntity)
			{		
				// Detaches the previous template string entity, signalling it.
				DesetupSyncInvoiceTemplateString(true, true);
				// Throws InvalidCastException for any type other than InvoiceTemplateStringEntity.
				_invoiceTemplateString = (InvoiceTemplateStringEntity)relatedEntity;
				// Subscribes with the handler below, which DesetupSyncInvoiceTemplateString later
				// detaches.
				this.PerformSetupSyncRelatedEntity(_invoiceTemplateString, new global::System.ComponentModel.PropertyChangedEventHandler(OnInvoiceTemplateStringPropertyChanged), "InvoiceTemplateString", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAcccompanyRelations.InvoiceTemplateStringEntityUsingCoyIdStatic, false, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for property changed events in related entity type InvoiceTemplateStringEntity</summary>
		/// <param name="sender">the object which fired the event.</param>
		/// <param name="e">PropertyChangedEventArgs instance containing the event data.</param>
		private void OnInvoiceTemplateStringPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Changes are ignored: the switch has only an empty default.
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Unhooks the VESINVNumber link through CoyId; the library always receives false for field
		/// reset, so CoyId survives the unlink.
		/// </summary>
		private void DesetupSyncVESINVNumber(bool signalRelatedEntity, bool resetFKFields)
		{
			// Passes the VESINVNumber relation, the false flag and the "Acccompany" name,
			// mirroring the registration in SetupSyncVESINVNumber.
			this.PerformDesetupSyncRelatedEntity(_vESINVNumber, new global::System.ComponentModel.PropertyChangedEventHandler(OnVESINVNumberPropertyChanged), "VESINVNumber", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAcccompanyRelations.VESINVNumberEntityUsingCoyIdStatic, false, signalRelatedEntity, "Acccompany", false, new int[] { (int)AcccompanyFieldIndex.CoyId } );		
			// Cleared last so the unsubscribe saw the old entity.
			_vESINVNumber = null;
		}
		

		/// <summary> setups the sync logic for member _vESINVNumber</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVESINVNumber(IEntityCore relatedEntity)
		{
			// Reference comparison: the swap runs only for a different instance.
			if(_vESINVNumber!=relatedEntity)
			{		
				// Drops the previous VESINVNumber link and signals it before the new entity is
				// stored.
				DesetupSyncVESINVNumber(true, true);
				_vESINVNumber = (VESINVNumberEntity)relatedEntity;
				// Registers the new entity with the false flag; the handler delegate matches the
				// one Desetup removes.
				this.PerformSetupSyncRelatedEntity(_vESINVNumber, new global::System.ComponentModel.PropertyChangedEventHandler(OnVESINVNumberPropertyChanged), "VESINVNumber", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAcccompanyRelations.VESINVNumberEntityUsingCoyIdStatic, false, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for property changed events in related entity type VESINVNumberEntity</summary>
		/// <param name="sender">the object which fired the event.</param>
		/// <param name="e">PropertyChangedEventArgs instance containing the event data.</param>
		private void OnVESINVNumberPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			// The empty default case means no VESINVNumber property change has any effect on this
			// entity.
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}
	}
}
