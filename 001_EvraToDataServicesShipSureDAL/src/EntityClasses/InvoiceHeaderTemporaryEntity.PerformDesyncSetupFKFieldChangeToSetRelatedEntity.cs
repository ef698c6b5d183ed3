/*
 * Restores, rewires and routes the relations of an InvoiceHeaderTemporaryEntity to its related
 * single entities and child collections. The deserializing constructor rebuilds the related fields
 * from SerializationInfo. It hooks this entity's OnEntityAfterSave onto each restored single
 * related entity, then calls FixupDeserialization. The other overrides dispatch on a field index
 * or a name string. A changed foreign key field drops the sync with the related entity it points
 * at. A property or field name is turned into an assignment, a collection Add, a SetupSync call or
 * a RelationCollection. The same name strings recur in SetRelatedEntityProperty,
 * GetRelationsForField and SetRelatedEntity, so a relation renamed in one switch must be renamed
 * in all of them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'InvoiceHeaderTemporary'.<br/><br/></summary>
	public partial class InvoiceHeaderTemporaryEntity : CommonEntityBase
	{

		/// <inheritdoc/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InvoiceHeaderTemporaryEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// The validation rule map starts out empty in every optimization mode, because nothing
			// below reads it from the serialized data; any rules must be added again after
			// deserialization.
			_validationRules = new Dictionary<string, Func<string>>();
			// Related data is read here only when the optimization is anything other than Fast. In
			// Fast mode the fields stay unset and FixupDeserialization is not called from this
			// constructor.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Each value is fetched by a key equal to the field name and cast to its declared
				// type. SerializationInfo.GetValue throws SerializationException if the key is
				// absent, so these strings must match the keys the data was written under.
				_fNRechargeRecoverySupportingDocs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNRechargeRecoverySupportingDocEntity>) info.GetValue("_fNRechargeRecoverySupportingDocs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNRechargeRecoverySupportingDocEntity>));
				_invoiceCurrencyOverrides = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceCurrencyOverrideEntity>) info.GetValue("_invoiceCurrencyOverrides", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceCurrencyOverrideEntity>));
				_invoiceDetailTemporaries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceDetailTemporaryEntity>) info.GetValue("_invoiceDetailTemporaries", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceDetailTemporaryEntity>));
				_invoiceHeaderTemporaryAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderTemporaryAuditLogEntity>) info.GetValue("_invoiceHeaderTemporaryAuditLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderTemporaryAuditLogEntity>));
				_invoiceMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceMappingEntity>) info.GetValue("_invoiceMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceMappingEntity>));
				// Both mapping collections hold InvoiceMappingEntity. GetRelationsForField tells
				// them apart: InvoiceMappings relates through InvId and InvoiceMappings1 through
				// ToInvId.
				_invoiceMappings1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceMappingEntity>) info.GetValue("_invoiceMappings1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceMappingEntity>));
				_invoicePreCodeGroupMembers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoicePreCodeGroupMemberEntity>) info.GetValue("_invoicePreCodeGroupMembers", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoicePreCodeGroupMemberEntity>));
				_invoiceSupportingDocuments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceSupportingDocumentEntity>) info.GetValue("_invoiceSupportingDocuments", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceSupportingDocumentEntity>));
				_invoiceTemporaryAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceTemporaryAuditLogEntity>) info.GetValue("_invoiceTemporaryAuditLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceTemporaryAuditLogEntity>));
				// A single related entity may come back null when none was set at serialization
				// time. Only a non-null one gets an AfterSave subscription, which is why each read
				// below is followed by a null check.
				_acccompany = (AcccompanyEntity) info.GetValue("_acccompany", typeof(AcccompanyEntity));
				if(_acccompany!=null)
				{
					// Subscribing means this entity's OnEntityAfterSave runs when the related
					// entity raises AfterSave; without it, this entity would not be told of saves
					// made after deserialization.
					_acccompany.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// AcccompanyDestinationCoy and AcccompanySourceCoy are further AcccompanyEntity
				// references besides Acccompany, related through DstCoyId and SrcCoyId rather than
				// CliCoyId.
				_acccompanyDestinationCoy = (AcccompanyEntity) info.GetValue("_acccompanyDestinationCoy", typeof(AcccompanyEntity));
				if(_acccompanyDestinationCoy!=null)
				{
					_acccompanyDestinationCoy.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_acccompanySourceCoy = (AcccompanyEntity) info.GetValue("_acccompanySourceCoy", typeof(AcccompanyEntity));
				if(_acccompanySourceCoy!=null)
				{
					_acccompanySourceCoy.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_bankDetail = (BankDetailEntity) info.GetValue("_bankDetail", typeof(BankDetailEntity));
				if(_bankDetail!=null)
				{
					_bankDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_invoiceCreditNoteReason = (InvoiceCreditNoteReasonEntity) info.GetValue("_invoiceCreditNoteReason", typeof(InvoiceCreditNoteReasonEntity));
				if(_invoiceCreditNoteReason!=null)
				{
					_invoiceCreditNoteReason.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_invoiceDocument = (InvoiceDocumentEntity) info.GetValue("_invoiceDocument", typeof(InvoiceDocumentEntity));
				if(_invoiceDocument!=null)
				{
					_invoiceDocument.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_taxCode = (TaxCodeEntity) info.GetValue("_taxCode", typeof(TaxCodeEntity));
				if(_taxCode!=null)
				{
					_taxCode.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// The three CompanyEntity references mirror the three AcccompanyEntity ones, using
				// CliCmpId, DstCmpId and SrcCmpId respectively.
				_company = (CompanyEntity) info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					_company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_companyDestinationCompany = (CompanyEntity) info.GetValue("_companyDestinationCompany", typeof(CompanyEntity));
				if(_companyDestinationCompany!=null)
				{
					_companyDestinationCompany.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_companySourceCompany = (CompanyEntity) info.GetValue("_companySourceCompany", typeof(CompanyEntity));
				if(_companySourceCompany!=null)
				{
					_companySourceCompany.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_currency = (CurrencyEntity) info.GetValue("_currency", typeof(CurrencyEntity));
				if(_currency!=null)
				{
					_currency.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_department = (DepartmentEntity) info.GetValue("_department", typeof(DepartmentEntity));
				if(_department!=null)
				{
					_department.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_invoiceAddressPreamble = (InvoiceAddressPreambleEntity) info.GetValue("_invoiceAddressPreamble", typeof(InvoiceAddressPreambleEntity));
				if(_invoiceAddressPreamble!=null)
				{
					_invoiceAddressPreamble.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// The entity refers to its own type twice; per GetRelationsForField,
				// ReversedInvoiceHeaderTemporary is matched through InvId and
				// InvoiceHeaderTemporary1 through InvReversedInvId.
				_reversedInvoiceHeaderTemporary = (InvoiceHeaderTemporaryEntity) info.GetValue("_reversedInvoiceHeaderTemporary", typeof(InvoiceHeaderTemporaryEntity));
				if(_reversedInvoiceHeaderTemporary!=null)
				{
					_reversedInvoiceHeaderTemporary.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_invoiceHeaderTemporary1 = (InvoiceHeaderTemporaryEntity) info.GetValue("_invoiceHeaderTemporary1", typeof(InvoiceHeaderTemporaryEntity));
				if(_invoiceHeaderTemporary1!=null)
				{
					_invoiceHeaderTemporary1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_invoiceNote = (InvoiceNoteEntity) info.GetValue("_invoiceNote", typeof(InvoiceNoteEntity));
				if(_invoiceNote!=null)
				{
					_invoiceNote.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// The two credit note reason mappings share a type and are distinguished by their
				// relation, InvId for the first and InvIdCredit for the second.
				_invoiceTemporaryCreditNoteReasonMapping = (InvoiceTemporaryCreditNoteReasonMappingEntity) info.GetValue("_invoiceTemporaryCreditNoteReasonMapping", typeof(InvoiceTemporaryCreditNoteReasonMappingEntity));
				if(_invoiceTemporaryCreditNoteReasonMapping!=null)
				{
					_invoiceTemporaryCreditNoteReasonMapping.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_invoiceTemporaryCreditNoteReasonMapping1 = (InvoiceTemporaryCreditNoteReasonMappingEntity) info.GetValue("_invoiceTemporaryCreditNoteReasonMapping1", typeof(InvoiceTemporaryCreditNoteReasonMappingEntity));
				if(_invoiceTemporaryCreditNoteReasonMapping1!=null)
				{
					_invoiceTemporaryCreditNoteReasonMapping1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_invoiceTemporaryOrigin = (InvoiceTemporaryOriginEntity) info.GetValue("_invoiceTemporaryOrigin", typeof(InvoiceTemporaryOriginEntity));
				if(_invoiceTemporaryOrigin!=null)
				{
					_invoiceTemporaryOrigin.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_invoiceTemporaryVoidReason = (InvoiceTemporaryVoidReasonEntity) info.GetValue("_invoiceTemporaryVoidReason", typeof(InvoiceTemporaryVoidReasonEntity));
				if(_invoiceTemporaryVoidReason!=null)
				{
					_invoiceTemporaryVoidReason.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs only after every field above has been assigned, and receives the shared
				// field info provider from FieldInfoProviderSingleton.GetInstance().
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field has been changed. This method will desync the current related
		/// entities and setup a new sync, if possible</summary>
		/// <param name="fieldIndex">Index of the field which value was changed and which is a foreign key field</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// The raw index is cast to the field index enum. Exactly thirteen foreign key fields
			// are handled here, each mapped to the one related entity whose relation is keyed on
			// it.
			switch((InvoiceHeaderTemporaryFieldIndex)fieldIndex)
			{
				// BadId is the field named in Relations.BankDetailEntityUsingBadId, so changing it
				// drops the current BankDetail sync.
				case InvoiceHeaderTemporaryFieldIndex.BadId:
					// Every case passes the same arguments (true, false) to its DesetupSync
					// method; only the chosen relation differs between cases.
					DesetupSyncBankDetail(true, false);
					break;
				case InvoiceHeaderTemporaryFieldIndex.CliCmpId:
					DesetupSyncCompany(true, false);
					break;
				// CliCoyId and CliCmpId pick different related types: CliCoyId goes to Acccompany
				// and CliCmpId to Company, and the Dst and Src pairs below follow the same split.
				case InvoiceHeaderTemporaryFieldIndex.CliCoyId:
					DesetupSyncAcccompany(true, false);
					break;
				case InvoiceHeaderTemporaryFieldIndex.CurId:
					DesetupSyncCurrency(true, false);
					break;
				// DefaultTaxCode is the foreign key for TaxCode, matching
				// Relations.TaxCodeEntityUsingDefaultTaxCode.
				case InvoiceHeaderTemporaryFieldIndex.DefaultTaxCode:
					DesetupSyncTaxCode(true, false);
					break;
				case InvoiceHeaderTemporaryFieldIndex.DepId:
					DesetupSyncDepartment(true, false);
					break;
				case InvoiceHeaderTemporaryFieldIndex.DstCmpId:
					DesetupSyncCompanyDestinationCompany(true, false);
					break;
				case InvoiceHeaderTemporaryFieldIndex.DstCoyId:
					DesetupSyncAcccompanyDestinationCoy(true, false);
					break;
				case InvoiceHeaderTemporaryFieldIndex.IndId:
					DesetupSyncInvoiceDocument(true, false);
					break;
				case InvoiceHeaderTemporaryFieldIndex.InvReasonId:
					DesetupSyncInvoiceCreditNoteReason(true, false);
					break;
				// InvReversedInvId is routed to the ReversedInvoiceHeaderTemporary sync.
				case InvoiceHeaderTemporaryFieldIndex.InvReversedInvId:
					DesetupSyncReversedInvoiceHeaderTemporary(true, false);
					break;
				case InvoiceHeaderTemporaryFieldIndex.SrcCmpId:
					DesetupSyncCompanySourceCompany(true, false);
					break;
				case InvoiceHeaderTemporaryFieldIndex.SrcCoyId:
					DesetupSyncAcccompanySourceCoy(true, false);
					break;
				// Any other index falls back to the base class. That includes fields that are not
				// foreign keys and relations such as InvoiceNote, which have no foreign key field
				// listed here.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The name is compared with C#'s ordinal, case-sensitive string switch, so
			// "bankDetail" would miss and fall through to the default. Single-valued relations are
			// assigned through their public properties, while plural names append to a collection.
			switch(propertyName)
			{
				case "Acccompany":
					// The cast throws InvalidCastException if the supplied entity is of another
					// type; a null entity casts to null without error.
					Acccompany = (AcccompanyEntity)entity;
					break;
				case "AcccompanyDestinationCoy":
					AcccompanyDestinationCoy = (AcccompanyEntity)entity;
					break;
				case "AcccompanySourceCoy":
					AcccompanySourceCoy = (AcccompanyEntity)entity;
					break;
				case "BankDetail":
					BankDetail = (BankDetailEntity)entity;
					break;
				case "InvoiceCreditNoteReason":
					InvoiceCreditNoteReason = (InvoiceCreditNoteReasonEntity)entity;
					break;
				case "InvoiceDocument":
					InvoiceDocument = (InvoiceDocumentEntity)entity;
					break;
				case "TaxCode":
					TaxCode = (TaxCodeEntity)entity;
					break;
				case "Company":
					Company = (CompanyEntity)entity;
					break;
				case "CompanyDestinationCompany":
					CompanyDestinationCompany = (CompanyEntity)entity;
					break;
				case "CompanySourceCompany":
					CompanySourceCompany = (CompanyEntity)entity;
					break;
				case "Currency":
					Currency = (CurrencyEntity)entity;
					break;
				case "Department":
					Department = (DepartmentEntity)entity;
					break;
				case "FNRechargeRecoverySupportingDocs":
					// Collections are appended to, not replaced, so each fetched child is added to
					// whatever the collection already holds.
					this.FNRechargeRecoverySupportingDocs.Add((FNRechargeRecoverySupportingDocEntity)entity);
					break;
				case "InvoiceCurrencyOverrides":
					this.InvoiceCurrencyOverrides.Add((InvoiceCurrencyOverrideEntity)entity);
					break;
				case "InvoiceDetailTemporaries":
					this.InvoiceDetailTemporaries.Add((InvoiceDetailTemporaryEntity)entity);
					break;
				case "InvoiceHeaderTemporaryAuditLogs":
					this.InvoiceHeaderTemporaryAuditLogs.Add((InvoiceHeaderTemporaryAuditLogEntity)entity);
					break;
				case "InvoiceMappings":
					this.InvoiceMappings.Add((InvoiceMappingEntity)entity);
					break;
				// InvoiceMappings1 is a second collection of the same entity type, filled
				// separately from InvoiceMappings.
				case "InvoiceMappings1":
					this.InvoiceMappings1.Add((InvoiceMappingEntity)entity);
					break;
				case "InvoicePreCodeGroupMembers":
					this.InvoicePreCodeGroupMembers.Add((InvoicePreCodeGroupMemberEntity)entity);
					break;
				case "InvoiceSupportingDocuments":
					this.InvoiceSupportingDocuments.Add((InvoiceSupportingDocumentEntity)entity);
					break;
				case "InvoiceTemporaryAuditLogs":
					this.InvoiceTemporaryAuditLogs.Add((InvoiceTemporaryAuditLogEntity)entity);
					break;
				case "InvoiceAddressPreamble":
					InvoiceAddressPreamble = (InvoiceAddressPreambleEntity)entity;
					break;
				case "ReversedInvoiceHeaderTemporary":
					ReversedInvoiceHeaderTemporary = (InvoiceHeaderTemporaryEntity)entity;
					break;
				case "InvoiceHeaderTemporary1":
					InvoiceHeaderTemporary1 = (InvoiceHeaderTemporaryEntity)entity;
					break;
				case "InvoiceNote":
					InvoiceNote = (InvoiceNoteEntity)entity;
					break;
				case "InvoiceTemporaryCreditNoteReasonMapping":
					InvoiceTemporaryCreditNoteReasonMapping = (InvoiceTemporaryCreditNoteReasonMappingEntity)entity;
					break;
				case "InvoiceTemporaryCreditNoteReasonMapping1":
					InvoiceTemporaryCreditNoteReasonMapping1 = (InvoiceTemporaryCreditNoteReasonMappingEntity)entity;
					break;
				case "InvoiceTemporaryOrigin":
					InvoiceTemporaryOrigin = (InvoiceTemporaryOriginEntity)entity;
					break;
				case "InvoiceTemporaryVoidReason":
					InvoiceTemporaryVoidReason = (InvoiceTemporaryVoidReasonEntity)entity;
					break;
				// Names not known here are handed to OnSetRelatedEntityProperty instead of being
				// dropped, so extra relations can be handled there.
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets/executes the correct code for the relations this entity has by field name, as indicated by the parameter <i><paramref name="fieldName"/></i>.
		/// Returns the RelationCollection which represents the relation based on the field specified. </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relation instance based on the field.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName) { return GetRelationsForField(fieldName); }

		/// <summary>Gets/executes the correct code for the relations this entity has by field name, as indicated by the parameter <i><paramref name="fieldName"/></i>.
		/// Returns the RelationCollection which represents the relation based on the field specified. Is a static method usable by derived classes.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relation instance based on the field.</returns>
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			// A new collection is built on every call, so callers may change it freely. An unknown
			// name reaches the empty default and returns it with no relations.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Acccompany":
					// For example, "Acccompany" yields a collection holding just
					// AcccompanyEntityUsingCliCoyId, while "AcccompanyDestinationCoy" yields the
					// DstCoyId relation.
					toReturn.Add(Relations.AcccompanyEntityUsingCliCoyId);
					break;
				case "AcccompanyDestinationCoy":
					toReturn.Add(Relations.AcccompanyEntityUsingDstCoyId);
					break;
				case "AcccompanySourceCoy":
					toReturn.Add(Relations.AcccompanyEntityUsingSrcCoyId);
					break;
				case "BankDetail":
					toReturn.Add(Relations.BankDetailEntityUsingBadId);
					break;
				case "InvoiceCreditNoteReason":
					toReturn.Add(Relations.InvoiceCreditNoteReasonEntityUsingInvReasonId);
					break;
				case "InvoiceDocument":
					toReturn.Add(Relations.InvoiceDocumentEntityUsingIndId);
					break;
				case "TaxCode":
					toReturn.Add(Relations.TaxCodeEntityUsingDefaultTaxCode);
					break;
				case "Company":
					toReturn.Add(Relations.CompanyEntityUsingCliCmpId);
					break;
				case "CompanyDestinationCompany":
					toReturn.Add(Relations.CompanyEntityUsingDstCmpId);
					break;
				case "CompanySourceCompany":
					toReturn.Add(Relations.CompanyEntityUsingSrcCmpId);
					break;
				case "Currency":
					toReturn.Add(Relations.CurrencyEntityUsingCurId);
					break;
				case "Department":
					toReturn.Add(Relations.DepartmentEntityUsingDepId);
					break;
				// Collection names map to relations keyed on the child's column, such as RsdInvId
				// for the recharge recovery documents and InvId for most of the others.
				case "FNRechargeRecoverySupportingDocs":
					toReturn.Add(Relations.FNRechargeRecoverySupportingDocEntityUsingRsdInvId);
					break;
				case "InvoiceCurrencyOverrides":
					toReturn.Add(Relations.InvoiceCurrencyOverrideEntityUsingInvId);
					break;
				case "InvoiceDetailTemporaries":
					toReturn.Add(Relations.InvoiceDetailTemporaryEntityUsingInvId);
					break;
				case "InvoiceHeaderTemporaryAuditLogs":
					toReturn.Add(Relations.InvoiceHeaderTemporaryAuditLogEntityUsingInvId);
					break;
				case "InvoiceMappings":
					toReturn.Add(Relations.InvoiceMappingEntityUsingInvId);
					break;
				case "InvoiceMappings1":
					// The same InvoiceMapping type is reached through ToInvId here and through
					// InvId for InvoiceMappings, giving two distinct relations.
					toReturn.Add(Relations.InvoiceMappingEntityUsingToInvId);
					break;
				case "InvoicePreCodeGroupMembers":
					toReturn.Add(Relations.InvoicePreCodeGroupMemberEntityUsingInvId);
					break;
				case "InvoiceSupportingDocuments":
					toReturn.Add(Relations.InvoiceSupportingDocumentEntityUsingInvId);
					break;
				case "InvoiceTemporaryAuditLogs":
					toReturn.Add(Relations.InvoiceTemporaryAuditLogEntityUsingInvId);
					break;
				case "InvoiceAddressPreamble":
					toReturn.Add(Relations.InvoiceAddressPreambleEntityUsingInvId);
					break;
				case "ReversedInvoiceHeaderTemporary":
					// Both self-referencing names return a relation to
					// InvoiceHeaderTemporaryEntity; this one is keyed on InvId and
					// InvoiceHeaderTemporary1 on InvReversedInvId.
					toReturn.Add(Relations.InvoiceHeaderTemporaryEntityUsingInvId);
					break;
				case "InvoiceHeaderTemporary1":
					toReturn.Add(Relations.InvoiceHeaderTemporaryEntityUsingInvReversedInvId);
					break;
				case "InvoiceNote":
					toReturn.Add(Relations.InvoiceNoteEntityUsingInvId);
					break;
				case "InvoiceTemporaryCreditNoteReasonMapping":
					toReturn.Add(Relations.InvoiceTemporaryCreditNoteReasonMappingEntityUsingInvId);
					break;
				case "InvoiceTemporaryCreditNoteReasonMapping1":
					// The second credit note reason mapping uses InvIdCredit, which sets it apart
					// from the InvId relation just above.
					toReturn.Add(Relations.InvoiceTemporaryCreditNoteReasonMappingEntityUsingInvIdCredit);
					break;
				case "InvoiceTemporaryOrigin":
					toReturn.Add(Relations.InvoiceTemporaryOriginEntityUsingInvId);
					break;
				case "InvoiceTemporaryVoidReason":
					toReturn.Add(Relations.InvoiceTemporaryVoidReasonEntityUsingInvId);
					break;
				default:
					break;
			}
			// Every call returns a collection with at most one relation, since each case adds
			// exactly one and the default adds none.
			return toReturn;
		}

		/// <summary>Checks whether the fields which are mapped to properties which are keeping one-way relations alive are changed. If so, it will remove the one-way relation by setting that property to null</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if one or more fields changed, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The counter starts at zero and no case in this method raises it, so for a null name
			// the result is whatever base.CheckOneWayRelations(null) returns.
			int numberOfOneWayRelationsActive = 0;
			switch(propertyName)
			{
				// A null name still goes to the base class, with null passed through unchanged.
				case null:
					return numberOfOneWayRelationsActive > 0 || base.CheckOneWayRelations(null);
				default:
					// Named properties are checked only by the base implementation.
					return base.CheckOneWayRelations(propertyName);
			}
		}
		/// <summary>Sets/adds the relation with the fieldname specified. Performs the actual assignment/add actions.</summary>
		/// <param name="relatedEntity">Related entity to add.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Unlike SetRelatedEntityProperty, single-valued relations here go through the
			// SetupSync methods, which receive the IEntityCore uncast, rather than through
			// property setters. Collection names are handled the same way in both methods, with a
			// cast and an Add.
			switch(fieldName)
			{
				case "Acccompany":
					// Acccompany, AcccompanyDestinationCoy and AcccompanySourceCoy each get their
					// own SetupSync method, even though all three hold AcccompanyEntity values.
					SetupSyncAcccompany(relatedEntity);
					break;
				case "AcccompanyDestinationCoy":
					SetupSyncAcccompanyDestinationCoy(relatedEntity);
					break;
				case "AcccompanySourceCoy":
					SetupSyncAcccompanySourceCoy(relatedEntity);
					break;
				case "BankDetail":
					SetupSyncBankDetail(relatedEntity);
					break;
				case "InvoiceCreditNoteReason":
					SetupSyncInvoiceCreditNoteReason(relatedEntity);
					break;
				case "InvoiceDocument":
					SetupSyncInvoiceDocument(relatedEntity);
					break;
				case "TaxCode":
					SetupSyncTaxCode(relatedEntity);
					break;
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "CompanyDestinationCompany":
					SetupSyncCompanyDestinationCompany(relatedEntity);
					break;
				case "CompanySourceCompany":
					SetupSyncCompanySourceCompany(relatedEntity);
					break;
				case "Currency":
					SetupSyncCurrency(relatedEntity);
					break;
				case "Department":
					SetupSyncDepartment(relatedEntity);
					break;
				case "FNRechargeRecoverySupportingDocs":
					// The cast throws InvalidCastException for an entity of the wrong type before
					// anything is added.
					this.FNRechargeRecoverySupportingDocs.Add((FNRechargeRecoverySupportingDocEntity)relatedEntity);
					break;
				case "InvoiceCurrencyOverrides":
					this.InvoiceCurrencyOverrides.Add((InvoiceCurrencyOverrideEntity)relatedEntity);
					break;
				case "InvoiceDetailTemporaries":
					this.InvoiceDetailTemporaries.Add((InvoiceDetailTemporaryEntity)relatedEntity);
					break;
				case "InvoiceHeaderTemporaryAuditLogs":
					this.InvoiceHeaderTemporaryAuditLogs.Add((InvoiceHeaderTemporaryAuditLogEntity)relatedEntity);
					break;
				case "InvoiceMappings":
					this.InvoiceMappings.Add((InvoiceMappingEntity)relatedEntity);
					break;
				case "InvoiceMappings1":
					// InvoiceMappings1 takes the same entity type as InvoiceMappings but a
					// different collection, so the field name alone decides which side of the
					// mapping the entity joins.
					this.InvoiceMappings1.Add((InvoiceMappingEntity)relatedEntity);
					break;
				case "InvoicePreCodeGroupMembers":
					this.InvoicePreCodeGroupMembers.Add((InvoicePreCodeGroupMemberEntity)relatedEntity);
					break;
				case "InvoiceSupportingDocuments":
					this.InvoiceSupportingDocuments.Add((InvoiceSupportingDocumentEntity)relatedEntity);
					break;
				case "InvoiceTemporaryAuditLogs":
					this.InvoiceTemporaryAuditLogs.Add((InvoiceTemporaryAuditLogEntity)relatedEntity);
					break;
				case "InvoiceAddressPreamble":
					// InvoiceAddressPreamble, InvoiceNote, the origin, the void reason and the
					// credit note mappings are synced as single entities, even though their
					// relations are keyed on InvId.
					SetupSyncInvoiceAddressPreamble(relatedEntity);
					break;
				case "ReversedInvoiceHeaderTemporary":
					// ReversedInvoiceHeaderTemporary and InvoiceHeaderTemporary1 both link this
					// entity to another InvoiceHeaderTemporaryEntity, each through its own
					// SetupSync method.
					SetupSyncReversedInvoiceHeaderTemporary(relatedEntity);
					break;
				case "InvoiceHeaderTemporary1":
					SetupSyncInvoiceHeaderTemporary1(relatedEntity);
					break;
				case "InvoiceNote":
					SetupSyncInvoiceNote(relatedEntity);
					break;
				case "InvoiceTemporaryCreditNoteReasonMapping":
					SetupSyncInvoiceTemporaryCreditNoteReasonMapping(relatedEntity);
					break;
				case "InvoiceTemporaryCreditNoteReasonMapping1":
					SetupSyncInvoiceTemporaryCreditNoteReasonMapping1(relatedEntity);
					break;
				case "InvoiceTemporaryOrigin":
					SetupSyncInvoiceTemporaryOrigin(relatedEntity);
					break;
				case "InvoiceTemporaryVoidReason":
					SetupSyncInvoiceTemporaryVoidReason(relatedEntity);
					break;
				// Unlike SetRelatedEntityProperty, an unknown field name is silently ignored here
				// and nothing is forwarded.
				default:
					break;
			}
		}
	}
}
