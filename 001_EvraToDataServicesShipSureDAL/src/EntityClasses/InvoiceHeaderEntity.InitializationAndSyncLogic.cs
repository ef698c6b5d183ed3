namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.ComponentModel;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	using System.Collections.Generic;

	/// <summary>
	/// Entity class which represents the entity 'InvoiceHeader'.<br/><br/>
	/// </summary>
	public partial class InvoiceHeaderEntity : CommonEntityBase
	{
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables() 
		{
			// Both dictionaries are rebuilt from scratch, so any custom property added before this
			// runs is dropped.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			// Each field gets its own dictionary instance. Sharing one would make a custom
			// property set on one field appear on all of them.
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// The keys are the entity's field names. A name added twice makes Add throw
			// ArgumentException, so each field appears only once.
			_fieldsCustomProperties.Add("AstId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Attribute", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuthLevel", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CebId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhAgentaccount", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhApcoy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhAptype", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhApvoucher", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhAuxgen1", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhCostCenter", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhDatePaid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhDatePaidAct", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhDatePaymentSelected", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhDatePost", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhDatePostAct", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhDateRec", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhDateRecAct", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhDateSettled", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhDateSettledAct", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhDateStatChg", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhDateStatChgAct", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhDateSupInv", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhDateSupPay", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhDebtorCode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhDiscountAmount", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhDloyVoucher", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhDocCode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhExported", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhIndid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhIsProformaInv", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhJournalType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhKidnumber", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhOrdBal", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhOrder", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhOrderNo", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhOrigin", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhOutstandingAmt", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhOutstandingBase", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhPayAccnt", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhPayMethod", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhPayNoteNum", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhPayRun", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhPayrunno", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhPayType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhPobalance", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhProjectId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhRechargeClient", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhRechargeCoy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhRechargeRead", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhRechargeType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhReference1", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhReference2", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhReference3", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhSalesOrderNo", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhSourceType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhStartedAsCommitment", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhStatus", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhSubType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhSupInv", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhText", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhTotalBase", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhTotalCurr", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhTotalEuro", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhTotalGrpCurr", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhTotalLocal", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhTotalUsd", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhTravelCode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhTravelDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhTravelRef", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhTravelVouch", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhVessel", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhVoucher", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhVoycode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsPartPayment", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MorId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrtId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtaId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Every field of the entity needs an entry here, including the link fields such as
			// CoyId, CmpId, CurId and MorId.
			_fieldsCustomProperties.Add("VoyId", fieldHashtable);
		}
		#endregion

		/// <summary> Returns a new relation predicate bucket which contains the filter to fetch the related entity of type 'OrderNoteEntity'.</summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoOrderNote()
		{
			// A new bucket is built on each call, so callers can add their own predicates without
			// affecting later calls.
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// The filter compares the order note's MorId with this header's MorId as it stands
			// now, including any change not yet saved.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(OrderNoteFields.MorId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.MorId));
			return bucket;
		}

		/// <summary> Returns a new relation predicate bucket which contains the filter to fetch the related entity of type 'UserDetailEntity'.</summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// The user is found by this header's InhCreatedBy value compared with UsrId.
			// InhUpdatedBy plays no part in this filter.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(UserDetailFields.UsrId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.InhCreatedBy));
			return bucket;
		}

		/// <summary> Returns a new relation predicate bucket which contains the filter to fetch the related entity of type 'PurchorderEntity'.</summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPurchorder()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// Both predicates go into the same expression, so a purchase order matches only when
			// CoyId and OrdOrderNo both equal this header's CoyId and InhOrder.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(PurchorderFields.CoyId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CoyId));
			// InhOrder, not InhOrderNo, is the value compared with the purchase order's order
			// number.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(PurchorderFields.OrdOrderNo, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.InhOrder));
			return bucket;
		}

		#pragma warning disable 1591
		/// <summary> Creates a new InvoiceHeaderEntity object using the associated entityfactory. Required for using databinding on entities.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a shared cache keyed by factory type, so repeated calls do
			// not build new factory instances.
			return EntityFactoryCache2.GetEntityFactory(typeof(InvoiceHeaderEntityFactory));
		}

		/// <summary> Adds the member collections to the queue. Used by DataBinding</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here (details, extra infos, part payments) must match the dequeue
			// order in GetFromMemberEntityCollectionsQueue. The base call runs first so its
			// collections sit ahead of this entity's in the shared queue.
			collectionsQueue.Enqueue(_invoiceDetails);
			collectionsQueue.Enqueue(_invoiceHDRExtraInfos);
			collectionsQueue.Enqueue(_invPartPaymentARs);
		}

		/// <summary> Gets the member collections from the queue. Used by DataBinding</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeue order must match the enqueue order in AddToMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue: details, extra infos, part payments. The base
			// class takes its entries first, so this call stays before the casts. Reordering any
			// one of these methods without the others assigns a collection to the wrong field, and
			// the cast then throws.
			_invoiceDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceDetailEntity>)collectionsQueue.Dequeue();
			_invoiceHDRExtraInfos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHDRExtraInfoEntity>)collectionsQueue.Dequeue();
			_invPartPaymentARs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoicePartPaymentArEntity>)collectionsQueue.Dequeue();
		}

		/// <summary> Determines whether the entity has member collections with contents</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// This checks only that each collection exists. An empty but created collection still
			// counts as populated.
			toReturn |= _invoiceDetails != null;
			toReturn |= _invoiceHDRExtraInfos != null;
			toReturn |= _invPartPaymentARs != null;
			// The base result is checked last, so any populated collection, here or in the base
			// class, makes the result true.
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member collections queue.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each line takes one flag from requiredQueue in the same fixed order as the other
			// queue methods. A false flag enqueues null rather than skipping, so the positions of
			// later collections stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHDRExtraInfoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceHDRExtraInfoEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoicePartPaymentArEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoicePartPaymentArEntityFactory))) : null);
		}

		/// <summary> Gets all related data objects of this entity, stored by property name.</summary>
		/// <returns>Dictionary with the related entities and collections per property name.</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			// The keys are the related property names. They must match those names because the
			// values are looked up by property name. Single-entity entries can be null when
			// nothing is loaded, and the collections are null when they were never created.
			var toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("Acccompany", _acccompany);
			toReturn.Add("AccountSourceType", _accountSourceType);
			toReturn.Add("InvoiceHeaderGroup", _invoiceHeaderGroup);
			toReturn.Add("InvoiceStatusCode", _invoiceStatusCode);
			toReturn.Add("JournalType", _journalType);
			toReturn.Add("PaymentType", _paymentType);
			toReturn.Add("Cmpcurr", _cmpcurr);
			toReturn.Add("Company", _company);
			toReturn.Add("CompanySalesInvoice", _companySalesInvoice);
			toReturn.Add("Department", _department);
			toReturn.Add("ENTPurchOrder", _eNTPurchOrder);
			toReturn.Add("OrderNote", _orderNote);
			toReturn.Add("UserDetail", _userDetail);
			// The three collection entries are the same fields handled by the member collection
			// queue methods above.
			toReturn.Add("InvoiceDetails", _invoiceDetails);
			toReturn.Add("InvoiceHDRExtraInfos", _invoiceHDRExtraInfos);
			toReturn.Add("InvPartPaymentARs", _invPartPaymentARs);
			toReturn.Add("Purchorder", _purchorder);
			return toReturn;
		}

		/// <summary> Performs the desetup part of the sync actions for related entity 'Acccompany'. Used by setter of related entity and Entity.RemoveRelatedEntity() code.</summary>
		/// <param name="signalRelatedEntity">if set to true it will call SignalRelatedEntity, otherwise it will call SignalRelatedEntityManyToOne on the previously set related entity.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the previously set related entity.</param>
		private void DesetupSyncAcccompany(bool signalRelatedEntity, bool resetFKFields)
		{
			// The int array lists the foreign key fields cleared when resetFKFields is true. For
			// this relation that is only CoyId. "InvoiceHeaders" is the property on the related
			// side that holds this entity.
			base.PerformDesetupSyncRelatedEntity(_acccompany, new PropertyChangedEventHandler(OnAcccompanyPropertyChanged), "Acccompany", StaticInvoiceHeaderRelations.AcccompanyEntityUsingCoyIdStatic, true, signalRelatedEntity, "InvoiceHeaders", resetFKFields, new int[] { (int)InvoiceHeaderFieldIndex.CoyId } );		
			// The field is cleared only after the base call, because that call needs the old
			// instance to unsubscribe the handler and signal it.
			_acccompany = null;
		}


		/// <summary> Sets the private member for the referenced entity and sets all related event handlers. Will unsubscribe from the current entity, if any.</summary>
		/// <param name="relatedEntity">Related entity to set</param>
		private void SetupSyncAcccompany(IEntityCore relatedEntity)
		{
			// Reference equality only. Re-setting the same instance returns here, so the foreign
			// key fields are not reset and no change signals are raised.
			if(_acccompany==relatedEntity)
			{
				return;
			}
			// The previous related entity must be released before the field is overwritten.
			// Desetup unsubscribes the handler, signals the old entity and resets the CoyId
			// foreign key. Assigning first would detach the new entity instead and leave the old
			// one holding this header in its InvoiceHeaders side.
			DesetupSyncAcccompany(true, true);
			_acccompany = (AcccompanyEntity)relatedEntity;
			// The empty string array means no fields of this entity are refreshed from the related
			// entity's properties. The handler below matches that by ignoring every property name.
			base.PerformSetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", StaticInvoiceHeaderRelations.AcccompanyEntityUsingCoyIdStatic, true, new string[] {  } );
		}


		/// <summary> Handles property changed events of related entity. Will set fields of this entity to signal changes by related entity, which are mapped onto fields of this entity.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event args</param>
		private void OnAcccompanyPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// No property of the related entity maps onto a field of this entity, so every change
			// falls to the default case. A mapped field would need both a case here and its name
			// in the setup call's string array.
			switch(e.PropertyName) {
				default:
					break;
			}
		}


		/// <summary> Performs the desetup part of the sync actions for related entity 'AccountSourceType'. Used by setter of related entity and Entity.RemoveRelatedEntity() code.</summary>
		/// <param name="signalRelatedEntity">if set to true it will call SignalRelatedEntity, otherwise it will call SignalRelatedEntityManyToOne on the previously set related entity.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the previously set related entity.</param>
		private void DesetupSyncAccountSourceType(bool signalRelatedEntity, bool resetFKFields)
		{
			// AstId is the foreign key field reset when the account source type link is removed.
			base.PerformDesetupSyncRelatedEntity(_accountSourceType, new PropertyChangedEventHandler(OnAccountSourceTypePropertyChanged), "AccountSourceType", StaticInvoiceHeaderRelations.AccountSourceTypeEntityUsingAstIdStatic, true, signalRelatedEntity, "InvoiceHeaders", resetFKFields, new int[] { (int)InvoiceHeaderFieldIndex.AstId } );		
			_accountSourceType = null;
		}


		/// <summary> Sets the private member for the referenced entity and sets all related event handlers. Will unsubscribe from the current entity, if any.</summary>
		/// <param name="relatedEntity">Related entity to set</param>
		private void SetupSyncAccountSourceType(IEntityCore relatedEntity)
		{
			if(_accountSourceType==relatedEntity)
			{
				return;
			}
			// The same rule applies as for Acccompany: unsubscribe and reset before the new
			// reference is stored.
			DesetupSyncAccountSourceType(true, true);
			_accountSourceType = (AccountSourceTypeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _accountSourceType, new PropertyChangedEventHandler( OnAccountSourceTypePropertyChanged ), "AccountSourceType", StaticInvoiceHeaderRelations.AccountSourceTypeEntityUsingAstIdStatic, true, new string[] {  } );
		}


		/// <summary> Handles property changed events of related entity. Will set fields of this entity to signal changes by related entity, which are mapped onto fields of this entity.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event args</param>
		private void OnAccountSourceTypePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName) {
				default:
					break;
			}
		}

		/// <summary> Performs the desetup part of the sync actions for related entity 'InvoiceHeaderGroup'. Used by setter of related entity and Entity.RemoveRelatedEntity() code.</summary>
		/// <param name="signalRelatedEntity">if set to true it will call SignalRelatedEntity, otherwise it will call SignalRelatedEntityManyToOne on the previously set related entity.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the previously set related entity.</param>
		private void DesetupSyncInvoiceHeaderGroup(bool signalRelatedEntity, bool resetFKFields)
		{
			// This relation is keyed on InhId, this entity's own identifier. The related side's
			// property is "InvoiceHeader" (singular), unlike the "InvoiceHeaders" name used by the
			// other relations in this class. A reset with resetFKFields true lists InhId as the
			// field to clear.
			base.PerformDesetupSyncRelatedEntity(_invoiceHeaderGroup, new PropertyChangedEventHandler(OnInvoiceHeaderGroupPropertyChanged), "InvoiceHeaderGroup", StaticInvoiceHeaderRelations.InvoiceHeaderGroupEntityUsingInhIdStatic, true, signalRelatedEntity, "InvoiceHeader", resetFKFields, new int[] { (int)InvoiceHeaderFieldIndex.InhId } );		
			_invoiceHeaderGroup = null;
		}


		/// <summary> Sets the private member for the referenced entity and sets all related event handlers. Will unsubscribe from the current entity, if any.</summary>
		/// <param name="relatedEntity">Related entity to set</param>
		private void SetupSyncInvoiceHeaderGroup(IEntityCore relatedEntity)
		{
			if(_invoiceHeaderGroup==relatedEntity)
			{
				return;
			}
			// The old group is released first. Passing true for resetFKFields lists InhId as the
			// field to reset, so this setter can touch this entity's own key field.
			DesetupSyncInvoiceHeaderGroup(true, true);
			_invoiceHeaderGroup = (InvoiceHeaderGroupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _invoiceHeaderGroup, new PropertyChangedEventHandler( OnInvoiceHeaderGroupPropertyChanged ), "InvoiceHeaderGroup", StaticInvoiceHeaderRelations.InvoiceHeaderGroupEntityUsingInhIdStatic, true, new string[] {  } );
		}


		/// <summary> Handles property changed events of related entity. Will set fields of this entity to signal changes by related entity, which are mapped onto fields of this entity.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event args</param>
		private void OnInvoiceHeaderGroupPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName) {
				default:
					break;
			}
		}


		/// <summary> Performs the desetup part of the sync actions for related entity 'InvoiceStatusCode'. Used by setter of related entity and Entity.RemoveRelatedEntity() code.</summary>
		/// <param name="signalRelatedEntity">if set to true it will call SignalRelatedEntity, otherwise it will call SignalRelatedEntityManyToOne on the previously set related entity.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the previously set related entity.</param>
		private void DesetupSyncInvoiceStatusCode(bool signalRelatedEntity, bool resetFKFields)
		{
			// InhStatus is the foreign key field reset when the status link is removed with
			// resetFKFields true.
			base.PerformDesetupSyncRelatedEntity(_invoiceStatusCode, new PropertyChangedEventHandler(OnInvoiceStatusCodePropertyChanged), "InvoiceStatusCode", StaticInvoiceHeaderRelations.InvoiceStatusCodeEntityUsingInhStatusStatic, true, signalRelatedEntity, "InvoiceHeaders", resetFKFields, new int[] { (int)InvoiceHeaderFieldIndex.InhStatus } );		
			_invoiceStatusCode = null;
		}


		/// <summary> Sets the private member for the referenced entity and sets all related event handlers. Will unsubscribe from the current entity, if any.</summary>
		/// <param name="relatedEntity">Related entity to set</param>
		private void SetupSyncInvoiceStatusCode(IEntityCore relatedEntity)
		{
			if(_invoiceStatusCode==relatedEntity)
			{
				return;
			}
			// The old status entity is released and InhStatus reset before the new one is stored.
			DesetupSyncInvoiceStatusCode(true, true);
			_invoiceStatusCode = (InvoiceStatusCodeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _invoiceStatusCode, new PropertyChangedEventHandler( OnInvoiceStatusCodePropertyChanged ), "InvoiceStatusCode", StaticInvoiceHeaderRelations.InvoiceStatusCodeEntityUsingInhStatusStatic, true, new string[] {  } );
		}


		/// <summary> Handles property changed events of related entity. Will set fields of this entity to signal changes by related entity, which are mapped onto fields of this entity.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event args</param>
		private void OnInvoiceStatusCodePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName) {
				default:
					break;
			}
		}


		/// <summary> Performs the desetup part of the sync actions for related entity 'JournalType'. Used by setter of related entity and Entity.RemoveRelatedEntity() code.</summary>
		/// <param name="signalRelatedEntity">if set to true it will call SignalRelatedEntity, otherwise it will call SignalRelatedEntityManyToOne on the previously set related entity.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the previously set related entity.</param>
		private void DesetupSyncJournalType(bool signalRelatedEntity, bool resetFKFields)
		{
			// InhJournalType is the foreign key field reset when the journal type link is removed.
			base.PerformDesetupSyncRelatedEntity(_journalType, new PropertyChangedEventHandler(OnJournalTypePropertyChanged), "JournalType", StaticInvoiceHeaderRelations.JournalTypeEntityUsingInhJournalTypeStatic, true, signalRelatedEntity, "InvoiceHeaders", resetFKFields, new int[] { (int)InvoiceHeaderFieldIndex.InhJournalType } );		
			_journalType = null;
		}


		/// <summary> Sets the private member for the referenced entity and sets all related event handlers. Will unsubscribe from the current entity, if any.</summary>
		/// <param name="relatedEntity">Related entity to set</param>
		private void SetupSyncJournalType(IEntityCore relatedEntity)
		{
			if(_journalType==relatedEntity)
			{
				return;
			}
			// The old journal type is released and InhJournalType reset before the new one is
			// stored.
			DesetupSyncJournalType(true, true);
			_journalType = (JournalTypeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _journalType, new PropertyChangedEventHandler( OnJournalTypePropertyChanged ), "JournalType", StaticInvoiceHeaderRelations.JournalTypeEntityUsingInhJournalTypeStatic, true, new string[] {  } );
		}


		/// <summary> Handles property changed events of related entity. Will set fields of this entity to signal changes by related entity, which are mapped onto fields of this entity.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event args</param>
		private void OnJournalTypePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName) {
				default:
					break;
			}
		}


		/// <summary> Performs the desetup part of the sync actions for related entity 'PaymentType'. Used by setter of related entity and Entity.RemoveRelatedEntity() code.</summary>
		/// <param name="signalRelatedEntity">if set to true it will call SignalRelatedEntity, otherwise it will call SignalRelatedEntityManyToOne on the previously set related entity.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the previously set related entity.</param>
		private void DesetupSyncPaymentType(bool signalRelatedEntity, bool resetFKFields)
		{
			// InhPayType is the foreign key field reset when the payment type link is removed.
			base.PerformDesetupSyncRelatedEntity(_paymentType, new PropertyChangedEventHandler(OnPaymentTypePropertyChanged), "PaymentType", StaticInvoiceHeaderRelations.PaymentTypeEntityUsingInhPayTypeStatic, true, signalRelatedEntity, "InvoiceHeaders", resetFKFields, new int[] { (int)InvoiceHeaderFieldIndex.InhPayType } );		
			_paymentType = null;
		}


		/// <summary> Sets the private member for the referenced entity and sets all related event handlers. Will unsubscribe from the current entity, if any.</summary>
		/// <param name="relatedEntity">Related entity to set</param>
		private void SetupSyncPaymentType(IEntityCore relatedEntity)
		{
			if(_paymentType==relatedEntity)
			{
				return;
			}
			// The old payment type is released and InhPayType reset before the new one is stored.
			DesetupSyncPaymentType(true, true);
			_paymentType = (PaymentTypeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _paymentType, new PropertyChangedEventHandler( OnPaymentTypePropertyChanged ), "PaymentType", StaticInvoiceHeaderRelations.PaymentTypeEntityUsingInhPayTypeStatic, true, new string[] {  } );
		}


		/// <summary> Handles property changed events of related entity. Will set fields of this entity to signal changes by related entity, which are mapped onto fields of this entity.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event args</param>
		private void OnPaymentTypePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName) {
				default:
					break;
			}
		}


		/// <summary> Performs the desetup part of the sync actions for related entity 'Cmpcurr'. Used by setter of related entity and Entity.RemoveRelatedEntity() code.</summary>
		/// <param name="signalRelatedEntity">if set to true it will call SignalRelatedEntity, otherwise it will call SignalRelatedEntityManyToOne on the previously set related entity.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the previously set related entity.</param>
		private void DesetupSyncCmpcurr(bool signalRelatedEntity, bool resetFKFields)
		{
			// This relation uses a two-part key. Both CmpId and CurId are listed, so a reset
			// clears both fields together and never leaves half of the key pointing at the old
			// row.
			base.PerformDesetupSyncRelatedEntity(_cmpcurr, new PropertyChangedEventHandler(OnCmpcurrPropertyChanged), "Cmpcurr", StaticInvoiceHeaderRelations.CmpcurrEntityUsingCmpIdCurIdStatic, true, signalRelatedEntity, "InvoiceHeaders", resetFKFields, new int[] { (int)InvoiceHeaderFieldIndex.CmpId, (int)InvoiceHeaderFieldIndex.CurId } );		
			_cmpcurr = null;
		}


		/// <summary> Sets the private member for the referenced entity and sets all related event handlers. Will unsubscribe from the current entity, if any.</summary>
		/// <param name="relatedEntity">Related entity to set</param>
		private void SetupSyncCmpcurr(IEntityCore relatedEntity)
		{
			if(_cmpcurr==relatedEntity)
			{
				return;
			}
			// The old entry is released and both CmpId and CurId reset before the new one is
			// stored.
			DesetupSyncCmpcurr(true, true);
			// The cast throws InvalidCastException if a non-null entity of another type is passed.
			// Null passes the cast and leaves the link empty after desetup.
			_cmpcurr = (CmpcurrEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _cmpcurr, new PropertyChangedEventHandler( OnCmpcurrPropertyChanged ), "Cmpcurr", StaticInvoiceHeaderRelations.CmpcurrEntityUsingCmpIdCurIdStatic, true, new string[] {  } );
		}


		/// <summary> Handles property changed events of related entity. Will set fields of this entity to signal changes by related entity, which are mapped onto fields of this entity.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event args</param>
		private void OnCmpcurrPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName) {
				default:
					break;
			}
		}
		#pragma warning restore 1591

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so code in
			// OnInitClassMembersComplete can rely on injected members being set.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
	}
}
