using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'InvoiceHeaderTemporary'.<br/><br/></summary>
	public partial class InvoiceHeaderTemporaryEntity : CommonEntityBase
	{
		/// <summary>Removes the sync logic for member _acccompany</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAcccompany(bool signalRelatedEntity, bool resetFKFields)
		{
			// The base call needs the current instance, so the member is cleared only after it
			// returns. Clearing it first would leave the old company still holding this header and
			// the handler still subscribed.
			base.PerformDesetupSyncRelatedEntity(_acccompany, new PropertyChangedEventHandler(OnAcccompanyPropertyChanged), "Acccompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderTemporaryRelations.AcccompanyEntityUsingCliCoyIdStatic, true, signalRelatedEntity, "InvoiceHeaderTemporaries", resetFKFields, new int[] { (int)InvoiceHeaderTemporaryFieldIndex.CliCoyId } );		
			_acccompany = null;
		}
		
		/// <summary> setups the sync logic for member _acccompany</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAcccompany(IEntityCore relatedEntity)
		{
			// Returning early when the same instance is assigned again matters. Without it, the
			// desetup call below would detach the link and clear CliCoyId, and the setup would
			// then attach the same entity again.
			if(_acccompany==relatedEntity)
			{
				return;
			}
			// The old company has to be detached first, with both flags true. That way the old
			// entity drops this header from its "InvoiceHeaderTemporaries" side and CliCoyId is
			// cleared before the new link is made. If the order were reversed, the new company
			// would be detached in place of the old one.
			DesetupSyncAcccompany(true, true);
			// A null relatedEntity casts to null without error, so the member stays null. Any
			// non-null entity that is not an AcccompanyEntity throws InvalidCastException here,
			// after the old link has already been removed.
			_acccompany = (AcccompanyEntity)relatedEntity;
			// The empty string array means no field of the related company is watched through this
			// back reference. The change handler therefore has nothing to react to.
			base.PerformSetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderTemporaryRelations.AcccompanyEntityUsingCliCoyIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are propagating through a back reference on the graph</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnAcccompanyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// The switch has only a default branch, so no property change on the linked company
			// affects this header. The handler still has to exist: it is the delegate subscribed
			// in setup and removed in desetup.
			string propertyName=e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _acccompanyDestinationCoy</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAcccompanyDestinationCoy(bool signalRelatedEntity, bool resetFKFields)
		{
			// The destination company shares AcccompanyEntity with the client and source links.
			// The relation, DstCoyId, and the reverse name
			// "InvoiceHeaderTemporariesDestinationCoy" keep it apart. Reusing the client relation
			// here would clear CliCoyId instead.
			base.PerformDesetupSyncRelatedEntity(_acccompanyDestinationCoy, new PropertyChangedEventHandler(OnAcccompanyDestinationCoyPropertyChanged), "AcccompanyDestinationCoy", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderTemporaryRelations.AcccompanyEntityUsingDstCoyIdStatic, true, signalRelatedEntity, "InvoiceHeaderTemporariesDestinationCoy", resetFKFields, new int[] { (int)InvoiceHeaderTemporaryFieldIndex.DstCoyId } );		
			_acccompanyDestinationCoy = null;
		}
		
		/// <summary> setups the sync logic for member _acccompanyDestinationCoy</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAcccompanyDestinationCoy(IEntityCore relatedEntity)
		{
			if(_acccompanyDestinationCoy==relatedEntity)
			{
				return;
			}
			// Detaching first clears DstCoyId and removes this header from the old company's
			// destination collection before the new company is linked.
			DesetupSyncAcccompanyDestinationCoy(true, true);
			_acccompanyDestinationCoy = (AcccompanyEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _acccompanyDestinationCoy, new PropertyChangedEventHandler( OnAcccompanyDestinationCoyPropertyChanged ), "AcccompanyDestinationCoy", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderTemporaryRelations.AcccompanyEntityUsingDstCoyIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are propagating through a back reference on the graph</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnAcccompanyDestinationCoyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propertyName=e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _acccompanySourceCoy</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAcccompanySourceCoy(bool signalRelatedEntity, bool resetFKFields)
		{
			// The source company is told apart by SrcCoyId and the reverse name
			// "InvoiceHeaderTemporariesSourceCoy". Only SrcCoyId is reset when resetFKFields is
			// true.
			base.PerformDesetupSyncRelatedEntity(_acccompanySourceCoy, new PropertyChangedEventHandler(OnAcccompanySourceCoyPropertyChanged), "AcccompanySourceCoy", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderTemporaryRelations.AcccompanyEntityUsingSrcCoyIdStatic, true, signalRelatedEntity, "InvoiceHeaderTemporariesSourceCoy", resetFKFields, new int[] { (int)InvoiceHeaderTemporaryFieldIndex.SrcCoyId } );		
			_acccompanySourceCoy = null;
		}
		
		/// <summary> setups the sync logic for member _acccompanySourceCoy</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAcccompanySourceCoy(IEntityCore relatedEntity)
		{
			if(_acccompanySourceCoy==relatedEntity)
			{
				return;
			}
			// Same order as the other links: detach and clear SrcCoyId, then cast and attach the
			// new company.
			DesetupSyncAcccompanySourceCoy(true, true);
			_acccompanySourceCoy = (AcccompanyEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _acccompanySourceCoy, new PropertyChangedEventHandler( OnAcccompanySourceCoyPropertyChanged ), "AcccompanySourceCoy", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderTemporaryRelations.AcccompanyEntityUsingSrcCoyIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are propagating through a back reference on the graph</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnAcccompanySourceCoyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propertyName=e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _bankDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBankDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// The bank detail link is reset through BadId only. With resetFKFields false, BadId
			// keeps its value after the link is dropped.
			base.PerformDesetupSyncRelatedEntity(_bankDetail, new PropertyChangedEventHandler(OnBankDetailPropertyChanged), "BankDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderTemporaryRelations.BankDetailEntityUsingBadIdStatic, true, signalRelatedEntity, "InvoiceHeaderTemporaries", resetFKFields, new int[] { (int)InvoiceHeaderTemporaryFieldIndex.BadId } );		
			_bankDetail = null;
		}
		
		/// <summary> setups the sync logic for member _bankDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBankDetail(IEntityCore relatedEntity)
		{
			if(_bankDetail==relatedEntity)
			{
				return;
			}
			// The old bank detail is released and BadId cleared before the new instance is stored.
			// A null argument leaves the header with no bank detail.
			DesetupSyncBankDetail(true, true);
			_bankDetail = (BankDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _bankDetail, new PropertyChangedEventHandler( OnBankDetailPropertyChanged ), "BankDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderTemporaryRelations.BankDetailEntityUsingBadIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are propagating through a back reference on the graph</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnBankDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propertyName=e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _invoiceCreditNoteReason</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInvoiceCreditNoteReason(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaching resets InvReasonId when asked to. The old reason is then signalled to drop
			// this header from its "InvoiceHeaderTemporaries" side.
			base.PerformDesetupSyncRelatedEntity(_invoiceCreditNoteReason, new PropertyChangedEventHandler(OnInvoiceCreditNoteReasonPropertyChanged), "InvoiceCreditNoteReason", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderTemporaryRelations.InvoiceCreditNoteReasonEntityUsingInvReasonIdStatic, true, signalRelatedEntity, "InvoiceHeaderTemporaries", resetFKFields, new int[] { (int)InvoiceHeaderTemporaryFieldIndex.InvReasonId } );		
			_invoiceCreditNoteReason = null;
		}
		
		/// <summary> setups the sync logic for member _invoiceCreditNoteReason</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInvoiceCreditNoteReason(IEntityCore relatedEntity)
		{
			if(_invoiceCreditNoteReason==relatedEntity)
			{
				return;
			}
			// The old reason is unlinked before the cast, so a bad argument type leaves the header
			// with no reason at all.
			DesetupSyncInvoiceCreditNoteReason(true, true);
			_invoiceCreditNoteReason = (InvoiceCreditNoteReasonEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _invoiceCreditNoteReason, new PropertyChangedEventHandler( OnInvoiceCreditNoteReasonPropertyChanged ), "InvoiceCreditNoteReason", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderTemporaryRelations.InvoiceCreditNoteReasonEntityUsingInvReasonIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are propagating through a back reference on the graph</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnInvoiceCreditNoteReasonPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propertyName=e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _invoiceDocument</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInvoiceDocument(bool signalRelatedEntity, bool resetFKFields)
		{
			// IndId is the only field cleared on reset. The document's own fields are not touched.
			base.PerformDesetupSyncRelatedEntity(_invoiceDocument, new PropertyChangedEventHandler(OnInvoiceDocumentPropertyChanged), "InvoiceDocument", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderTemporaryRelations.InvoiceDocumentEntityUsingIndIdStatic, true, signalRelatedEntity, "InvoiceHeaderTemporaries", resetFKFields, new int[] { (int)InvoiceHeaderTemporaryFieldIndex.IndId } );		
			_invoiceDocument = null;
		}
		
		/// <summary> setups the sync logic for member _invoiceDocument</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInvoiceDocument(IEntityCore relatedEntity)
		{
			if(_invoiceDocument==relatedEntity)
			{
				return;
			}
			// Reassigning a different document first clears IndId and unsubscribes from the old
			// document's notifications.
			DesetupSyncInvoiceDocument(true, true);
			_invoiceDocument = (InvoiceDocumentEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _invoiceDocument, new PropertyChangedEventHandler( OnInvoiceDocumentPropertyChanged ), "InvoiceDocument", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderTemporaryRelations.InvoiceDocumentEntityUsingIndIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are propagating through a back reference on the graph</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnInvoiceDocumentPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propertyName=e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _taxCode</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncTaxCode(bool signalRelatedEntity, bool resetFKFields)
		{
			// The tax code is linked through DefaultTaxCode rather than an Id-named field. That
			// column is what gets reset.
			base.PerformDesetupSyncRelatedEntity(_taxCode, new PropertyChangedEventHandler(OnTaxCodePropertyChanged), "TaxCode", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderTemporaryRelations.TaxCodeEntityUsingDefaultTaxCodeStatic, true, signalRelatedEntity, "InvoiceHeaderTemporaries", resetFKFields, new int[] { (int)InvoiceHeaderTemporaryFieldIndex.DefaultTaxCode } );		
			_taxCode = null;
		}
		
		/// <summary> setups the sync logic for member _taxCode</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncTaxCode(IEntityCore relatedEntity)
		{
			if(_taxCode==relatedEntity)
			{
				return;
			}
			// Detaching the old tax code clears DefaultTaxCode before the new one is cast and
			// attached.
			DesetupSyncTaxCode(true, true);
			_taxCode = (TaxCodeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _taxCode, new PropertyChangedEventHandler( OnTaxCodePropertyChanged ), "TaxCode", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderTemporaryRelations.TaxCodeEntityUsingDefaultTaxCodeStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are propagating through a back reference on the graph</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnTaxCodePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propertyName=e.PropertyName;
			switch(propertyName)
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
			// The client company link uses CliCmpId. It is independent of the client
			// AcccompanyEntity link on CliCoyId, so changing one does not clear the other.
			base.PerformDesetupSyncRelatedEntity(_company, new PropertyChangedEventHandler(OnCompanyPropertyChanged), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderTemporaryRelations.CompanyEntityUsingCliCmpIdStatic, true, signalRelatedEntity, "InvoiceHeaderTemporaries", resetFKFields, new int[] { (int)InvoiceHeaderTemporaryFieldIndex.CliCmpId } );		
			_company = null;
		}
		
		/// <summary> setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			if(_company==relatedEntity)
			{
				return;
			}
			// The old company drops this header and CliCmpId is cleared before the new company is
			// stored.
			DesetupSyncCompany(true, true);
			_company = (CompanyEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderTemporaryRelations.CompanyEntityUsingCliCmpIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are propagating through a back reference on the graph</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnCompanyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propertyName=e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _companyDestinationCompany</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompanyDestinationCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			// The destination CompanyEntity link is kept apart from the client and source ones by
			// DstCmpId and the reverse name "InvoiceHeaderTemporariesDestinationCompany".
			base.PerformDesetupSyncRelatedEntity(_companyDestinationCompany, new PropertyChangedEventHandler(OnCompanyDestinationCompanyPropertyChanged), "CompanyDestinationCompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderTemporaryRelations.CompanyEntityUsingDstCmpIdStatic, true, signalRelatedEntity, "InvoiceHeaderTemporariesDestinationCompany", resetFKFields, new int[] { (int)InvoiceHeaderTemporaryFieldIndex.DstCmpId } );		
			_companyDestinationCompany = null;
		}
		
		/// <summary> setups the sync logic for member _companyDestinationCompany</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompanyDestinationCompany(IEntityCore relatedEntity)
		{
			if(_companyDestinationCompany==relatedEntity)
			{
				return;
			}
			// The usual order applies: detach with signalling and FK reset, then cast, then
			// attach.
			DesetupSyncCompanyDestinationCompany(true, true);
			_companyDestinationCompany = (CompanyEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _companyDestinationCompany, new PropertyChangedEventHandler( OnCompanyDestinationCompanyPropertyChanged ), "CompanyDestinationCompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderTemporaryRelations.CompanyEntityUsingDstCmpIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are propagating through a back reference on the graph</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnCompanyDestinationCompanyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propertyName=e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _companySourceCompany</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompanySourceCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			// Only SrcCmpId is reset here. The source AcccompanyEntity link on SrcCoyId is
			// untouched.
			base.PerformDesetupSyncRelatedEntity(_companySourceCompany, new PropertyChangedEventHandler(OnCompanySourceCompanyPropertyChanged), "CompanySourceCompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderTemporaryRelations.CompanyEntityUsingSrcCmpIdStatic, true, signalRelatedEntity, "InvoiceHeaderTemporariesSourceCompany", resetFKFields, new int[] { (int)InvoiceHeaderTemporaryFieldIndex.SrcCmpId } );		
			_companySourceCompany = null;
		}
		
		/// <summary> setups the sync logic for member _companySourceCompany</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompanySourceCompany(IEntityCore relatedEntity)
		{
			if(_companySourceCompany==relatedEntity)
			{
				return;
			}
			// The previous source company is released first, so it no longer lists this header
			// once the new one is linked.
			DesetupSyncCompanySourceCompany(true, true);
			_companySourceCompany = (CompanyEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _companySourceCompany, new PropertyChangedEventHandler( OnCompanySourceCompanyPropertyChanged ), "CompanySourceCompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderTemporaryRelations.CompanyEntityUsingSrcCmpIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are propagating through a back reference on the graph</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnCompanySourceCompanyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propertyName=e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _currency</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCurrency(bool signalRelatedEntity, bool resetFKFields)
		{
			// CurId is cleared on reset. The currency entity itself is only signalled, not
			// changed.
			base.PerformDesetupSyncRelatedEntity(_currency, new PropertyChangedEventHandler(OnCurrencyPropertyChanged), "Currency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderTemporaryRelations.CurrencyEntityUsingCurIdStatic, true, signalRelatedEntity, "InvoiceHeaderTemporaries", resetFKFields, new int[] { (int)InvoiceHeaderTemporaryFieldIndex.CurId } );		
			_currency = null;
		}
		
		/// <summary> setups the sync logic for member _currency</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCurrency(IEntityCore relatedEntity)
		{
			if(_currency==relatedEntity)
			{
				return;
			}
			// The old currency is unlinked before the new one is set. Passing null leaves the
			// header with no currency and CurId reset.
			DesetupSyncCurrency(true, true);
			_currency = (CurrencyEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderTemporaryRelations.CurrencyEntityUsingCurIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are propagating through a back reference on the graph</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnCurrencyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propertyName=e.PropertyName;
			switch(propertyName)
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
			// DepId is the field reset when the department link is removed.
			base.PerformDesetupSyncRelatedEntity(_department, new PropertyChangedEventHandler(OnDepartmentPropertyChanged), "Department", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderTemporaryRelations.DepartmentEntityUsingDepIdStatic, true, signalRelatedEntity, "InvoiceHeaderTemporaries", resetFKFields, new int[] { (int)InvoiceHeaderTemporaryFieldIndex.DepId } );		
			_department = null;
		}
		
		/// <summary> setups the sync logic for member _department</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDepartment(IEntityCore relatedEntity)
		{
			if(_department==relatedEntity)
			{
				return;
			}
			// Detaching the old department first keeps it from keeping this header in its
			// collection after reassignment.
			DesetupSyncDepartment(true, true);
			_department = (DepartmentEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _department, new PropertyChangedEventHandler( OnDepartmentPropertyChanged ), "Department", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderTemporaryRelations.DepartmentEntityUsingDepIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are propagating through a back reference on the graph</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnDepartmentPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propertyName=e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _invoiceAddressPreamble</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInvoiceAddressPreamble(bool signalRelatedEntity, bool resetFKFields)
		{
			// For this link, and the note and mapping links below, the flag after the relation is
			// false and the FK reset argument is fixed at false. The resetFKFields parameter is
			// ignored, so InvId, this header's own key, is never cleared by detaching.
			base.PerformDesetupSyncRelatedEntity(_invoiceAddressPreamble, new PropertyChangedEventHandler(OnInvoiceAddressPreamblePropertyChanged), "InvoiceAddressPreamble", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderTemporaryRelations.InvoiceAddressPreambleEntityUsingInvIdStatic, false, signalRelatedEntity, "InvoiceHeaderTemporary", false, new int[] { (int)InvoiceHeaderTemporaryFieldIndex.InvId } );		
			_invoiceAddressPreamble = null;
		}
		
		/// <summary> setups the sync logic for member _invoiceAddressPreamble</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInvoiceAddressPreamble(IEntityCore relatedEntity)
		{
			if(_invoiceAddressPreamble==relatedEntity)
			{
				return;
			}
			// true, true is passed, but the preamble desetup ignores the reset flag, so InvId
			// survives.
			DesetupSyncInvoiceAddressPreamble(true, true);
			_invoiceAddressPreamble = (InvoiceAddressPreambleEntity)relatedEntity;
			// The false flag here must match the one passed in DesetupSyncInvoiceAddressPreamble.
			// If they differ, setup and desetup treat the relation from opposite sides.
			base.PerformSetupSyncRelatedEntity( _invoiceAddressPreamble, new PropertyChangedEventHandler( OnInvoiceAddressPreamblePropertyChanged ), "InvoiceAddressPreamble", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderTemporaryRelations.InvoiceAddressPreambleEntityUsingInvIdStatic, false, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are propagating through a back reference on the graph</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnInvoiceAddressPreamblePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propertyName=e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _reversedInvoiceHeaderTemporary</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncReversedInvoiceHeaderTemporary(bool signalRelatedEntity, bool resetFKFields)
		{
			// This link and _invoiceHeaderTemporary1 are the two ends of the same self-relation on
			// InvReversedInvId. Each names the other as its reverse property,
			// "InvoiceHeaderTemporary1" and "ReversedInvoiceHeaderTemporary". Renaming one without
			// the other breaks the back reference.
			base.PerformDesetupSyncRelatedEntity(_reversedInvoiceHeaderTemporary, new PropertyChangedEventHandler(OnReversedInvoiceHeaderTemporaryPropertyChanged), "ReversedInvoiceHeaderTemporary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderTemporaryRelations.InvoiceHeaderTemporaryEntityUsingInvReversedInvIdStatic, true, signalRelatedEntity, "InvoiceHeaderTemporary1", resetFKFields, new int[] { (int)InvoiceHeaderTemporaryFieldIndex.InvReversedInvId } );		
			_reversedInvoiceHeaderTemporary = null;
		}
		
		/// <summary> setups the sync logic for member _reversedInvoiceHeaderTemporary</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncReversedInvoiceHeaderTemporary(IEntityCore relatedEntity)
		{
			if(_reversedInvoiceHeaderTemporary==relatedEntity)
			{
				return;
			}
			// The relation points back to this same entity type, so the previous reversed invoice
			// is detached first. Its InvoiceHeaderTemporary1 side is then cleared before the new
			// one is attached.
			DesetupSyncReversedInvoiceHeaderTemporary(true, true);
			// A header can be assigned as its own reversed invoice. Nothing here prevents it, and
			// the identity check above only compares against the previous value.
			_reversedInvoiceHeaderTemporary = (InvoiceHeaderTemporaryEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _reversedInvoiceHeaderTemporary, new PropertyChangedEventHandler( OnReversedInvoiceHeaderTemporaryPropertyChanged ), "ReversedInvoiceHeaderTemporary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderTemporaryRelations.InvoiceHeaderTemporaryEntityUsingInvReversedInvIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are propagating through a back reference on the graph</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnReversedInvoiceHeaderTemporaryPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propertyName=e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _invoiceHeaderTemporary1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInvoiceHeaderTemporary1(bool signalRelatedEntity, bool resetFKFields)
		{
			// This side of the self-relation uses false and never resets fields, so the InvId
			// passed in is not cleared. InvReversedInvId is cleared only from the
			// ReversedInvoiceHeaderTemporary side.
			base.PerformDesetupSyncRelatedEntity(_invoiceHeaderTemporary1, new PropertyChangedEventHandler(OnInvoiceHeaderTemporary1PropertyChanged), "InvoiceHeaderTemporary1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderTemporaryRelations.InvoiceHeaderTemporaryEntityUsingInvReversedInvIdStatic, false, signalRelatedEntity, "ReversedInvoiceHeaderTemporary", false, new int[] { (int)InvoiceHeaderTemporaryFieldIndex.InvId } );		
			_invoiceHeaderTemporary1 = null;
		}
		
		/// <summary> setups the sync logic for member _invoiceHeaderTemporary1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInvoiceHeaderTemporary1(IEntityCore relatedEntity)
		{
			if(_invoiceHeaderTemporary1==relatedEntity)
			{
				return;
			}
			// The old header on the InvoiceHeaderTemporary1 side is detached before the cast. A
			// header of the wrong type therefore leaves this side empty.
			DesetupSyncInvoiceHeaderTemporary1(true, true);
			// The cast is to this same class. Any entity of another type throws
			// InvalidCastException after the previous link has been removed.
			_invoiceHeaderTemporary1 = (InvoiceHeaderTemporaryEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _invoiceHeaderTemporary1, new PropertyChangedEventHandler( OnInvoiceHeaderTemporary1PropertyChanged ), "InvoiceHeaderTemporary1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderTemporaryRelations.InvoiceHeaderTemporaryEntityUsingInvReversedInvIdStatic, false, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are propagating through a back reference on the graph</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnInvoiceHeaderTemporary1PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propertyName=e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _invoiceNote</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInvoiceNote(bool signalRelatedEntity, bool resetFKFields)
		{
			// The note hangs off InvId with the flag false. The reset flag is ignored and InvId is
			// never cleared by detaching.
			base.PerformDesetupSyncRelatedEntity(_invoiceNote, new PropertyChangedEventHandler(OnInvoiceNotePropertyChanged), "InvoiceNote", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderTemporaryRelations.InvoiceNoteEntityUsingInvIdStatic, false, signalRelatedEntity, "InvoiceHeaderTemporary", false, new int[] { (int)InvoiceHeaderTemporaryFieldIndex.InvId } );		
			_invoiceNote = null;
		}
		
		/// <summary> setups the sync logic for member _invoiceNote</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInvoiceNote(IEntityCore relatedEntity)
		{
			if(_invoiceNote==relatedEntity)
			{
				return;
			}
			// The old note is detached, and told to drop its "InvoiceHeaderTemporary" reference,
			// before the new note is stored.
			DesetupSyncInvoiceNote(true, true);
			_invoiceNote = (InvoiceNoteEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _invoiceNote, new PropertyChangedEventHandler( OnInvoiceNotePropertyChanged ), "InvoiceNote", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderTemporaryRelations.InvoiceNoteEntityUsingInvIdStatic, false, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are propagating through a back reference on the graph</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnInvoiceNotePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propertyName=e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _invoiceTemporaryCreditNoteReasonMapping</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInvoiceTemporaryCreditNoteReasonMapping(bool signalRelatedEntity, bool resetFKFields)
		{
			// This mapping link uses the InvId relation, and
			// _invoiceTemporaryCreditNoteReasonMapping1 uses the InvIdCredit relation. The two
			// stay separate even when both point at one mapping entity, each with its own reverse
			// name.
			base.PerformDesetupSyncRelatedEntity(_invoiceTemporaryCreditNoteReasonMapping, new PropertyChangedEventHandler(OnInvoiceTemporaryCreditNoteReasonMappingPropertyChanged), "InvoiceTemporaryCreditNoteReasonMapping", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderTemporaryRelations.InvoiceTemporaryCreditNoteReasonMappingEntityUsingInvIdStatic, false, signalRelatedEntity, "InvoiceHeaderTemporary", false, new int[] { (int)InvoiceHeaderTemporaryFieldIndex.InvId } );		
			_invoiceTemporaryCreditNoteReasonMapping = null;
		}
		
		/// <summary> setups the sync logic for member _invoiceTemporaryCreditNoteReasonMapping</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInvoiceTemporaryCreditNoteReasonMapping(IEntityCore relatedEntity)
		{
			if(_invoiceTemporaryCreditNoteReasonMapping==relatedEntity)
			{
				return;
			}
			// The old mapping is released first. InvId stays as it is because this desetup never
			// resets fields.
			DesetupSyncInvoiceTemporaryCreditNoteReasonMapping(true, true);
			_invoiceTemporaryCreditNoteReasonMapping = (InvoiceTemporaryCreditNoteReasonMappingEntity)relatedEntity;
			// The empty array means no field of the mapping is watched through the back reference.
			base.PerformSetupSyncRelatedEntity( _invoiceTemporaryCreditNoteReasonMapping, new PropertyChangedEventHandler( OnInvoiceTemporaryCreditNoteReasonMappingPropertyChanged ), "InvoiceTemporaryCreditNoteReasonMapping", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderTemporaryRelations.InvoiceTemporaryCreditNoteReasonMappingEntityUsingInvIdStatic, false, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are propagating through a back reference on the graph</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnInvoiceTemporaryCreditNoteReasonMappingPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propertyName=e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _invoiceTemporaryCreditNoteReasonMapping1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInvoiceTemporaryCreditNoteReasonMapping1(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse name "InvoiceHeaderTemporary1" is also used by the reversed-invoice
			// link. That one lives on a different entity type, so the names do not collide.
			base.PerformDesetupSyncRelatedEntity(_invoiceTemporaryCreditNoteReasonMapping1, new PropertyChangedEventHandler(OnInvoiceTemporaryCreditNoteReasonMapping1PropertyChanged), "InvoiceTemporaryCreditNoteReasonMapping1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderTemporaryRelations.InvoiceTemporaryCreditNoteReasonMappingEntityUsingInvIdCreditStatic, false, signalRelatedEntity, "InvoiceHeaderTemporary1", false, new int[] { (int)InvoiceHeaderTemporaryFieldIndex.InvId } );		
			_invoiceTemporaryCreditNoteReasonMapping1 = null;
		}
		
		/// <summary> setups the sync logic for member _invoiceTemporaryCreditNoteReasonMapping1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInvoiceTemporaryCreditNoteReasonMapping1(IEntityCore relatedEntity)
		{
			if(_invoiceTemporaryCreditNoteReasonMapping1==relatedEntity)
			{
				return;
			}
			// Detaching the old credit mapping signals its "InvoiceHeaderTemporary1" side, but
			// never changes InvId.
			DesetupSyncInvoiceTemporaryCreditNoteReasonMapping1(true, true);
			_invoiceTemporaryCreditNoteReasonMapping1 = (InvoiceTemporaryCreditNoteReasonMappingEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _invoiceTemporaryCreditNoteReasonMapping1, new PropertyChangedEventHandler( OnInvoiceTemporaryCreditNoteReasonMapping1PropertyChanged ), "InvoiceTemporaryCreditNoteReasonMapping1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderTemporaryRelations.InvoiceTemporaryCreditNoteReasonMappingEntityUsingInvIdCreditStatic, false, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are propagating through a back reference on the graph</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnInvoiceTemporaryCreditNoteReasonMapping1PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propertyName=e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}
	}
}
