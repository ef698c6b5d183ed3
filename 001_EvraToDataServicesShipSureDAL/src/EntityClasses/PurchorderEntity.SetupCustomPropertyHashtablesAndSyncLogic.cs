using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Purchorder'.<br/><br/></summary>
	public partial class PurchorderEntity : CommonEntityBase
	{
		private static void SetupCustomPropertyHashtables()
		{
			// Both dictionaries are recreated on every call, which replaces any values added
			// earlier. Calling this again discards custom properties set at runtime.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			// Dictionary.Add throws ArgumentException on a duplicate key, so every field name may
			// appear only once in this list.
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field needs its own empty dictionary. Reusing one instance would make a
			// property set on one field appear on every field that shares it.
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuthLevel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BgdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatalogSourceId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LastModifiedOnUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LongTermStorage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OdvId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OfhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdAccessoryWork", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdAgentDelivery", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdAmosDeptNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdAmosdKey", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdAmountBalance", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdAmountBalanceProposed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdAmountBase", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdAmountCurr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdAmountOrigin", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdApplicableForDryDock", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdAuxgen1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdAuxgen2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdAuxgen3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdAuxvessel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdBalanceCurr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdBudgetReason", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdClaims", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdCollected", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdCollectedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdDateAuthorised", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdDateConfirmed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdDateEntered", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdDateExpectDelivery", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdDateOriginated", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdDatePreviousExpectDelivery", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdDateReceived", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdDateStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdDateSupplierDelivered", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdDefectWorkOrderLinked", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdDelivery", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdDeliveryEnd", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdEnterBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdEnteredBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdEstimate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdExcludeBudget", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdExpectLocation", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdExported", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdExtOrderNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdFreight", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdFreightBalance", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdFreightBalanceProposed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdFreightCurr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdHazard", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// Lookups by field name are case-sensitive and must match the entity's field names
			// exactly. A field left out of this list has no entry.
			_fieldsCustomProperties.Add("OrdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdIsProformaRequested", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdJustification", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdMaterialDeclaration", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdNationality", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdNotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdNtcid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdOrderDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdOrderName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdOrderNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdOrderStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdOriginator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdOwnerAuthorise", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdPackagingBalance", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdPackagingBalanceProposed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdPackagingCurr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdPieces", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdPortReceived", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdPrevBalance", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdPrevstatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdPriorityJustification", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdProjectNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdQualityAcceptable", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdRank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdRef", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdRequestAdditionalInfo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdRollingPo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdSeasonal", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdStage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdStock", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdSupReference", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdTotalCbm", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdTracked", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdTransNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdTypeAppCerRec", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdTypeAppCerReq", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrtalteFenNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdWeight", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PatIdPriorityReason", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PaymentTerm", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PosId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SptId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VccShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdCatalogSource", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _acccompany</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAcccompany(bool signalRelatedEntity, bool resetFKFields)
		{
			// "Purchorders" names the member on the company that holds this order. With
			// signalRelatedEntity true, this order is removed from that side as well.
			// resetFKFields controls whether CoyId is cleared on this order.
			base.PerformDesetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPurchorderRelations.AcccompanyEntityUsingCoyIdStatic, true, signalRelatedEntity, "Purchorders", resetFKFields, new int[] { (int)PurchorderFieldIndex.CoyId } );
			// The field is cleared only after the base call, because that call needs the old
			// instance to unsubscribe the handler and signal the other side. The field is null
			// after every desetup, whatever the flags.
			_acccompany = null;
		}
		
		/// <summary>setups the sync logic for member _acccompany</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAcccompany(IEntityCore relatedEntity)
		{
			// This is a reference comparison. Passing the instance already attached does nothing,
			// so no event is re-subscribed and the foreign key is not reset. Passing null detaches
			// the current company and leaves the field null.
			if(_acccompany!=relatedEntity)
			{
				// The old entity must be detached before the field is overwritten. The desetup
				// call reads _acccompany to unhook its handler and reset CoyId, so reversing the
				// order would leave the old company subscribed and referencing this order.
				DesetupSyncAcccompany(true, true);
				// The cast throws InvalidCastException for any entity type other than
				// AcccompanyEntity. Null passes through.
				_acccompany = (AcccompanyEntity)relatedEntity;
				// The empty array means no property of the related company is mapped to a property
				// change on this order.
				base.PerformSetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPurchorderRelations.AcccompanyEntityUsingCoyIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of the related entity of type 'AcccompanyEntity'. These events are used to notify change of properties of this entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnAcccompanyPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Only the default branch exists, so every property change on the related company is
			// ignored. Add a case per property name to raise a change on this order.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _accountMaster</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAccountMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			// The account is linked through AccId, and with resetFKFields true that field is
			// cleared here.
			base.PerformDesetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPurchorderRelations.AccountMasterEntityUsingAccIdStatic, true, signalRelatedEntity, "Purchorders", resetFKFields, new int[] { (int)PurchorderFieldIndex.AccId } );
			_accountMaster = null;
		}
		
		/// <summary>setups the sync logic for member _accountMaster</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccountMaster(IEntityCore relatedEntity)
		{
			if(_accountMaster!=relatedEntity)
			{
				// Detach first so the old account loses its handler and this order before
				// _accountMaster is replaced. Reversing the order would leave the old account
				// subscribed.
				DesetupSyncAccountMaster(true, true);
				_accountMaster = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPurchorderRelations.AccountMasterEntityUsingAccIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of the related entity of type 'AccountMasterEntity'. These events are used to notify change of properties of this entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnAccountMasterPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Only the default branch exists, so account changes do not propagate to this order.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _catalogHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCatalogHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			// The catalogue is linked through CatId, which is a separate field from
			// CatalogSourceId and VlkIdCatalogSource. Only CatId is reset.
			base.PerformDesetupSyncRelatedEntity( _catalogHeader, new PropertyChangedEventHandler( OnCatalogHeaderPropertyChanged ), "CatalogHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPurchorderRelations.CatalogHeaderEntityUsingCatIdStatic, true, signalRelatedEntity, "Purchorders", resetFKFields, new int[] { (int)PurchorderFieldIndex.CatId } );
			_catalogHeader = null;
		}
		
		/// <summary>setups the sync logic for member _catalogHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCatalogHeader(IEntityCore relatedEntity)
		{
			if(_catalogHeader!=relatedEntity)
			{
				// Same order rule: the old catalogue is detached while _catalogHeader still points
				// at it.
				DesetupSyncCatalogHeader(true, true);
				_catalogHeader = (CatalogHeaderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _catalogHeader, new PropertyChangedEventHandler( OnCatalogHeaderPropertyChanged ), "CatalogHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPurchorderRelations.CatalogHeaderEntityUsingCatIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of the related entity of type 'CatalogHeaderEntity'. These events are used to notify change of properties of this entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnCatalogHeaderPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _cmpcurr</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCmpcurr(bool signalRelatedEntity, bool resetFKFields)
		{
			// The company-currency relation uses a composite key, so unsetting it resets both
			// CmpId and CurId when resetFKFields is true. CmpId is also the key of the Company
			// relation, so detaching Cmpcurr with resetFKFields also clears the value that Company
			// depends on. Keep both indexes in this array, in the order the relation defines its
			// key fields.
			base.PerformDesetupSyncRelatedEntity( _cmpcurr, new PropertyChangedEventHandler( OnCmpcurrPropertyChanged ), "Cmpcurr", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPurchorderRelations.CmpcurrEntityUsingCmpIdCurIdStatic, true, signalRelatedEntity, "Purchorders", resetFKFields, new int[] { (int)PurchorderFieldIndex.CmpId, (int)PurchorderFieldIndex.CurId } );
			_cmpcurr = null;
		}
		
		/// <summary>setups the sync logic for member _cmpcurr</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCmpcurr(IEntityCore relatedEntity)
		{
			if(_cmpcurr!=relatedEntity)
			{
				// Detach while _cmpcurr still holds the old entity. This resets both CmpId and
				// CurId before the new pair is applied.
				DesetupSyncCmpcurr(true, true);
				// Both the CmpId and CurId of the new entity feed this order's key fields through
				// the relation. An entity whose company differs from the attached Company leaves
				// the two relations pointing at different companies.
				_cmpcurr = (CmpcurrEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _cmpcurr, new PropertyChangedEventHandler( OnCmpcurrPropertyChanged ), "Cmpcurr", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPurchorderRelations.CmpcurrEntityUsingCmpIdCurIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of the related entity of type 'CmpcurrEntity'. These events are used to notify change of properties of this entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnCmpcurrPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Only the default branch exists, so changes on the company-currency pair, including
			// its key fields, are not propagated here.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			// CmpId is shared with the Cmpcurr relation. Resetting it here also breaks the foreign
			// key of any Cmpcurr still attached to this order, even though _cmpcurr itself stays
			// set.
			base.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPurchorderRelations.CompanyEntityUsingCmpIdStatic, true, signalRelatedEntity, "Purchorders", resetFKFields, new int[] { (int)PurchorderFieldIndex.CmpId } );
			_company = null;
		}
		
		/// <summary>setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			if(_company!=relatedEntity)
			{
				// Detach while _company still holds the old entity. Note that this resets CmpId,
				// which the Cmpcurr relation shares.
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPurchorderRelations.CompanyEntityUsingCmpIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of the related entity of type 'CompanyEntity'. These events are used to notify change of properties of this entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnCompanyPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _department</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDepartment(bool signalRelatedEntity, bool resetFKFields)
		{
			// The department is linked through DepId, and only that field is reset.
			base.PerformDesetupSyncRelatedEntity( _department, new PropertyChangedEventHandler( OnDepartmentPropertyChanged ), "Department", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPurchorderRelations.DepartmentEntityUsingDepIdStatic, true, signalRelatedEntity, "Purchorders", resetFKFields, new int[] { (int)PurchorderFieldIndex.DepId } );
			_department = null;
		}
		
		/// <summary>setups the sync logic for member _department</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDepartment(IEntityCore relatedEntity)
		{
			if(_department!=relatedEntity)
			{
				// Detach while _department still holds the old entity.
				DesetupSyncDepartment(true, true);
				_department = (DepartmentEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _department, new PropertyChangedEventHandler( OnDepartmentPropertyChanged ), "Department", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPurchorderRelations.DepartmentEntityUsingDepIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of the related entity of type 'DepartmentEntity'. These events are used to notify change of properties of this entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnDepartmentPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Only the default branch exists, so department changes are ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _companyRejectionReason</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompanyRejectionReason(bool signalRelatedEntity, bool resetFKFields)
		{
			// The rejection reason is reached through OrdBudgetReason, not through a field named
			// after the entity. Resetting foreign keys here clears OrdBudgetReason.
			base.PerformDesetupSyncRelatedEntity( _companyRejectionReason, new PropertyChangedEventHandler( OnCompanyRejectionReasonPropertyChanged ), "CompanyRejectionReason", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPurchorderRelations.CompanyRejectionReasonEntityUsingOrdBudgetReasonStatic, true, signalRelatedEntity, "Purchorders", resetFKFields, new int[] { (int)PurchorderFieldIndex.OrdBudgetReason } );
			_companyRejectionReason = null;
		}
		
		/// <summary>setups the sync logic for member _companyRejectionReason</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompanyRejectionReason(IEntityCore relatedEntity)
		{
			if(_companyRejectionReason!=relatedEntity)
			{
				// Detach while _companyRejectionReason still holds the old entity, which resets
				// OrdBudgetReason.
				DesetupSyncCompanyRejectionReason(true, true);
				// A CompanyRejectionReason assigned here also drives OrdBudgetReason, so setting
				// that field directly and setting this entity must agree.
				_companyRejectionReason = (CompanyRejectionReasonEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _companyRejectionReason, new PropertyChangedEventHandler( OnCompanyRejectionReasonPropertyChanged ), "CompanyRejectionReason", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPurchorderRelations.CompanyRejectionReasonEntityUsingOrdBudgetReasonStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of the related entity of type 'CompanyRejectionReasonEntity'. These events are used to notify change of properties of this entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnCompanyRejectionReasonPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _orderDelivery</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncOrderDelivery(bool signalRelatedEntity, bool resetFKFields)
		{
			// The delivery is linked only through OdvId. Resetting foreign keys clears OdvId on
			// this order.
			base.PerformDesetupSyncRelatedEntity( _orderDelivery, new PropertyChangedEventHandler( OnOrderDeliveryPropertyChanged ), "OrderDelivery", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPurchorderRelations.OrderDeliveryEntityUsingOdvIdStatic, true, signalRelatedEntity, "Purchorders", resetFKFields, new int[] { (int)PurchorderFieldIndex.OdvId } );
			_orderDelivery = null;
		}
		
		/// <summary>setups the sync logic for member _orderDelivery</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncOrderDelivery(IEntityCore relatedEntity)
		{
			if(_orderDelivery!=relatedEntity)
			{
				// Detach while _orderDelivery still holds the old entity.
				DesetupSyncOrderDelivery(true, true);
				_orderDelivery = (OrderDeliveryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _orderDelivery, new PropertyChangedEventHandler( OnOrderDeliveryPropertyChanged ), "OrderDelivery", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPurchorderRelations.OrderDeliveryEntityUsingOdvIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of the related entity of type 'OrderDeliveryEntity'. These events are used to notify change of properties of this entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnOrderDeliveryPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _orderFreightHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncOrderFreightHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			// The freight header is linked only through OfhId. Resetting foreign keys clears OfhId
			// on this order.
			base.PerformDesetupSyncRelatedEntity( _orderFreightHeader, new PropertyChangedEventHandler( OnOrderFreightHeaderPropertyChanged ), "OrderFreightHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPurchorderRelations.OrderFreightHeaderEntityUsingOfhIdStatic, true, signalRelatedEntity, "Purchorders", resetFKFields, new int[] { (int)PurchorderFieldIndex.OfhId } );
			_orderFreightHeader = null;
		}
		
		/// <summary>setups the sync logic for member _orderFreightHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncOrderFreightHeader(IEntityCore relatedEntity)
		{
			if(_orderFreightHeader!=relatedEntity)
			{
				// Detach while _orderFreightHeader still holds the old entity.
				DesetupSyncOrderFreightHeader(true, true);
				_orderFreightHeader = (OrderFreightHeaderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _orderFreightHeader, new PropertyChangedEventHandler( OnOrderFreightHeaderPropertyChanged ), "OrderFreightHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPurchorderRelations.OrderFreightHeaderEntityUsingOfhIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of the related entity of type 'OrderFreightHeaderEntity'. These events are used to notify change of properties of this entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnOrderFreightHeaderPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _project</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncProject(bool signalRelatedEntity, bool resetFKFields)
		{
			// The project relation uses OrdProjectNo as its foreign key, so detaching the project
			// with resetFKFields clears the order's project number.
			base.PerformDesetupSyncRelatedEntity( _project, new PropertyChangedEventHandler( OnProjectPropertyChanged ), "Project", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPurchorderRelations.ProjectEntityUsingOrdProjectNoStatic, true, signalRelatedEntity, "Purchorders", resetFKFields, new int[] { (int)PurchorderFieldIndex.OrdProjectNo } );
			_project = null;
		}
		
		/// <summary>setups the sync logic for member _project</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncProject(IEntityCore relatedEntity)
		{
			if(_project!=relatedEntity)
			{
				// Detach while _project still holds the old entity, which resets OrdProjectNo.
				DesetupSyncProject(true, true);
				_project = (ProjectEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _project, new PropertyChangedEventHandler( OnProjectPropertyChanged ), "Project", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPurchorderRelations.ProjectEntityUsingOrdProjectNoStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of the related entity of type 'ProjectEntity'. These events are used to notify change of properties of this entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnProjectPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _purchAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPurchAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// The priority reason lookup is linked through PatIdPriorityReason. Detaching it with
			// resetFKFields clears that field.
			base.PerformDesetupSyncRelatedEntity( _purchAttributeLookup, new PropertyChangedEventHandler( OnPurchAttributeLookupPropertyChanged ), "PurchAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPurchorderRelations.PurchAttributeLookupEntityUsingPatIdPriorityReasonStatic, true, signalRelatedEntity, "Purchorders", resetFKFields, new int[] { (int)PurchorderFieldIndex.PatIdPriorityReason } );
			_purchAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _purchAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPurchAttributeLookup(IEntityCore relatedEntity)
		{
			if(_purchAttributeLookup!=relatedEntity)
			{
				// Detach while _purchAttributeLookup still holds the old entity, which resets
				// PatIdPriorityReason.
				DesetupSyncPurchAttributeLookup(true, true);
				_purchAttributeLookup = (PurchAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _purchAttributeLookup, new PropertyChangedEventHandler( OnPurchAttributeLookupPropertyChanged ), "PurchAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPurchorderRelations.PurchAttributeLookupEntityUsingPatIdPriorityReasonStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of the related entity of type 'PurchAttributeLookupEntity'. These events are used to notify change of properties of this entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnPurchAttributeLookupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Only the default branch exists, so changes to the priority reason lookup are
			// ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
	}
}
