using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	///<summary>
	/// Entity class which represents the entity 'ENTPurchOrder'.<br/><br/>
	/// </summary>
	public partial class ENTPurchOrderEntity : CommonEntityBase
	{
				///<summary>
		/// Creates the internal management classes which hold the data for the member entity collections.
		///</summary>
		///<remarks>Is only called when the entity is deserialized.</remarks>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			// The base class takes its own entries from both queues first. Keep this call before
			// the Enqueue lines so the flags dequeued below line up with this entity's collections
			// and not with the base ones.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each Dequeue consumes one flag from requiredQueue, in this fixed order: invoice
			// headers, feedback ratings, invoice comparators, audit logs, order deliveries, order
			// lines, notes, manual delivery details, trackings, supplier orders, tech documents.
			// The order must match the order used when the collections were written. Reordering,
			// adding or dropping a line would pair each flag with the wrong collection type and
			// shift every later one. A false flag enqueues null rather than an empty collection,
			// so that slot stays unset after deserialization.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvoiceHeaderEntity>((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceHeaderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntPurchOrderReceiptFeedbackRatingEntity>((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntPurchOrderReceiptFeedbackRatingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntInvoiceComparatorEntity>((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntInvoiceComparatorEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENTOrderAuditLogEntity>((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTOrderAuditLogEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntOrderDeliveryEntity>((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntOrderDeliveryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENTOrderLineEntity>((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTOrderLineEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENTOrderNoteEntity>((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTOrderNoteEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntPurchManualDeliveryDetailEntity>((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntPurchManualDeliveryDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENTPurchOrderTrackingEntity>((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPurchOrderTrackingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENTSupOrderEntity>((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTSupOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENTTechDocumentEntity>((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTTechDocumentEntityFactory))) : null);
		}
		/// <summary> Gets all related entity objects and collections of this entity, keyed by name</summary>
		/// <returns>Dictionary with per name the related referenced data element</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			// This returns both the single related entities (the first twelve keys) and the
			// collection members (the rest). Values can be null when a reference is unset or a
			// collection was never created. Dictionary.Add throws on a duplicate key, so each name
			// must stay unique.
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("Acccompany", _acccompany);
			toReturn.Add("AccountMaster", _accountMaster);
			toReturn.Add("Company", _company);
			toReturn.Add("Department", _department);
			toReturn.Add("CompanyRejectionReason", _companyRejectionReason);
			// "EntOrderDelivery" (the single delivery reached through EodId) and
			// "EntOrderDeliveries" (the collection) are separate entries. Renaming one to match
			// the other would make Add throw.
			toReturn.Add("EntOrderDelivery", _entOrderDelivery);
			toReturn.Add("ENTOrderStage", _eNTOrderStage);
			toReturn.Add("EntPurchManualDeliveryDetail", _entPurchManualDeliveryDetail);
			toReturn.Add("ENTPURCHPARTICULAR", _eNTPURCHPARTICULAR);
			toReturn.Add("Project", _project);
			toReturn.Add("PurchAttributeLookup", _purchAttributeLookup);
			// Two references point at the same lookup type, so the second is told apart by the "1"
			// suffix. Both keys are needed.
			toReturn.Add("PurchAttributeLookup1", _purchAttributeLookup1);
			toReturn.Add("InvoiceHeader", _invoiceHeader);
			toReturn.Add("EntPurchOrderReceiptFeedbackRatings", _entPurchOrderReceiptFeedbackRatings);
			toReturn.Add("EntInvoiceComparator", _entInvoiceComparator);
			toReturn.Add("EntorderAuditLogs", _entorderAuditLogs);
			toReturn.Add("EntOrderDeliveries", _entOrderDeliveries);
			toReturn.Add("ENTOrderLines", _eNTOrderLines);
			toReturn.Add("ENTOrderNotes", _eNTOrderNotes);
			toReturn.Add("EntPurchManualDeliveryDetails", _entPurchManualDeliveryDetails);
			toReturn.Add("ENTPurchOrderTrackings", _eNTPurchOrderTrackings);
			toReturn.Add("ENTSupOrders", _eNTSupOrders);
			toReturn.Add("ENTTechDocuments", _eNTTechDocuments);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Injection runs before the completion hook, so code in OnInitClassMembersComplete can
			// rely on injected members already being present.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
				
		/// <summary>Sets up the internal hashtables which are used to serve custom property values, when the fieldname -> custom property relation has been specified.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// This is static and replaces both dictionaries outright, so calling it again drops
			// any custom properties added since.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();

			// Every field gets its own new, empty dictionary. Reusing one instance would make a
			// property added to one field appear on all of them. Dictionary.Add throws if a field
			// name is listed twice.
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EchId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EodId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EosId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoAccessoryWork", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoAmountBalance", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoAmountBalanceProposed", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoAmountBase", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoAmountCurr", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoAmountOrigin", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoAuoShortCode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoAuthLevel", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoAuxGen1", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoAuxGen2", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoAuxGen3", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoAuxVessel", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoBalanceCurr", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoBudgetReason", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoDateAuthorised", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoDateConfirmed", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoDateEntered", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoDateExpectDelivery", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoDateOriginated", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoDateReceived", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoDateStatus", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoDateSupplierDelivered", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoDeliveryDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoEnterBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoEstimate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoFreightBalance", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoFreightBalanceProposed", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoFreightCurr", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoHazard", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoHfmc1", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoHfmc3", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoJustification", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoLongTermStorage", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoMaterialDeclaration", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoNationality", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoNotes", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoOrderDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoOrderName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoOrderNo", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoOriginator", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoOwnerAuthorise", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoPaymentTerm", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoPieces", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoPrevBalance", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoPrevstatus", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoProjectNo", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoQualityAcceptable", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoRank", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoReceivedAmountCurr", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoRef", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoRequestAdditionalInfo", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoSeasonal", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoTotalCbm", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoTypeAppCerRec", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoTypeAppCerReq", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoVessel", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoWeight", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EppId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// PatIdOrderPriority and PatIdOrderType are the two fields behind the
			// PurchAttributeLookup and PurchAttributeLookup1 references.
			_fieldsCustomProperties.Add("PatIdOrderPriority", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PatIdOrderType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PmdId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsoId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SopId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SptId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _acccompany</summary>
		/// <param name="signalRelatedEntity">If set to true, it will subsequently signal the related entity that it is no longer synchronized.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncAcccompany(bool signalRelatedEntity, bool resetFKFields)
		{
			// The base call needs the current _acccompany to unhook the handler and, when
			// signalRelatedEntity is true, to remove this order from the "ENTPurchOrders" side.
			// That is why the field is cleared only afterwards. When resetFKFields is true, CoyId,
			// the field listed here, is reset.
			base.PerformDesetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPurchOrderRelations.AcccompanyEntityUsingCoyIdStatic, true, signalRelatedEntity, "ENTPurchOrders", resetFKFields, new int[] { (int)ENTPurchOrderFieldIndex.CoyId } );
			_acccompany = null;
		}
		
		/// <summary>setups the sync logic for member _acccompany</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAcccompany(IEntityCore relatedEntity)
		{
			// This is a reference comparison, so setting the same instance again does nothing and
			// does not reset CoyId or re-raise notifications.
			if(_acccompany!=relatedEntity)
			{		
				// The old company is detached first, with its back-reference removed and CoyId
				// reset, so this order is never registered on two companies at once.
				DesetupSyncAcccompany(true, true);
				// A null relatedEntity casts to null, so passing null leaves the reference cleared
				// after the detach above.
				_acccompany = (AcccompanyEntity)relatedEntity;
				// The field is assigned before this call because the base method works on the
				// newly set instance. The empty array means no property of the related entity is
				// watched.
				base.PerformSetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPurchOrderRelations.AcccompanyEntityUsingCoyIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which will be called when the related entity instance raised the PropertyChanged event.</summary>
		/// <param name="sender">Sender of the event.</param>
		/// <param name="e">Property changed event of the related entity.</param>
		private void OnAcccompanyPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// Only the default case is present, so no property change on the related company
			// affects this order.
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _accountMaster</summary>
		/// <param name="signalRelatedEntity">If set to true, it will subsequently signal the related entity that it is no longer synchronized.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncAccountMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			// The base call still needs _accountMaster here, so it is cleared only afterwards.
			// AccId is the foreign key reset when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPurchOrderRelations.AccountMasterEntityUsingAccIdStatic, true, signalRelatedEntity, "ENTPurchOrders", resetFKFields, new int[] { (int)ENTPurchOrderFieldIndex.AccId } );
			_accountMaster = null;
		}
		
		/// <summary>setups the sync logic for member _accountMaster</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccountMaster(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. Only a different instance triggers the
			// detach and attach below.
			if(_accountMaster!=relatedEntity)
			{		
				// Detaching first removes this order from the previous account's "ENTPurchOrders"
				// and resets AccId.
				DesetupSyncAccountMaster(true, true);
				_accountMaster = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPurchOrderRelations.AccountMasterEntityUsingAccIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which will be called when the related entity instance raised the PropertyChanged event.</summary>
		/// <param name="sender">Sender of the event.</param>
		/// <param name="e">Property changed event of the related entity.</param>
		private void OnAccountMasterPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will subsequently signal the related entity that it is no longer synchronized.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			// _company is still needed by the base call and is nulled after it. CmpId is the
			// foreign key reset when requested.
			base.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPurchOrderRelations.CompanyEntityUsingCmpIdStatic, true, signalRelatedEntity, "ENTPurchOrders", resetFKFields, new int[] { (int)ENTPurchOrderFieldIndex.CmpId } );
			_company = null;
		}
		
		/// <summary>setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			// Same-instance assignments skip the detach and attach entirely.
			if(_company!=relatedEntity)
			{		
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPurchOrderRelations.CompanyEntityUsingCmpIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which will be called when the related entity instance raised the PropertyChanged event.</summary>
		/// <param name="sender">Sender of the event.</param>
		/// <param name="e">Property changed event of the related entity.</param>
		private void OnCompanyPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _department</summary>
		/// <param name="signalRelatedEntity">If set to true, it will subsequently signal the related entity that it is no longer synchronized.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncDepartment(bool signalRelatedEntity, bool resetFKFields)
		{
			// The base call still needs _department, so it is cleared afterwards. DepId is the
			// foreign key reset when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity( _department, new PropertyChangedEventHandler( OnDepartmentPropertyChanged ), "Department", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPurchOrderRelations.DepartmentEntityUsingDepIdStatic, true, signalRelatedEntity, "ENTPurchOrders", resetFKFields, new int[] { (int)ENTPurchOrderFieldIndex.DepId } );
			_department = null;
		}
		
		/// <summary>setups the sync logic for member _department</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDepartment(IEntityCore relatedEntity)
		{
			// Same-instance assignments skip the detach and attach entirely.
			if(_department!=relatedEntity)
			{		
				DesetupSyncDepartment(true, true);
				_department = (DepartmentEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _department, new PropertyChangedEventHandler( OnDepartmentPropertyChanged ), "Department", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPurchOrderRelations.DepartmentEntityUsingDepIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which will be called when the related entity instance raised the PropertyChanged event.</summary>
		/// <param name="sender">Sender of the event.</param>
		/// <param name="e">Property changed event of the related entity.</param>
		private void OnDepartmentPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _companyRejectionReason</summary>
		/// <param name="signalRelatedEntity">If set to true, it will subsequently signal the related entity that it is no longer synchronized.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncCompanyRejectionReason(bool signalRelatedEntity, bool resetFKFields)
		{
			// This relation is keyed on EpoBudgetReason, not on an Id-named column. Resetting the
			// foreign key here therefore clears EpoBudgetReason.
			base.PerformDesetupSyncRelatedEntity( _companyRejectionReason, new PropertyChangedEventHandler( OnCompanyRejectionReasonPropertyChanged ), "CompanyRejectionReason", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPurchOrderRelations.CompanyRejectionReasonEntityUsingEpoBudgetReasonStatic, true, signalRelatedEntity, "ENTPurchOrders", resetFKFields, new int[] { (int)ENTPurchOrderFieldIndex.EpoBudgetReason } );
			_companyRejectionReason = null;
		}
		
		/// <summary>setups the sync logic for member _companyRejectionReason</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompanyRejectionReason(IEntityCore relatedEntity)
		{
			if(_companyRejectionReason!=relatedEntity)
			{		
				// Detaching the previous reason resets EpoBudgetReason before the new instance is
				// attached.
				DesetupSyncCompanyRejectionReason(true, true);
				_companyRejectionReason = (CompanyRejectionReasonEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _companyRejectionReason, new PropertyChangedEventHandler( OnCompanyRejectionReasonPropertyChanged ), "CompanyRejectionReason", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPurchOrderRelations.CompanyRejectionReasonEntityUsingEpoBudgetReasonStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which will be called when the related entity instance raised the PropertyChanged event.</summary>
		/// <param name="sender">Sender of the event.</param>
		/// <param name="e">Property changed event of the related entity.</param>
		private void OnCompanyRejectionReasonPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _entOrderDelivery</summary>
		/// <param name="signalRelatedEntity">If set to true, it will subsequently signal the related entity that it is no longer synchronized.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncEntOrderDelivery(bool signalRelatedEntity, bool resetFKFields)
		{
			// This single delivery reference is keyed on EodId. It is separate from the
			// EntOrderDeliveries collection, and detaching it leaves that collection untouched.
			base.PerformDesetupSyncRelatedEntity( _entOrderDelivery, new PropertyChangedEventHandler( OnEntOrderDeliveryPropertyChanged ), "EntOrderDelivery", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPurchOrderRelations.EntOrderDeliveryEntityUsingEodIdStatic, true, signalRelatedEntity, "ENTPurchOrders", resetFKFields, new int[] { (int)ENTPurchOrderFieldIndex.EodId } );
			_entOrderDelivery = null;
		}
		
		/// <summary>setups the sync logic for member _entOrderDelivery</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEntOrderDelivery(IEntityCore relatedEntity)
		{
			if(_entOrderDelivery!=relatedEntity)
			{		
				// Detaching first resets EodId and removes this order from the old delivery's
				// "ENTPurchOrders".
				DesetupSyncEntOrderDelivery(true, true);
				_entOrderDelivery = (EntOrderDeliveryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _entOrderDelivery, new PropertyChangedEventHandler( OnEntOrderDeliveryPropertyChanged ), "EntOrderDelivery", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPurchOrderRelations.EntOrderDeliveryEntityUsingEodIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which will be called when the related entity instance raised the PropertyChanged event.</summary>
		/// <param name="sender">Sender of the event.</param>
		/// <param name="e">Property changed event of the related entity.</param>
		private void OnEntOrderDeliveryPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _eNTOrderStage</summary>
		/// <param name="signalRelatedEntity">If set to true, it will subsequently signal the related entity that it is no longer synchronized.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncENTOrderStage(bool signalRelatedEntity, bool resetFKFields)
		{
			// _eNTOrderStage is still needed by the base call and is nulled after it. EosId is the
			// foreign key reset when requested.
			base.PerformDesetupSyncRelatedEntity( _eNTOrderStage, new PropertyChangedEventHandler( OnENTOrderStagePropertyChanged ), "ENTOrderStage", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPurchOrderRelations.ENTOrderStageEntityUsingEosIdStatic, true, signalRelatedEntity, "ENTPurchOrders", resetFKFields, new int[] { (int)ENTPurchOrderFieldIndex.EosId } );
			_eNTOrderStage = null;
		}
		
		/// <summary>setups the sync logic for member _eNTOrderStage</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncENTOrderStage(IEntityCore relatedEntity)
		{
			if(_eNTOrderStage!=relatedEntity)
			{		
				// Detaching the old stage resets EosId before the new one is attached.
				DesetupSyncENTOrderStage(true, true);
				_eNTOrderStage = (ENTOrderStageEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _eNTOrderStage, new PropertyChangedEventHandler( OnENTOrderStagePropertyChanged ), "ENTOrderStage", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPurchOrderRelations.ENTOrderStageEntityUsingEosIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which will be called when the related entity instance raised the PropertyChanged event.</summary>
		/// <param name="sender">Sender of the event.</param>
		/// <param name="e">Property changed event of the related entity.</param>
		private void OnENTOrderStagePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _entPurchManualDeliveryDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will subsequently signal the related entity that it is no longer synchronized.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncEntPurchManualDeliveryDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// This single reference is keyed on PmdId. It is separate from the
			// EntPurchManualDeliveryDetails collection.
			base.PerformDesetupSyncRelatedEntity( _entPurchManualDeliveryDetail, new PropertyChangedEventHandler( OnEntPurchManualDeliveryDetailPropertyChanged ), "EntPurchManualDeliveryDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPurchOrderRelations.EntPurchManualDeliveryDetailEntityUsingPmdIdStatic, true, signalRelatedEntity, "ENTPurchOrders", resetFKFields, new int[] { (int)ENTPurchOrderFieldIndex.PmdId } );
			_entPurchManualDeliveryDetail = null;
		}
		
		/// <summary>setups the sync logic for member _entPurchManualDeliveryDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEntPurchManualDeliveryDetail(IEntityCore relatedEntity)
		{
			if(_entPurchManualDeliveryDetail!=relatedEntity)
			{		
				// Detaching first resets PmdId and removes this order from the previous detail's
				// "ENTPurchOrders".
				DesetupSyncEntPurchManualDeliveryDetail(true, true);
				_entPurchManualDeliveryDetail = (EntPurchManualDeliveryDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _entPurchManualDeliveryDetail, new PropertyChangedEventHandler( OnEntPurchManualDeliveryDetailPropertyChanged ), "EntPurchManualDeliveryDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPurchOrderRelations.EntPurchManualDeliveryDetailEntityUsingPmdIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which will be called when the related entity instance raised the PropertyChanged event.</summary>
		/// <param name="sender">Sender of the event.</param>
		/// <param name="e">Property changed event of the related entity.</param>
		private void OnEntPurchManualDeliveryDetailPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
	}
}
