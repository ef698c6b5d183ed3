using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'UserDetail'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class UserDetailEntity : CommonEntityBase
	{
		/// <summary>Gets / sets the value of the CLR property 'CrwId'. This property is mapped on the database field CRW_ID in the UserDetail table.<br/>Table field information: See summary of field 'CrwId'<br/></summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)UserDetailFieldIndex.CrwId, true); }
			set	{ SetValue((int)UserDetailFieldIndex.CrwId, value); }
		}

		/// <summary>Gets / sets the value of the CLR property 'CrwIdTp'. This property is mapped on the database field CRW_ID_TP in the UserDetail table.<br/>Table field information: See summary of field 'CrwIdTp'<br/></summary>
		public virtual System.String CrwIdTp
		{
			get { return (System.String)GetValue((int)UserDetailFieldIndex.CrwIdTp, true); }
			set	{ SetValue((int)UserDetailFieldIndex.CrwIdTp, value); }
		}

		/// <summary>Gets / sets the value of the CLR property 'DepId'. This property is mapped on the database field DEP_ID in the UserDetail table.<br/>Table field information: See summary of field 'DepId'<br/></summary>
		public virtual System.String DepId
		{
			get { return (System.String)GetValue((int)UserDetailFieldIndex.DepId, true); }
			set	{ SetValue((int)UserDetailFieldIndex.DepId, value); }
		}

		/// <summary>Gets / sets the value of the CLR property 'FltId'. This property is mapped on the database field FLT_ID in the UserDetail table.<br/>Table field information: See summary of field 'FltId'<br/></summary>
		public virtual System.String FltId
		{
			get { return (System.String)GetValue((int)UserDetailFieldIndex.FltId, true); }
			set	{ SetValue((int)UserDetailFieldIndex.FltId, value); }
		}

		/// <summary>Gets / sets the value of the CLR property 'Rowguid'. This property is mapped on the database field rowguid in the UserDetail table.<br/>Table field information: See summary of field 'Rowguid'<br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)UserDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)UserDetailFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the CLR property 'SitId'. This property is mapped on the database field SIT_ID in the UserDetail table.<br/>Table field information: See summary of field 'SitId'<br/></summary>
		public virtual System.String SitId
		{
			get { return (System.String)GetValue((int)UserDetailFieldIndex.SitId, true); }
			set	{ SetValue((int)UserDetailFieldIndex.SitId, value); }
		}

		/// <summary>Gets / sets the value of the CLR property 'SitLocCode'. This property is mapped on the database field SIT_LOC_CODE in the UserDetail table.<br/>Table field information: See summary of field 'SitLocCode'<br/></summary>
		public virtual System.String SitLocCode
		{
			get { return (System.String)GetValue((int)UserDetailFieldIndex.SitLocCode, true); }
			set	{ SetValue((int)UserDetailFieldIndex.SitLocCode, value); }
		}

		/// <summary>Gets / sets the value of the CLR property 'UsrBussNo1'. This property is mapped on the database field USR_BUSS_NO1 in the UserDetail table.<br/>Table field information: See summary of field 'UsrBussNo1'<br/></summary>
		public virtual System.String UsrBussNo1
		{
			get { return (System.String)GetValue((int)UserDetailFieldIndex.UsrBussNo1, true); }
			set	{ SetValue((int)UserDetailFieldIndex.UsrBussNo1, value); }
		}

		/// <summary>Gets / sets the value of the CLR property 'UsrBussNo2'. This property is mapped on the database field USR_BUSS_NO2 in the UserDetail table.<br/>Table field information: See summary of field 'UsrBussNo2'<br/></summary>
		public virtual System.String UsrBussNo2
		{
			get { return (System.String)GetValue((int)UserDetailFieldIndex.UsrBussNo2, true); }
			set	{ SetValue((int)UserDetailFieldIndex.UsrBussNo2, value); }
		}

		/// <summary>Gets / sets the value of the CLR property 'UsrDefaultCmp'. This property is mapped on the database field USR_DEFAULT_CMP in the UserDetail table.<br/>Table field information: See summary of field 'UsrDefaultCmp'<br/></summary>
		public virtual System.String UsrDefaultCmp
		{
			get { return (System.String)GetValue((int)UserDetailFieldIndex.UsrDefaultCmp, true); }
			set	{ SetValue((int)UserDetailFieldIndex.UsrDefaultCmp, value); }
		}

		/// <summary>Gets / sets the value of the CLR property 'UsrDeleted'. This property is mapped on the database field USR_DELETED in the UserDetail table.<br/>Table field information: See summary of field 'UsrDeleted'<br/></summary>
		public virtual System.Boolean UsrDeleted
		{
			get { return (System.Boolean)GetValue((int)UserDetailFieldIndex.UsrDeleted, true); }
			set	{ SetValue((int)UserDetailFieldIndex.UsrDeleted, value); }
		}

		/// <summary>Gets / sets the value of the CLR property 'UsrDisplayName'. This property is mapped on the database field USR_DISPLAY_NAME in the UserDetail table.<br/>Table field information: See summary of field 'UsrDisplayName'<br/></summary>
		public virtual System.String UsrDisplayName
		{
			get { return (System.String)GetValue((int)UserDetailFieldIndex.UsrDisplayName, true); }
			set	{ SetValue((int)UserDetailFieldIndex.UsrDisplayName, value); }
		}

		/// <summary>Gets / sets the value of the CLR property 'UsrEmail'. This property is mapped on the database field USR_EMAIL in the UserDetail table.<br/>Table field information: See summary of field 'UsrEmail'<br/></summary>
		public virtual System.String UsrEmail
		{
			get { return (System.String)GetValue((int)UserDetailFieldIndex.UsrEmail, true); }
			set	{ SetValue((int)UserDetailFieldIndex.UsrEmail, value); }
		}

		/// <summary>Gets / sets the value of the CLR property 'UsrFaxNo1'. This property is mapped on the database field USR_FAX_NO1 in the UserDetail table.<br/>Table field information: See summary of field 'UsrFaxNo1'<br/></summary>
		public virtual System.String UsrFaxNo1
		{
			get { return (System.String)GetValue((int)UserDetailFieldIndex.UsrFaxNo1, true); }
			set	{ SetValue((int)UserDetailFieldIndex.UsrFaxNo1, value); }
		}

		/// <summary>Gets / sets the value of the CLR property 'UsrForename'. This property is mapped on the database field USR_FORENAME in the UserDetail table.<br/>Table field information: See summary of field 'UsrForename'<br/></summary>
		public virtual System.String UsrForename
		{
			get { return (System.String)GetValue((int)UserDetailFieldIndex.UsrForename, true); }
			set	{ SetValue((int)UserDetailFieldIndex.UsrForename, value); }
		}

		/// <summary>Gets / sets the value of the CLR property 'UsrHomeNo1'. This property is mapped on the database field USR_HOME_NO1 in the UserDetail table.<br/>Table field information: See summary of field 'UsrHomeNo1'<br/></summary>
		public virtual System.String UsrHomeNo1
		{
			get { return (System.String)GetValue((int)UserDetailFieldIndex.UsrHomeNo1, true); }
			set	{ SetValue((int)UserDetailFieldIndex.UsrHomeNo1, value); }
		}

		/// <summary>Gets / sets the value of the CLR property 'UsrHomeNo2'. This property is mapped on the database field USR_HOME_NO2 in the UserDetail table.<br/>Table field information: See summary of field 'UsrHomeNo2'<br/></summary>
		public virtual System.String UsrHomeNo2
		{
			get { return (System.String)GetValue((int)UserDetailFieldIndex.UsrHomeNo2, true); }
			set	{ SetValue((int)UserDetailFieldIndex.UsrHomeNo2, value); }
		}

		/// <summary>Gets / sets the value of the CLR property 'UsrId'. This property is mapped on the database field USR_ID in the UserDetail table. The field is a part of the primary key of this entity class.<br/>Table field information: See summary of field 'UsrId'<br/></summary>
		public virtual System.String UsrId
		{
			get { return (System.String)GetValue((int)UserDetailFieldIndex.UsrId, true); }
			set	{ SetValue((int)UserDetailFieldIndex.UsrId, value); }
		}

		/// <summary>Gets / sets the value of the CLR property 'UsrInetViewer'. This property is mapped on the database field USR_INET_VIEWER in the UserDetail table.<br/>Table field information: See summary of field 'UsrInetViewer'<br/></summary>
		public virtual System.String UsrInetViewer
		{
			get { return (System.String)GetValue((int)UserDetailFieldIndex.UsrInetViewer, true); }
			set	{ SetValue((int)UserDetailFieldIndex.UsrInetViewer, value); }
		}

		/// <summary>Gets / sets the value of the CLR property 'UsrIsDefaultPass'. This property is mapped on the database field USR_IS_DEFAULT_PASS in the UserDetail table.<br/>Table field information: See summary of field 'UsrIsDefaultPass'<br/></summary>
		public virtual Nullable<System.Boolean> UsrIsDefaultPass
		{
			get { return (Nullable<System.Boolean>)GetValue((int)UserDetailFieldIndex.UsrIsDefaultPass, false); }
			set	{ SetValue((int)UserDetailFieldIndex.UsrIsDefaultPass, value); }
		}

		/// <summary>Gets / sets the value of the CLR property 'UsrIsEmailUseForLogin'. This property is mapped on the database field USR_IS_EMAIL_USE_FOR_LOGIN in the UserDetail table.<br/>Table field information: See summary of field 'UsrIsEmailUseForLogin'<br/></summary>
		public virtual Nullable<System.Boolean> UsrIsEmailUseForLogin
		{
			get { return (Nullable<System.Boolean>)GetValue((int)UserDetailFieldIndex.UsrIsEmailUseForLogin, false); }
			set	{ SetValue((int)UserDetailFieldIndex.UsrIsEmailUseForLogin, value); }
		}

		/// <summary>Gets / sets the value of the CLR property 'UsrLoginid'. This property is mapped on the database field USR_LOGINID in the UserDetail table.<br/>Table field information: See summary of field 'UsrLoginid'<br/></summary>
		public virtual System.String UsrLoginid
		{
			get { return (System.String)GetValue((int)UserDetailFieldIndex.UsrLoginid, true); }
			set	{ SetValue((int)UserDetailFieldIndex.UsrLoginid, value); }
		}

		/// <summary>Gets / sets the value of the CLR property 'UsrMobileNo1'. This property is mapped on the database field USR_MOBILE_NO1 in the UserDetail table.<br/>Table field information: See summary of field 'UsrMobileNo1'<br/></summary>
		public virtual System.String UsrMobileNo1
		{
			get { return (System.String)GetValue((int)UserDetailFieldIndex.UsrMobileNo1, true); }
			set	{ SetValue((int)UserDetailFieldIndex.UsrMobileNo1, value); }
		}

		/// <summary>Gets / sets the value of the CLR property 'UsrNewId'. This property is mapped on the database field USR_NEW_ID in the UserDetail table.<br/>Table field information: See summary of field 'UsrNewId'<br/></summary>
		public virtual System.Boolean UsrNewId
		{
			get { return (System.Boolean)GetValue((int)UserDetailFieldIndex.UsrNewId, true); }
			set	{ SetValue((int)UserDetailFieldIndex.UsrNewId, value); }
		}

		/// <summary>Gets / sets the value of the CLR property 'UsrOffice'. This property is mapped on the database field USR_OFFICE in the UserDetail table.<br/>Table field information: See summary of field 'UsrOffice'<br/></summary>
		public virtual System.String UsrOffice
		{
			get { return (System.String)GetValue((int)UserDetailFieldIndex.UsrOffice, true); }
			set	{ SetValue((int)UserDetailFieldIndex.UsrOffice, value); }
		}

		/// <summary>Gets / sets the value of the CLR property 'UsrPassword'. This property is mapped on the database field USR_PASSWORD in the UserDetail table.<br/>Table field information: See summary of field 'UsrPassword'<br/></summary>
		public virtual System.String UsrPassword
		{
			get { return (System.String)GetValue((int)UserDetailFieldIndex.UsrPassword, true); }
			set	{ SetValue((int)UserDetailFieldIndex.UsrPassword, value); }
		}

		/// <summary>Gets / sets the value of the CLR property 'UsrPcn'. This property is mapped on the database field USR_PCN in the UserDetail table.<br/>Table field information: See summary of field 'UsrPcn'<br/></summary>
		public virtual System.String UsrPcn
		{
			get { return (System.String)GetValue((int)UserDetailFieldIndex.UsrPcn, true); }
			set	{ SetValue((int)UserDetailFieldIndex.UsrPcn, value); }
		}

		/// <summary>Gets / sets the value of the CLR property 'UsrProfType'. This property is mapped on the database field USR_PROF_TYPE in the UserDetail table.<br/>Table field information: See summary of field 'UsrProfType'<br/></summary>
		public virtual System.String UsrProfType
		{
			get { return (System.String)GetValue((int)UserDetailFieldIndex.UsrProfType, true); }
			set	{ SetValue((int)UserDetailFieldIndex.UsrProfType, value); }
		}

		/// <summary>Gets / sets the value of the CLR property 'UsrSecAdmin'. This property is mapped on the database field USR_SEC_ADMIN in the UserDetail table.<br/>Table field information: See summary of field 'UsrSecAdmin'<br/></summary>
		public virtual System.Byte UsrSecAdmin
		{
			get { return (System.Byte)GetValue((int)UserDetailFieldIndex.UsrSecAdmin, true); }
			set	{ SetValue((int)UserDetailFieldIndex.UsrSecAdmin, value); }
		}

		/// <summary>Gets / sets the value of the CLR property 'UsrSecEqu'. This property is mapped on the database field USR_SEC_EQU in the UserDetail table.<br/>Table field information: See summary of field 'UsrSecEqu'<br/></summary>
		public virtual System.String UsrSecEqu
		{
			get { return (System.String)GetValue((int)UserDetailFieldIndex.UsrSecEqu, true); }
			set	{ SetValue((int)UserDetailFieldIndex.UsrSecEqu, value); }
		}

		/// <summary>Gets / sets the value of the CLR property 'UsrSecurityKey'. This property is mapped on the database field USR_SECURITY_KEY in the UserDetail table.<br/>Table field information: See summary of field 'UsrSecurityKey'<br/></summary>
		public virtual System.String UsrSecurityKey
		{
			get { return (System.String)GetValue((int)UserDetailFieldIndex.UsrSecurityKey, true); }
			set	{ SetValue((int)UserDetailFieldIndex.UsrSecurityKey, value); }
		}

		/// <summary>Gets / sets the value of the CLR property 'UsrSurname'. This property is mapped on the database field USR_SURNAME in the UserDetail table.<br/>Table field information: See summary of field 'UsrSurname'<br/></summary>
		public virtual System.String UsrSurname
		{
			get { return (System.String)GetValue((int)UserDetailFieldIndex.UsrSurname, true); }
			set	{ SetValue((int)UserDetailFieldIndex.UsrSurname, value); }
		}

		/// <summary>Gets / sets the value of the CLR property 'UsrTitle'. This property is mapped on the database field USR_TITLE in the UserDetail table.<br/>Table field information: See summary of field 'UsrTitle'<br/></summary>
		public virtual System.String UsrTitle
		{
			get { return (System.String)GetValue((int)UserDetailFieldIndex.UsrTitle, true); }
			set	{ SetValue((int)UserDetailFieldIndex.UsrTitle, value); }
		}

		/// <summary>Gets / sets the value of the CLR property 'UsrUpdatedBy'. This property is mapped on the database field USR_UPDATED_BY in the UserDetail table.<br/>Table field information: See summary of field 'UsrUpdatedBy'<br/></summary>
		public virtual System.String UsrUpdatedBy
		{
			get { return (System.String)GetValue((int)UserDetailFieldIndex.UsrUpdatedBy, true); }
			set	{ SetValue((int)UserDetailFieldIndex.UsrUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the CLR property 'UsrUpdatedOn'. This property is mapped on the database field USR_UPDATED_ON in the UserDetail table.<br/>Table field information: See summary of field 'UsrUpdatedOn'<br/></summary>
		public virtual System.DateTime UsrUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)UserDetailFieldIndex.UsrUpdatedOn, true); }
			set	{ SetValue((int)UserDetailFieldIndex.UsrUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the CLR property 'UsrUserPasswordHashed'. This property is mapped on the database field USR_USER_PASSWORD_HASHED in the UserDetail table.<br/>Table field information: See summary of field 'UsrUserPasswordHashed'<br/></summary>
		public virtual System.String UsrUserPasswordHashed
		{
			get { return (System.String)GetValue((int)UserDetailFieldIndex.UsrUserPasswordHashed, true); }
			set	{ SetValue((int)UserDetailFieldIndex.UsrUserPasswordHashed, value); }
		}

		/// <summary>Gets / sets the value of the CLR property 'VesOwnerGrp'. This property is mapped on the database field VES_OWNER_GRP in the UserDetail table.<br/>Table field information: See summary of field 'VesOwnerGrp'<br/></summary>
		public virtual System.String VesOwnerGrp
		{
			get { return (System.String)GetValue((int)UserDetailFieldIndex.VesOwnerGrp, true); }
			set	{ SetValue((int)UserDetailFieldIndex.VesOwnerGrp, value); }
		}




		/// <summary> Gets the EntityCollection with the related entities of type 'GeneralLedgerAuditLogEntity' which has a 1:n relation with this entity.</summary>
		[TypeContainedAttribute(typeof(GeneralLedgerAuditLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerAuditLogEntity> GeneralLedgerAuditLogs
		{
			get { return GetOrCreateEntityCollection<GeneralLedgerAuditLogEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.GeneralLedgerAuditLogEntityFactory>("UserDetail", true, false, ref _generalLedgerAuditLogs); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'GeneralLedgerMemoEntity' which has a 1:n relation with this entity.</summary>
		[TypeContainedAttribute(typeof(GeneralLedgerMemoEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerMemoEntity> GeneralLedgerMemosReceiver
		{
			get { return GetOrCreateEntityCollection<GeneralLedgerMemoEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.GeneralLedgerMemoEntityFactory>("UserDetailReceiver", true, false, ref _generalLedgerMemosReceiver); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'GeneralLedgerMemoEntity' which has a 1:n relation with this entity.</summary>
		[TypeContainedAttribute(typeof(GeneralLedgerMemoEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerMemoEntity> GeneralLedgerMemosSender
		{
			get { return GetOrCreateEntityCollection<GeneralLedgerMemoEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.GeneralLedgerMemoEntityFactory>("UserDetailSender", true, false, ref _generalLedgerMemosSender); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'GeneralLedgerNotesEntity' which has a 1:n relation with this entity.</summary>
		[TypeContainedAttribute(typeof(GeneralLedgerNotesEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerNotesEntity> GeneralLedgerNotes
		{
			get { return GetOrCreateEntityCollection<GeneralLedgerNotesEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.GeneralLedgerNotesEntityFactory>("UserDetail", true, false, ref _generalLedgerNotes); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'GeneralLedgerNotesEntity' which has a 1:n relation with this entity.</summary>
		[TypeContainedAttribute(typeof(GeneralLedgerNotesEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerNotesEntity> GeneralLedgerNotes1
		{
			get { return GetOrCreateEntityCollection<GeneralLedgerNotesEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.GeneralLedgerNotesEntityFactory>("UserDetail1", true, false, ref _generalLedgerNotes1); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'GeneralLedgerTransactionEntity' which has a 1:n relation with this entity.</summary>
		[TypeContainedAttribute(typeof(GeneralLedgerTransactionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerTransactionEntity> GeneralLedgerTransactionUpdatedBy
		{
			get { return GetOrCreateEntityCollection<GeneralLedgerTransactionEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.GeneralLedgerTransactionEntityFactory>("UserDetailGLTransactionUpdatedBy", true, false, ref _generalLedgerTransactionUpdatedBy); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'GeneralLedgerTransactionEntity' which has a 1:n relation with this entity.</summary>
		[TypeContainedAttribute(typeof(GeneralLedgerTransactionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerTransactionEntity> GeneralLedgerTransactionsCreatedBy
		{
			get { return GetOrCreateEntityCollection<GeneralLedgerTransactionEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.GeneralLedgerTransactionEntityFactory>("UserDetailGltransactionCreatedBy", true, false, ref _generalLedgerTransactionsCreatedBy); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'InvoiceBasicServiceItemEntity' which has a 1:n relation with this entity.</summary>
		[TypeContainedAttribute(typeof(InvoiceBasicServiceItemEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceBasicServiceItemEntity> InvoiceBasicServiceItemUpdatedBy
		{
			get { return GetOrCreateEntityCollection<InvoiceBasicServiceItemEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceBasicServiceItemEntityFactory>("UserDetailUpdatedBy", true, false, ref _invoiceBasicServiceItemUpdatedBy); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'InvoiceDocumentEntity' which has a 1:n relation with this entity.</summary>
		[TypeContainedAttribute(typeof(InvoiceDocumentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceDocumentEntity> InvoiceDocuments
		{
			get { return GetOrCreateEntityCollection<InvoiceDocumentEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceDocumentEntityFactory>("UserDetailUpdatedBy", true, false, ref _invoiceDocuments); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'InvoiceHeaderEntity' which has a 1:n relation with this entity.</summary>
		[TypeContainedAttribute(typeof(InvoiceHeaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderEntity> InvoiceHeader
		{
			get { return GetOrCreateEntityCollection<InvoiceHeaderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceHeaderEntityFactory>("UserDetail", true, false, ref _invoiceHeader); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'InvoiceMemoEntity' which has a 1:n relation with this entity.</summary>
		[TypeContainedAttribute(typeof(InvoiceMemoEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceMemoEntity> InvoiceMemosFromUser
		{
			get { return GetOrCreateEntityCollection<InvoiceMemoEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceMemoEntityFactory>("UserDetailFrom", true, false, ref _invoiceMemosFromUser); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'InvoiceMemoEntity' which has a 1:n relation with this entity.</summary>
		[TypeContainedAttribute(typeof(InvoiceMemoEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceMemoEntity> InvoiceMemosToUser
		{
			get { return GetOrCreateEntityCollection<InvoiceMemoEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceMemoEntityFactory>("UserDetailTo", true, false, ref _invoiceMemosToUser); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'InvoiceTemporaryMemoEntity' which has a 1:n relation with this entity.</summary>
		[TypeContainedAttribute(typeof(InvoiceTemporaryMemoEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceTemporaryMemoEntity> InvoiceTemporaryMemos
		{
			get { return GetOrCreateEntityCollection<InvoiceTemporaryMemoEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceTemporaryMemoEntityFactory>("UserDetail", true, false, ref _invoiceTemporaryMemos); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'InvoiceTemporaryMemoEntity' which has a 1:n relation with this entity.</summary>
		[TypeContainedAttribute(typeof(InvoiceTemporaryMemoEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceTemporaryMemoEntity> InvoiceTemporaryMemos1
		{
			get { return GetOrCreateEntityCollection<InvoiceTemporaryMemoEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceTemporaryMemoEntityFactory>("UserDetail1", true, false, ref _invoiceTemporaryMemos1); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'InvoiceTemporaryMemoEntity' which has a 1:n relation with this entity.</summary>
		[TypeContainedAttribute(typeof(InvoiceTemporaryMemoEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceTemporaryMemoEntity> InvoiceTemporaryMemos2
		{
			get { return GetOrCreateEntityCollection<InvoiceTemporaryMemoEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceTemporaryMemoEntityFactory>("UserDetail2", true, false, ref _invoiceTemporaryMemos2); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'VesInvHeaderMemoEntity' which has a 1:n relation with this entity.</summary>
		[TypeContainedAttribute(typeof(VesInvHeaderMemoEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInvHeaderMemoEntity> VesInvHeaderMemos
		{
			get { return GetOrCreateEntityCollection<VesInvHeaderMemoEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInvHeaderMemoEntityFactory>("UserDetail", true, false, ref _vesInvHeaderMemos); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'VesInvHeaderMemoEntity' which has a 1:n relation with this entity.</summary>
		[TypeContainedAttribute(typeof(VesInvHeaderMemoEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInvHeaderMemoEntity> VesInvHeaderMemos1
		{
			get { return GetOrCreateEntityCollection<VesInvHeaderMemoEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInvHeaderMemoEntityFactory>("UserDetail1", true, false, ref _vesInvHeaderMemos1); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ApsUserEntity' which has a 1:n relation with this entity.</summary>
		[TypeContainedAttribute(typeof(ApsUserEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsUserEntity> ApsUsers
		{
			get { return GetOrCreateEntityCollection<ApsUserEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsUserEntityFactory>("UserDetail", true, false, ref _apsUsers); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'BudgetAuditLogEntity' which has a 1:n relation with this entity.</summary>
		[TypeContainedAttribute(typeof(BudgetAuditLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetAuditLogEntity> BudgetAuditLogs
		{
			get { return GetOrCreateEntityCollection<BudgetAuditLogEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetAuditLogEntityFactory>("UserDetail", true, false, ref _budgetAuditLogs); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CloudDocumentEntity' which has a 1:n relation with this entity.</summary>
		[TypeContainedAttribute(typeof(CloudDocumentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CloudDocumentEntity> CloudDocument
		{
			get { return GetOrCreateEntityCollection<CloudDocumentEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CloudDocumentEntityFactory>("UserDetail", true, false, ref _cloudDocument); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CmpAuditLogEntity' which has a 1:n relation with this entity.</summary>
		[TypeContainedAttribute(typeof(CmpAuditLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CmpAuditLogEntity> CmpAuditLog
		{
			get { return GetOrCreateEntityCollection<CmpAuditLogEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CmpAuditLogEntityFactory>("UserDetail", true, false, ref _cmpAuditLog); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'UserVettingCategoryEntity' which has a 1:n relation with this entity.</summary>
		[TypeContainedAttribute(typeof(UserVettingCategoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserVettingCategoryEntity> UserVettingCategories
		{
			get { return GetOrCreateEntityCollection<UserVettingCategoryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserVettingCategoryEntityFactory>("UserDetail", true, false, ref _userVettingCategories); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'VettingTemplateEntity' which has a 1:n relation with this entity.</summary>
		[TypeContainedAttribute(typeof(VettingTemplateEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VettingTemplateEntity> VettingTemplates
		{
			get { return GetOrCreateEntityCollection<VettingTemplateEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VettingTemplateEntityFactory>("UserDetail", true, false, ref _vettingTemplates); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CmoUserVesselFleetEntityEntity' which has a 1:n relation with this entity.</summary>
		[TypeContainedAttribute(typeof(CmoUserVesselFleetEntityEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CmoUserVesselFleetEntityEntity> CmoUserVesselFleetEntities
		{
			get { return GetOrCreateEntityCollection<CmoUserVesselFleetEntityEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CmoUserVesselFleetEntityEntityFactory>("UserDetail", true, false, ref _cmoUserVesselFleetEntities); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewAppraisalEntity' which has a 1:n relation with this entity.</summary>
		[TypeContainedAttribute(typeof(CrewAppraisalEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalEntity> CrewAppraisals
		{
			get { return GetOrCreateEntityCollection<CrewAppraisalEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalEntityFactory>("UserDetail", true, false, ref _crewAppraisals); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewArchiveDocumentEntity' which has a 1:n relation with this entity.</summary>
		[TypeContainedAttribute(typeof(CrewArchiveDocumentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewArchiveDocumentEntity> CrewArchiveDocument
		{
			get { return GetOrCreateEntityCollection<CrewArchiveDocumentEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewArchiveDocumentEntityFactory>("UserDetail", true, false, ref _crewArchiveDocument); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewAvailabilityNotificationEntity' which has a 1:n relation with this entity.</summary>
		[TypeContainedAttribute(typeof(CrewAvailabilityNotificationEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAvailabilityNotificationEntity> CrewAvailabilityNotification
		{
			get { return GetOrCreateEntityCollection<CrewAvailabilityNotificationEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAvailabilityNotificationEntityFactory>("UserDetails", true, false, ref _crewAvailabilityNotification); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewClientUserMapEntity' which has a 1:n relation with this entity.</summary>
		[TypeContainedAttribute(typeof(CrewClientUserMapEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewClientUserMapEntity> CrewClientUserMaps
		{
			get { return GetOrCreateEntityCollection<CrewClientUserMapEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewClientUserMapEntityFactory>("UserDetail", true, false, ref _crewClientUserMaps); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewContactHistoryEntity' which has a 1:n relation with this entity.</summary>
		[TypeContainedAttribute(typeof(CrewContactHistoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContactHistoryEntity> CrewContactHistory
		{
			get { return GetOrCreateEntityCollection<CrewContactHistoryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewContactHistoryEntityFactory>("UserDetail", true, false, ref _crewContactHistory); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewContactHistoryEntity' which has a 1:n relation with this entity.</summary>
		[TypeContainedAttribute(typeof(CrewContactHistoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContactHistoryEntity> CrewContactHistoryUpdatedBy
		{
			get { return GetOrCreateEntityCollection<CrewContactHistoryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewContactHistoryEntityFactory>("UserDetailUpdatedBy", true, false, ref _crewContactHistoryUpdatedBy); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewContactsScheduledEntity' which has a 1:n relation with this entity.</summary>
		[TypeContainedAttribute(typeof(CrewContactsScheduledEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContactsScheduledEntity> CrewContactsScheduleds
		{
			get { return GetOrCreateEntityCollection<CrewContactsScheduledEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewContactsScheduledEntityFactory>("UserDetail", true, false, ref _crewContactsScheduleds); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewContactsScheduledEntity' which has a 1:n relation with this entity.</summary>
		[TypeContainedAttribute(typeof(CrewContactsScheduledEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContactsScheduledEntity> CrewContactsScheduledsAssignedUser
		{
			get { return GetOrCreateEntityCollection<CrewContactsScheduledEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewContactsScheduledEntityFactory>("UserDetailAssignedUser", true, false, ref _crewContactsScheduledsAssignedUser); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewContractSigningManagerEntity' which has a 1:n relation with this entity.</summary>
		[TypeContainedAttribute(typeof(CrewContractSigningManagerEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractSigningManagerEntity> CrewContractSigningManagers
		{
			get { return GetOrCreateEntityCollection<CrewContractSigningManagerEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewContractSigningManagerEntityFactory>("UserDetail", true, false, ref _crewContractSigningManagers); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewIncompatibleOfficeEntity' which has a 1:n relation with this entity.</summary>
		[TypeContainedAttribute(typeof(CrewIncompatibleOfficeEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewIncompatibleOfficeEntity> CrewIncompatibleOffices
		{
			get { return GetOrCreateEntityCollection<CrewIncompatibleOfficeEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewIncompatibleOfficeEntityFactory>("UserDetail", true, false, ref _crewIncompatibleOffices); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewLineupEntity' which has a 1:n relation with this entity.</summary>
		[TypeContainedAttribute(typeof(CrewLineupEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewLineupEntity> CrewLineup
		{
			get { return GetOrCreateEntityCollection<CrewLineupEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewLineupEntityFactory>("UserDetail", true, false, ref _crewLineup); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewLineupEntity' which has a 1:n relation with this entity.</summary>
		[TypeContainedAttribute(typeof(CrewLineupEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewLineupEntity> CrewLineupOwner
		{
			get { return GetOrCreateEntityCollection<CrewLineupEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewLineupEntityFactory>("UserDetailOwner", true, false, ref _crewLineupOwner); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewOptimiserRequestEntity' which has a 1:n relation with this entity.</summary>
		[TypeContainedAttribute(typeof(CrewOptimiserRequestEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewOptimiserRequestEntity> CrewOptimiserRequests
		{
			get { return GetOrCreateEntityCollection<CrewOptimiserRequestEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewOptimiserRequestEntityFactory>("UserDetail", true, false, ref _crewOptimiserRequests); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewPersonalNoteEntity' which has a 1:n relation with this entity.</summary>
		[TypeContainedAttribute(typeof(CrewPersonalNoteEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalNoteEntity> CrewPersonalNoteUpdatedBy
		{
			get { return GetOrCreateEntityCollection<CrewPersonalNoteEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalNoteEntityFactory>("UserDetailUpdatedBy", true, false, ref _crewPersonalNoteUpdatedBy); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewPlanningHistoryEntity' which has a 1:n relation with this entity.</summary>
		[TypeContainedAttribute(typeof(CrewPlanningHistoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningHistoryEntity> CrewPlanningHistory
		{
			get { return GetOrCreateEntityCollection<CrewPlanningHistoryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPlanningHistoryEntityFactory>("UserDetailCreatedBy", true, false, ref _crewPlanningHistory); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewServiceEventEntity' which has a 1:n relation with this entity.</summary>
		[TypeContainedAttribute(typeof(CrewServiceEventEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceEventEntity> CrewServiceEventCreatedBy
		{
			get { return GetOrCreateEntityCollection<CrewServiceEventEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceEventEntityFactory>("UserDetailCreatedBy", true, false, ref _crewServiceEventCreatedBy); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewWorkingListEntity' which has a 1:n relation with this entity.</summary>
		[TypeContainedAttribute(typeof(CrewWorkingListEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewWorkingListEntity> CrewWorkingLists
		{
			get { return GetOrCreateEntityCollection<CrewWorkingListEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewWorkingListEntityFactory>("UserDetail", true, false, ref _crewWorkingLists); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrwHobReportEntity' which has a 1:n relation with this entity.</summary>
		[TypeContainedAttribute(typeof(CrwHobReportEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwHobReportEntity> CrwHobReports
		{
			get { return GetOrCreateEntityCollection<CrwHobReportEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwHobReportEntityFactory>("UserDetail", true, false, ref _crwHobReports); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'UserCrewTrackerEntity' which has a 1:n relation with this entity.</summary>
		[TypeContainedAttribute(typeof(UserCrewTrackerEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserCrewTrackerEntity> UserCrewTrackers
		{
			get { return GetOrCreateEntityCollection<UserCrewTrackerEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserCrewTrackerEntityFactory>("UserDetail", true, false, ref _userCrewTrackers); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CRWOBCrewObjectivesHistoryEntity' which has a 1:n relation with this entity.</summary>
		[TypeContainedAttribute(typeof(CRWOBCrewObjectivesHistoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBCrewObjectivesHistoryEntity> CRWOBCrewObjectivesHistories
		{
			get { return GetOrCreateEntityCollection<CRWOBCrewObjectivesHistoryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBCrewObjectivesHistoryEntityFactory>("UserDetail", true, false, ref _cRWOBCrewObjectivesHistories); }
		}
	}
}
