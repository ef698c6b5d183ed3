using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'BankDetail'.<br/><br/></summary>
    // __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
    // __LLBLGENPRO_USER_CODE_REGION_END	
	[Serializable]
	public class BankDetailEntity : CommonEntityBase
	{
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The CLI requires this as a virtual (not-shared) property (otherwise using GetType() would be necessary), but as it always represents a fixed value, the LLBLGen Pro runtime
		/// will not use it for anything else than reading the value</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		/// <summary>The custom properties for the fields of the type of this entity instance. The returned IDictionary should _not_ be modified.</summary>
		/// <remarks>The CLI requires this as a virtual (not-shared) property (otherwise using GetType() would be necessary), but as it always represents a fixed value, the LLBLGen Pro runtime
		/// will not use it for anything else than reading the value</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary> Static CTor for setting up custom property hashtables.</summary>
		static BankDetailEntity()
		{
			// Runs once per type before any instance exists, so the static dictionaries are never
			// null when read.
			SetupCustomPropertyHashtables();
		}
		


		#region Class Member Declarations
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AccountingBankEntity> _accountingBanks;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBMasterInvTemplateEntity> _fNHOBMasterInvTemplates;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderTemporaryEntity> _invoiceHeaderTemporaries;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VessInvoiceHeaderTemporaryEntity> _vessInvoiceHeaderTemporaries;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyBankEntity> _companyBanks;
		private PurposeCodeEntity _purposeCode;
		private CountryEntity _country;
		private CurrencyEntity _currency;
		private BankPaymentTypeEntity _bankPaymentType;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		#endregion

		#region Statics
        #region Class Constants

        /// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
        public static class MemberNames
        {
            /// <summary>Member name PurposeCode</summary>
            public static readonly string PurposeCode = "PurposeCode";
            /// <summary>Member name Country</summary>
            public static readonly string Country = "Country";
            /// <summary>Member name Currency</summary>
            public static readonly string Currency = "Currency";
            /// <summary>Member name AccountingBanks</summary>
            public static readonly string AccountingBanks = "AccountingBanks";
            /// <summary>Member name FNHOBMasterInvTemplates</summary>
            public static readonly string FNHOBMasterInvTemplates = "FNHOBMasterInvTemplates";
            /// <summary>Member name InvoiceHeaderTemporaries</summary>
            public static readonly string InvoiceHeaderTemporaries = "InvoiceHeaderTemporaries";
            /// <summary>Member name VessInvoiceHeaderTemporaries</summary>
            public static readonly string VessInvoiceHeaderTemporaries = "VessInvoiceHeaderTemporaries";
            /// <summary>Member name CompanyBanks</summary>
            public static readonly string CompanyBanks = "CompanyBanks";
            /// <summary>Member name BankPaymentType</summary>
            public static readonly string BankPaymentType = "BankPaymentType";
        }
        #endregion
		

		/// <summary>Creates the/obtains the relation collection object which represents the relations this entity has to other entities.</summary>
		/// <returns>RelationCollection with the relations this entity has</returns>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.BankDetailRelations Relations
		{
			// A new relations object on each access. Callers that read it repeatedly allocate each
			// time.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.BankDetailRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		public new static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'AccountingBank' for this entity.</summary>
		/// <returns>Prefetch path element (IPrefetchPathElement) object to pass on to on of the Fetch() methods, to make this entity prefetch path aware for this related entity.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathAccountingBanks
		{
			// Each access builds a new element. The relation is taken from GetRelationsForField,
			// so renaming the field string breaks the index [0] with an out-of-range error.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AccountingBankEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountingBankEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("AccountingBanks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BankDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountingBankEntity, 0, null, null, null, null, "AccountingBanks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FNHOBMasterInvTemplate' for this entity.</summary>
		/// <returns>Prefetch path element (IPrefetchPathElement) object to pass on to on of the Fetch() methods, to make this entity prefetch path aware for this related entity.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathFNHOBMasterInvTemplates
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBMasterInvTemplateEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNHOBMasterInvTemplateEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("FNHOBMasterInvTemplates")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BankDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHOBMasterInvTemplateEntity, 0, null, null, null, null, "FNHOBMasterInvTemplates", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InvoiceHeaderTemporary' for this entity.</summary>
		/// <returns>Prefetch path element (IPrefetchPathElement) object to pass on to on of the Fetch() methods, to make this entity prefetch path aware for this related entity.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathInvoiceHeaderTemporaries
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderTemporaryEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceHeaderTemporaryEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("InvoiceHeaderTemporaries")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BankDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, 0, null, null, null, null, "InvoiceHeaderTemporaries", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VessInvoiceHeaderTemporary' for this entity.</summary>
		/// <returns>Prefetch path element (IPrefetchPathElement) object to pass on to on of the Fetch() methods, to make this entity prefetch path aware for this related entity.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVessInvoiceHeaderTemporaries
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VessInvoiceHeaderTemporaryEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VessInvoiceHeaderTemporaryEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VessInvoiceHeaderTemporaries")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BankDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VessInvoiceHeaderTemporaryEntity, 0, null, null, null, null, "VessInvoiceHeaderTemporaries", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CompanyBank' for this entity.</summary>
		/// <returns>Prefetch path element (IPrefetchPathElement) object to pass on to on of the Fetch() methods, to make this entity prefetch path aware for this related entity.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCompanyBanks
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyBankEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyBankEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CompanyBanks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BankDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyBankEntity, 0, null, null, null, null, "CompanyBanks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
				/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'PurposeCode'</summary>
		/// <returns>Prefetch path element (IPrefetchPathElement) object to pass on to on of the Fetch() methods, to make this entity prefetch path aware for this related entity.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPurposeCode
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PurposeCodeEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PurposeCode")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BankDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurposeCodeEntity, 0, null, null, null, null, "PurposeCode", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'Country'</summary>
		/// <returns>Prefetch path element (IPrefetchPathElement) object to pass on to on of the Fetch() methods, to make this entity prefetch path aware for this related entity.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCountry
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CountryEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Country")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BankDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, 0, null, null, null, null, "Country", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'Currency'</summary>
		/// <returns>Prefetch path element (IPrefetchPathElement) object to pass on to on of the Fetch() methods, to make this entity prefetch path aware for this related entity.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCurrency
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CurrencyEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Currency")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BankDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, 0, null, null, null, null, "Currency", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BankPaymentTypeEntity' for this entity.</summary>
		/// <returns>Prefetch path element (IPrefetchPathElement) object to pass on to on of the Fetch() methods, to make this entity prefetch path aware for this related entity.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathBankPaymentType
		{
			// Modeled as one-to-one. BankPaymentType references this row by BadId.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BankPaymentTypeEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("BankPaymentType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BankDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BankPaymentTypeEntity, 0, null, null, null, null, "BankPaymentType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}
	
		/// <summary>The custom properties for the fields of this entity type. The returned IDictionary should _not_ be modified.</summary>
		public new static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		#endregion
		
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();


        /// <summary> CTor</summary>
		public BankDetailEntity():base("BankDetailEntity")
		{
			InitClassEmpty(null, null);
		}

        /// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
        public BankDetailEntity(IEntityFields2 fields):base("BankDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BankDetailEntity</param>
		public BankDetailEntity(IValidator validator):base("BankDetailEntity")
		{
			InitClassEmpty(validator, null);
		}

				
		/// <summary> CTor</summary>
		/// <param name="badId">PK value for BankDetail which data should be fetched into this BankDetail object</param>
		public BankDetailEntity(System.String badId):base("BankDetailEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, because InitClassEmpty replaces Fields.
			this.BadId = badId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="badId">PK value for BankDetail which data should be fetched into this BankDetail object</param>
		/// <param name="validator">The custom validator object for this BankDetailEntity</param>
		public BankDetailEntity(System.String badId, IValidator validator):base("BankDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.BadId = badId;
		}

		/// <summary>Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BankDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			// Under fast serialization the base class carries related data, so these named values
			// are neither written nor read here. GetObjectData must stay in step with this branch,
			// both in the keys it writes and in the condition it checks.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._accountingBanks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AccountingBankEntity>)info.GetValue("_accountingBanks", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AccountingBankEntity>));
				this._fNHOBMasterInvTemplates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBMasterInvTemplateEntity>)info.GetValue("_fNHOBMasterInvTemplates", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBMasterInvTemplateEntity>));
				this._invoiceHeaderTemporaries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderTemporaryEntity>)info.GetValue("_invoiceHeaderTemporaries", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderTemporaryEntity>));
				this._vessInvoiceHeaderTemporaries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VessInvoiceHeaderTemporaryEntity>)info.GetValue("_vessInvoiceHeaderTemporaries", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VessInvoiceHeaderTemporaryEntity>));
				this._companyBanks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyBankEntity>)info.GetValue("_companyBanks", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyBankEntity>));
				this._purposeCode = (PurposeCodeEntity)info.GetValue("_purposeCode", typeof(PurposeCodeEntity));
				if(_purposeCode!=null)
				{
					// The AfterSave subscriptions are not serialized, so they are reattached for
					// each related entity that is present.
					_purposeCode.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._country = (CountryEntity)info.GetValue("_country", typeof(CountryEntity));
				if(_country!=null)
				{
					_country.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._currency = (CurrencyEntity)info.GetValue("_currency", typeof(CurrencyEntity));
				if(_currency!=null)
				{
					_currency.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._bankPaymentType = (BankPaymentTypeEntity)info.GetValue("_bankPaymentType", typeof(BankPaymentTypeEntity));
				if(_bankPaymentType!=null)
				{
					_bankPaymentType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Must run after all related members are restored so the base can rebuild their
				// cross-references.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		


		/// <summary>Performs the desync setup when a FK field changed value.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a raw FK value changes, the loaded related entity no longer matches it, so that
			// entity is dropped. The FK value is not reset: it is the new value being set. BadId
			// is not listed because it is the PK.
			switch((BankDetailFieldIndex)fieldIndex)
			{
				case BankDetailFieldIndex.CntId:
					DesetupSyncCountry(true, false);
					break;
				case BankDetailFieldIndex.CurId:
					DesetupSyncCurrency(true, false);
					break;
				case BankDetailFieldIndex.PpcId:
					DesetupSyncPurposeCode(true, false);
					break;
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
			switch(propertyName)
			{
				case "PurposeCode":
					this.PurposeCode = (PurposeCodeEntity)entity;
					break;
				case "Country":
					this.Country = (CountryEntity)entity;
					break;
				case "Currency":
					this.Currency = (CurrencyEntity)entity;
					break;
				case "AccountingBanks":
					this.AccountingBanks.Add((AccountingBankEntity)entity);
					break;
				case "FNHOBMasterInvTemplates":
					this.FNHOBMasterInvTemplates.Add((FNHOBMasterInvTemplateEntity)entity);
					break;
				case "InvoiceHeaderTemporaries":
					this.InvoiceHeaderTemporaries.Add((InvoiceHeaderTemporaryEntity)entity);
					break;
				case "VessInvoiceHeaderTemporaries":
					this.VessInvoiceHeaderTemporaries.Add((VessInvoiceHeaderTemporaryEntity)entity);
					break;
				case "CompanyBanks":
					this.CompanyBanks.Add((CompanyBankEntity)entity);
					break;
				case "BankPaymentType":
					this.BankPaymentType = (BankPaymentTypeEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);				
				    break;
			}
		}

		/// <summary>Gets the relations of this entity for a particular fieldname.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>An array of relations.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity for a particular fieldname. Static, to break the dependency on instance property GetRelationsForFieldOfType.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>An array of relations.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection rather than throwing. Callers that
			// index [0] will fail on an unknown name.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PurposeCode":
					toReturn.Add(Relations.PurposeCodeEntityUsingPpcId);
					break;
				case "Country":
					toReturn.Add(Relations.CountryEntityUsingCntId);
					break;
				case "Currency":
					toReturn.Add(Relations.CurrencyEntityUsingCurId);
					break;
				case "AccountingBanks":
					toReturn.Add(Relations.AccountingBankEntityUsingBadId);
					break;
				case "FNHOBMasterInvTemplates":
					toReturn.Add(Relations.FNHOBMasterInvTemplateEntityUsingBadId);
					break;
				case "InvoiceHeaderTemporaries":
					toReturn.Add(Relations.InvoiceHeaderTemporaryEntityUsingBadId);
					break;
				case "VessInvoiceHeaderTemporaries":
					toReturn.Add(Relations.VessInvoiceHeaderTemporaryEntityUsingBadId);
					break;
				case "CompanyBanks":
					toReturn.Add(Relations.CompanyBankEntityUsingBadId);
					break;
				case "BankPaymentType":
					toReturn.Add(Relations.BankPaymentTypeEntityUsingBadId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				// This entity has no one-way relations of its own, so the null-name query falls
				// through to the base result.
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PurposeCode":
					SetupSyncPurposeCode(relatedEntity);
					break;
				case "Country":
					SetupSyncCountry(relatedEntity);
					break;
				case "Currency":
					SetupSyncCurrency(relatedEntity);
					break;
				case "AccountingBanks":
					this.AccountingBanks.Add((AccountingBankEntity)relatedEntity);
					break;
				case "FNHOBMasterInvTemplates":
					this.FNHOBMasterInvTemplates.Add((FNHOBMasterInvTemplateEntity)relatedEntity);
					break;
				case "InvoiceHeaderTemporaries":
					this.InvoiceHeaderTemporaries.Add((InvoiceHeaderTemporaryEntity)relatedEntity);
					break;
				case "VessInvoiceHeaderTemporaries":
					this.VessInvoiceHeaderTemporaries.Add((VessInvoiceHeaderTemporaryEntity)relatedEntity);
					break;
				case "CompanyBanks":
					this.CompanyBanks.Add((CompanyBankEntity)relatedEntity);
					break;
				case "BankPaymentType":
					SetupSyncBankPaymentType(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PurposeCode":
					DesetupSyncPurposeCode(false, true);
					break;
				case "Country":
					DesetupSyncCountry(false, true);
					break;
				case "Currency":
					DesetupSyncCurrency(false, true);
					break;
				case "AccountingBanks":
					this.PerformRelatedEntityRemoval(this.AccountingBanks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "FNHOBMasterInvTemplates":
					this.PerformRelatedEntityRemoval(this.FNHOBMasterInvTemplates, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvoiceHeaderTemporaries":
					this.PerformRelatedEntityRemoval(this.InvoiceHeaderTemporaries, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VessInvoiceHeaderTemporaries":
					this.PerformRelatedEntityRemoval(this.VessInvoiceHeaderTemporaries, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CompanyBanks":
					this.PerformRelatedEntityRemoval(this.CompanyBanks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BankPaymentType":
					DesetupSyncBankPaymentType(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The payment type depends on this entity because it holds BadId, so it must be saved
			// after this one.
			if(_bankPaymentType!=null)
			{
				toReturn.Add(_bankPaymentType);
			}
			return toReturn;
		}

		/// <summary>Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// These rows must exist before this one, because PpcId, CntId and CurId reference
			// their keys.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_purposeCode!=null)
			{
				toReturn.Add(_purposeCode);
			}
			if(_country!=null)
			{
				toReturn.Add(_country);
			}
			if(_currency!=null)
			{
				toReturn.Add(_currency);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Reading the properties creates any collections still null, so the list always has
			// five non-null entries.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.AccountingBanks);
			toReturn.Add(this.FNHOBMasterInvTemplates);
			toReturn.Add(this.InvoiceHeaderTemporaries);
			toReturn.Add(this.VessInvoiceHeaderTemporaries);
			toReturn.Add(this.CompanyBanks);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Collections are written only when non-empty and single entities only when present. A
			// graph marked for deletion sends no related data at all, so deleted entities do not
			// drag their relations across.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_accountingBanks", ((_accountingBanks!=null) && (_accountingBanks.Count>0) && !this.MarkedForDeletion)?_accountingBanks:null);
				info.AddValue("_fNHOBMasterInvTemplates", ((_fNHOBMasterInvTemplates!=null) && (_fNHOBMasterInvTemplates.Count>0) && !this.MarkedForDeletion)?_fNHOBMasterInvTemplates:null);
				info.AddValue("_invoiceHeaderTemporaries", ((_invoiceHeaderTemporaries!=null) && (_invoiceHeaderTemporaries.Count>0) && !this.MarkedForDeletion)?_invoiceHeaderTemporaries:null);
				info.AddValue("_vessInvoiceHeaderTemporaries", ((_vessInvoiceHeaderTemporaries!=null) && (_vessInvoiceHeaderTemporaries.Count>0) && !this.MarkedForDeletion)?_vessInvoiceHeaderTemporaries:null);
				info.AddValue("_companyBanks", ((_companyBanks!=null) && (_companyBanks.Count>0) && !this.MarkedForDeletion)?_companyBanks:null);
				info.AddValue("_purposeCode", (!this.MarkedForDeletion?_purposeCode:null));
				info.AddValue("_country", (!this.MarkedForDeletion?_country:null));
				info.AddValue("_currency", (!this.MarkedForDeletion?_currency:null));
				info.AddValue("_bankPaymentType", (!this.MarkedForDeletion?_bankPaymentType:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.BankDetailRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'AccountingBank' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoAccountingBanks()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches children on BadId. For a new entity whose key is still unassigned, this
			// filter finds nothing useful.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountingBankFields.BadId, null, ComparisonOperator.Equal, this.BadId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'FNHOBMasterInvTemplate' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoFNHOBMasterInvTemplates()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FNHOBMasterInvTemplateFields.BadId, null, ComparisonOperator.Equal, this.BadId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'InvoiceHeaderTemporary' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceHeaderTemporaries()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceHeaderTemporaryFields.BadId, null, ComparisonOperator.Equal, this.BadId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'VessInvoiceHeaderTemporary' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessInvoiceHeaderTemporaries()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VessInvoiceHeaderTemporaryFields.BadId, null, ComparisonOperator.Equal, this.BadId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CompanyBank' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompanyBanks()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyBankFields.BadId, null, ComparisonOperator.Equal, this.BadId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PurposeCode' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPurposeCode()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PurposeCodeFields.PpcId, null, ComparisonOperator.Equal, this.PpcId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Country' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCountry()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CountryFields.CntId, null, ComparisonOperator.Equal, this.CntId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Currency' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCurrency()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CurrencyFields.CurId, null, ComparisonOperator.Equal, this.CurId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'BankPaymentType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBankPaymentType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// BankPaymentType is looked up by this entity's own key because the FK lives on the
			// other side. Until BadId is assigned, the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BankPaymentTypeFields.BadId, null, ComparisonOperator.Equal, this.BadId));
			return bucket;
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			// The base class's collections go first, then these five in a fixed order.
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue must use
			// the same order, or the collections are assigned to the wrong fields.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._accountingBanks);
			collectionsQueue.Enqueue(this._fNHOBMasterInvTemplates);
			collectionsQueue.Enqueue(this._invoiceHeaderTemporaries);
			collectionsQueue.Enqueue(this._vessInvoiceHeaderTemporaries);
			collectionsQueue.Enqueue(this._companyBanks);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._accountingBanks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AccountingBankEntity>) collectionsQueue.Dequeue();
			this._fNHOBMasterInvTemplates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBMasterInvTemplateEntity>) collectionsQueue.Dequeue();
			this._invoiceHeaderTemporaries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderTemporaryEntity>) collectionsQueue.Dequeue();
			this._vessInvoiceHeaderTemporaries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VessInvoiceHeaderTemporaryEntity>) collectionsQueue.Dequeue();
			this._companyBanks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyBankEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Reports true if any collection was ever created, even an empty one.
			toReturn |=(this._accountingBanks != null);
			toReturn |=(this._fNHOBMasterInvTemplates != null);
			toReturn |=(this._invoiceHeaderTemporaries != null);
			toReturn |=(this._vessInvoiceHeaderTemporaries != null);
			toReturn |=(this._companyBanks != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			// Consumes one required flag per collection, in the same order as above. A false flag
			// leaves that slot null.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AccountingBankEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountingBankEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBMasterInvTemplateEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNHOBMasterInvTemplateEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderTemporaryEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceHeaderTemporaryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VessInvoiceHeaderTemporaryEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VessInvoiceHeaderTemporaryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyBankEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyBankEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("PurposeCode", _purposeCode);
			toReturn.Add("Country", _country);
			toReturn.Add("Currency", _currency);
			toReturn.Add("AccountingBanks", _accountingBanks);
			toReturn.Add("FNHOBMasterInvTemplates", _fNHOBMasterInvTemplates);
			toReturn.Add("InvoiceHeaderTemporaries", _invoiceHeaderTemporaries);
			toReturn.Add("VessInvoiceHeaderTemporaries", _vessInvoiceHeaderTemporaries);
			toReturn.Add("CompanyBanks", _companyBanks);
			toReturn.Add("BankPaymentType", _bankPaymentType);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Determines if instances of this entity type are in a hierarchy.</summary>
		/// <returns>Element of <see cref="SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType"/> indicating if this instance is in a hierarchy, enum value <see cref="SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None"/> indicates this instance is not in a hierarchy and should ignore other InheritanceHierarchyType enum values.</returns>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Determines if this instance is a subtype (has parent) within a specific hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BankDetailEntity;}
		}
		

		#region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
        {
			// Every mapped field gets an empty entry here. Adding a field without an entry makes a
			// lookup in FieldsCustomProperties fail for that name.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BadAccountNo", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BadAddress", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BadBeneficiary", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BadChequeCount", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BadDesc", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BadIban", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BadId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BadIfsc", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BadName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BadNote", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BadPostCode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BadSortCode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BadState", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BadSwiftCode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BadTown", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BadType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BadUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BadUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BranchCode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientAccId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IbanrequestHistoryId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IbanvalidationStatusId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpcId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		

		#region Custom Methods

		private void DesetupSyncPurposeCode(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _purposeCode, new PropertyChangedEventHandler( OnPurposeCodePropertyChanged ), "PurposeCode", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBankDetailRelations.PurposeCodeEntityUsingPpcIdStatic, true, signalRelatedEntity, "BankDetails", resetFKFields, new int[] { (int)BankDetailFieldIndex.PpcId } );
			_purposeCode = null;
		}

		/// <summary> Sets the sync logic between this entity and a related entity, called by the property setter which receives the related entity as a new value.</summary>
		/// <remarks>It will also set the fk field of this instance to the value of the PK field of the passed in entity.</remarks>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		private void SetupSyncPurposeCode(IEntityCore relatedEntity)
		{
			// Assigning the entity already held returns early. Otherwise the desync would reset
			// PpcId and detach the event handlers.
			if(_purposeCode==relatedEntity)
			{
				return;
			}
			// The old entity is detached and PpcId reset before the new one is attached, so it
			// stops receiving change events from the previous PurposeCode.
			DesetupSyncPurposeCode(true, true);
			_purposeCode = (PurposeCodeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _purposeCode, new PropertyChangedEventHandler( OnPurposeCodePropertyChanged ), "PurposeCode", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBankDetailRelations.PurposeCodeEntityUsingPpcIdStatic, true, new string[] {  } );
		}

		/// <summary> Handles property change events on the new related entity (_purposeCode)</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnPurposeCodePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		private void DesetupSyncCountry(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBankDetailRelations.CountryEntityUsingCntIdStatic, true, signalRelatedEntity, "BankDetails", resetFKFields, new int[] { (int)BankDetailFieldIndex.CntId } );
			_country = null;
		}

		/// <summary> Sets the sync logic between this entity and a related entity, called by the property setter which receives the related entity as a new value.</summary>
		/// <remarks>It will also set the fk field of this instance to the value of the PK field of the passed in entity.</remarks>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		private void SetupSyncCountry(IEntityCore relatedEntity)
		{
			// Assigning the current Country again is a no-op that leaves CntId untouched.
			if(_country==relatedEntity)
			{
				return;
			}
			DesetupSyncCountry(true, true);
			_country = (CountryEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBankDetailRelations.CountryEntityUsingCntIdStatic, true, new string[] {  } );
		}

		/// <summary> Handles property change events on the new related entity (_country)</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnCountryPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		private void DesetupSyncCurrency(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBankDetailRelations.CurrencyEntityUsingCurIdStatic, true, signalRelatedEntity, "BankDetails", resetFKFields, new int[] { (int)BankDetailFieldIndex.CurId } );
			_currency = null;
		}

		/// <summary> Sets the sync logic between this entity and a related entity, called by the property setter which receives the related entity as a new value.</summary>
		/// <remarks>It will also set the fk field of this instance to the value of the PK field of the passed in entity.</remarks>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		private void SetupSyncCurrency(IEntityCore relatedEntity)
		{
			// Assigning the current Currency again is a no-op that leaves CurId untouched.
			if(_currency==relatedEntity)
			{
				return;
			}
			DesetupSyncCurrency(true, true);
			_currency = (CurrencyEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBankDetailRelations.CurrencyEntityUsingCurIdStatic, true, new string[] {  } );
		}

		/// <summary> Handles property change events on the new related entity (_currency)</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnCurrencyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		private void DesetupSyncBankPaymentType(bool signalRelatedEntity, bool resetFKFields)
		{
			// The FK for this one-to-one link lives on the BankPaymentType side and uses BadId, so
			// this entity's own key field is never reset here. The resetFKFields argument is
			// ignored: false is always passed to the base call.
			base.PerformDesetupSyncRelatedEntity( _bankPaymentType, new PropertyChangedEventHandler( OnBankPaymentTypePropertyChanged ), "BankPaymentType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBankDetailRelations.BankPaymentTypeEntityUsingBadIdStatic, false, signalRelatedEntity, "BankDetail", false, new int[] { (int)BankDetailFieldIndex.BadId } );
			_bankPaymentType = null;
		}

		/// <summary> Sets the sync logic between this entity and a related entity, called by the property setter which receives the related entity as a new value.</summary>
		/// <remarks>It will also set the fk field of this instance to the value of the PK field of the passed in entity.</remarks>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		private void SetupSyncBankPaymentType(IEntityCore relatedEntity)
		{
			// Re-assigning the same payment type is a no-op.
			if(_bankPaymentType==relatedEntity)
			{
				return;
			}
			DesetupSyncBankPaymentType(true, true);
			_bankPaymentType = (BankPaymentTypeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _bankPaymentType, new PropertyChangedEventHandler( OnBankPaymentTypePropertyChanged ), "BankPaymentType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBankDetailRelations.BankPaymentTypeEntityUsingBadIdStatic, false, new string[] {  } );
		}

		/// <summary> Handles property change events on the new related entity (_bankPaymentType)</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnBankPaymentTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		#endregion

		#region Member InitClassEmpty
		/// <summary>
		///  initializes the class members
		/// </summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			this.OnInitializing();
			// Externally supplied fields are used as given, otherwise a fresh set is created. The
			// fields must exist before InitClassMembers runs dependency injection.
			this.Fields = fields ?? this.CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}
		#endregion
		

		/// <summary>Creates a new IEntityFactory2 object to create entities of this type</summary>
		/// <returns>Newly created and initialized IEntityFactory2 object which is able to create new entities of his type.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory() 
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BankDetailEntityFactory));
		}

		#region Class Property Declarations
		/// <summary>Gets / sets the value of the entity field BadAccountNo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BankDetail"."BAD_AccountNo".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String BadAccountNo
		{
			get { return (System.String)GetValue((int)BankDetailFieldIndex.BadAccountNo, true); }
			set	{ SetValue((int)BankDetailFieldIndex.BadAccountNo, value); }
		}

		/// <summary>Gets / sets the value of the entity field BadAddress<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BankDetail"."BAD_Address".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String BadAddress
		{
			get { return (System.String)GetValue((int)BankDetailFieldIndex.BadAddress, true); }
			set	{ SetValue((int)BankDetailFieldIndex.BadAddress, value); }
		}

		/// <summary>Gets / sets the value of the entity field BadBeneficiary<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BankDetail"."BAD_Beneficiary".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String BadBeneficiary
		{
			get { return (System.String)GetValue((int)BankDetailFieldIndex.BadBeneficiary, true); }
			set	{ SetValue((int)BankDetailFieldIndex.BadBeneficiary, value); }
		}

		/// <summary>Gets / sets the value of the entity field BadChequeCount<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BankDetail"."BAD_ChequeCount".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual Nullable<System.Int32> BadChequeCount
		{
			// The false flag returns null for an unset value, so the nullable cast works.
			// Reference-type getters pass true instead.
			get { return (Nullable<System.Int32>)GetValue((int)BankDetailFieldIndex.BadChequeCount, false); }
			set	{ SetValue((int)BankDetailFieldIndex.BadChequeCount, value); }
		}

		/// <summary>Gets / sets the value of the entity field BadDesc<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BankDetail"."BAD_Desc".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String BadDesc
		{
			get { return (System.String)GetValue((int)BankDetailFieldIndex.BadDesc, true); }
			set	{ SetValue((int)BankDetailFieldIndex.BadDesc, value); }
		}

		/// <summary>Gets / sets the value of the entity field BadIban<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BankDetail"."BAD_IBAN".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String BadIban
		{
			get { return (System.String)GetValue((int)BankDetailFieldIndex.BadIban, true); }
			set	{ SetValue((int)BankDetailFieldIndex.BadIban, value); }
		}

		/// <summary>Gets / sets the value of the entity field BadId<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BankDetail"."BAD_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, True, False</remarks>
		public virtual System.String BadId
		{
			get { return (System.String)GetValue((int)BankDetailFieldIndex.BadId, true); }
			set	{ SetValue((int)BankDetailFieldIndex.BadId, value); }
		}

		/// <summary>Gets / sets the value of the entity field BadIfsc<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BankDetail"."BAD_IFSC".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String BadIfsc
		{
			get { return (System.String)GetValue((int)BankDetailFieldIndex.BadIfsc, true); }
			set	{ SetValue((int)BankDetailFieldIndex.BadIfsc, value); }
		}

		/// <summary>Gets / sets the value of the entity field BadName<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BankDetail"."BAD_Name".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String BadName
		{
			get { return (System.String)GetValue((int)BankDetailFieldIndex.BadName, true); }
			set	{ SetValue((int)BankDetailFieldIndex.BadName, value); }
		}

		/// <summary>Gets / sets the value of the entity field BadNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BankDetail"."BAD_Note".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String BadNote
		{
			get { return (System.String)GetValue((int)BankDetailFieldIndex.BadNote, true); }
			set	{ SetValue((int)BankDetailFieldIndex.BadNote, value); }
		}

		/// <summary>Gets / sets the value of the entity field BadPostCode<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BankDetail"."BAD_PostCode".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String BadPostCode
		{
			get { return (System.String)GetValue((int)BankDetailFieldIndex.BadPostCode, true); }
			set	{ SetValue((int)BankDetailFieldIndex.BadPostCode, value); }
		}

		/// <summary>Gets / sets the value of the entity field BadSortCode<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BankDetail"."BAD_SortCode".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String BadSortCode
		{
			get { return (System.String)GetValue((int)BankDetailFieldIndex.BadSortCode, true); }
			set	{ SetValue((int)BankDetailFieldIndex.BadSortCode, value); }
		}

		/// <summary>Gets / sets the value of the entity field BadState<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BankDetail"."BAD_State".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String BadState
		{
			get { return (System.String)GetValue((int)BankDetailFieldIndex.BadState, true); }
			set	{ SetValue((int)BankDetailFieldIndex.BadState, value); }
		}

		/// <summary>Gets / sets the value of the entity field BadSwiftCode<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BankDetail"."BAD_SwiftCode".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String BadSwiftCode
		{
			get { return (System.String)GetValue((int)BankDetailFieldIndex.BadSwiftCode, true); }
			set	{ SetValue((int)BankDetailFieldIndex.BadSwiftCode, value); }
		}

		/// <summary>Gets / sets the value of the entity field BadTown<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BankDetail"."BAD_Town".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String BadTown
		{
			get { return (System.String)GetValue((int)BankDetailFieldIndex.BadTown, true); }
			set	{ SetValue((int)BankDetailFieldIndex.BadTown, value); }
		}

		/// <summary>Gets / sets the value of the entity field BadType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BankDetail"."BAD_Type".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual Nullable<System.Int32> BadType
		{
			get { return (Nullable<System.Int32>)GetValue((int)BankDetailFieldIndex.BadType, false); }
			set	{ SetValue((int)BankDetailFieldIndex.BadType, value); }
		}

		/// <summary>Gets / sets the value of the entity field BadUpdatedBy<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BankDetail"."BAD_UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String BadUpdatedBy
		{
			get { return (System.String)GetValue((int)BankDetailFieldIndex.BadUpdatedBy, true); }
			set	{ SetValue((int)BankDetailFieldIndex.BadUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the entity field BadUpdatedOn<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BankDetail"."BAD_UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual Nullable<System.DateTime> BadUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BankDetailFieldIndex.BadUpdatedOn, false); }
			set	{ SetValue((int)BankDetailFieldIndex.BadUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the entity field BranchCode<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BankDetail"."BranchCode".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String BranchCode
		{
			get { return (System.String)GetValue((int)BankDetailFieldIndex.BranchCode, true); }
			set	{ SetValue((int)BankDetailFieldIndex.BranchCode, value); }
		}

		/// <summary>Gets / sets the value of the entity field ClientAccId<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BankDetail"."ClientAccId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String ClientAccId
		{
			get { return (System.String)GetValue((int)BankDetailFieldIndex.ClientAccId, true); }
			set	{ SetValue((int)BankDetailFieldIndex.ClientAccId, value); }
		}

		/// <summary>Gets / sets the value of the entity field CntId<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BankDetail"."CNT_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.String CntId
		{
			get { return (System.String)GetValue((int)BankDetailFieldIndex.CntId, true); }
			set	{ SetValue((int)BankDetailFieldIndex.CntId, value); }
		}

		/// <summary>Gets / sets the value of the entity field CurId<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BankDetail"."CUR_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)BankDetailFieldIndex.CurId, true); }
			set	{ SetValue((int)BankDetailFieldIndex.CurId, value); }
		}

		/// <summary>Gets / sets the value of the entity field IbanrequestHistoryId<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BankDetail"."IBANRequestHistoryId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 128.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String IbanrequestHistoryId
		{
			get { return (System.String)GetValue((int)BankDetailFieldIndex.IbanrequestHistoryId, true); }
			set	{ SetValue((int)BankDetailFieldIndex.IbanrequestHistoryId, value); }
		}

		/// <summary>Gets / sets the value of the entity field IbanvalidationStatusId<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BankDetail"."IBANValidationStatusId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 128.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String IbanvalidationStatusId
		{
			get { return (System.String)GetValue((int)BankDetailFieldIndex.IbanvalidationStatusId, true); }
			set	{ SetValue((int)BankDetailFieldIndex.IbanvalidationStatusId, value); }
		}

		/// <summary>Gets / sets the value of the entity field PpcId<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BankDetail"."PPC_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.String PpcId
		{
			get { return (System.String)GetValue((int)BankDetailFieldIndex.PpcId, true); }
			set	{ SetValue((int)BankDetailFieldIndex.PpcId, value); }
		}

		/// <summary>Gets / sets the value of the entity field Rowguid<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BankDetail"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): Guid, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.Guid Rowguid
		{
			// Rowguid is non-nullable. An unset value reads as Guid.Empty through the cast.
			get { return (System.Guid)GetValue((int)BankDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BankDetailFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the collection of related entities of type 'AccountingBankEntity'<br/><br/></summary>
		[TypeContainedAttribute(typeof(AccountingBankEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AccountingBankEntity> AccountingBanks
		{
			// Created on first access with this entity set as the container, so entities added to
			// it get BadId synced from this entity.
			get { return GetOrCreateEntityCollection<AccountingBankEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountingBankEntityFactory>("BankDetail", true, false, ref _accountingBanks);	}
		}

		/// <summary>Gets the collection of related entities of type 'FNHOBMasterInvTemplateEntity'<br/><br/></summary>
		[TypeContainedAttribute(typeof(FNHOBMasterInvTemplateEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBMasterInvTemplateEntity> FNHOBMasterInvTemplates
		{
			get { return GetOrCreateEntityCollection<FNHOBMasterInvTemplateEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNHOBMasterInvTemplateEntityFactory>("BankDetail", true, false, ref _fNHOBMasterInvTemplates);	}
		}

		/// <summary>Gets the collection of related entities of type 'InvoiceHeaderTemporaryEntity'<br/><br/></summary>
		[TypeContainedAttribute(typeof(InvoiceHeaderTemporaryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderTemporaryEntity> InvoiceHeaderTemporaries
		{
			get { return GetOrCreateEntityCollection<InvoiceHeaderTemporaryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceHeaderTemporaryEntityFactory>("BankDetail", true, false, ref _invoiceHeaderTemporaries);	}
		}

		/// <summary>Gets the collection of related entities of type 'VessInvoiceHeaderTemporaryEntity'<br/><br/></summary>
		[TypeContainedAttribute(typeof(VessInvoiceHeaderTemporaryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VessInvoiceHeaderTemporaryEntity> VessInvoiceHeaderTemporaries
		{
			get { return GetOrCreateEntityCollection<VessInvoiceHeaderTemporaryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VessInvoiceHeaderTemporaryEntityFactory>("BankDetail", true, false, ref _vessInvoiceHeaderTemporaries);	}
		}

		/// <summary>Gets the collection of related entities of type 'CompanyBankEntity'<br/><br/></summary>
		[TypeContainedAttribute(typeof(CompanyBankEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyBankEntity> CompanyBanks
		{
			get { return GetOrCreateEntityCollection<CompanyBankEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyBankEntityFactory>("BankDetail", true, false, ref _companyBanks);	}
		}
		
		/// <summary> Gets / sets related entity of type 'PurposeCodeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PurposeCodeEntity PurposeCode
		{
			get	{ return _purposeCode; }
			set
			{
				// Deserialization wires the related entity directly. The navigator path would try
				// to notify the other side, which may still be half-built at that point.
				if(base.IsDeserializing)
				{
					SetupSyncPurposeCode(value);
				}
				else
				{
					// Outside deserialization, the navigator also updates the reverse collection
					// (BankDetails) on the related entity and copies its key into PpcId.
					base.SetSingleRelatedEntityNavigator(value, "BankDetails", "PurposeCode",  _purposeCode, true); 
				}
			} 
		}
		
		/// <summary> Gets / sets related entity of type 'CountryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CountryEntity Country
		{
			get	{ return _country; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCountry(value);
				}
				else
				{
					// Keeps CntId and the Country's BankDetails collection in step with the
					// assigned entity.
					base.SetSingleRelatedEntityNavigator(value, "BankDetails", "Country",  _country, true); 
				}
			} 
		}
		
		/// <summary> Gets / sets related entity of type 'CurrencyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CurrencyEntity Currency
		{
			get	{ return _currency; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCurrency(value);
				}
				else
				{
					// Keeps CurId and the Currency's BankDetails collection in step with the
					// assigned entity.
					base.SetSingleRelatedEntityNavigator(value, "BankDetails", "Currency",  _currency, true); 
				}
			} 
		}
		
		/// <summary> Gets / sets related entity of type 'BankPaymentTypeEntity'. If the given value is null, it clears out the relation, if it's assigned, it will be NOT cloned prior assignment, but directly assigned. 
		/// <br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual BankPaymentTypeEntity BankPaymentType
		{
			get	{ return _bankPaymentType; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncBankPaymentType(value);
					// During deserialization the reverse side of this one-to-one link must also be
					// restored. Without this call, the payment type would not point back to this
					// entity.
					CallSetRelatedEntityDuringDeserialization(value, "BankDetail");
				}
				else
				{
					// Clearing the link raises a property change only if there was something to
					// clear. Setting null twice raises it once.
					if(value == null)
					{
						bool shouldFirePropertyChanged = _bankPaymentType!=null;
						DesetupSyncBankPaymentType(true, true);
						if(shouldFirePropertyChanged)
						{
							OnPropertyChanged("BankPaymentType");
						}
					}
					else
					{
						// Sets the reverse side first, then this side. Reassigning the same
						// instance does nothing, which avoids a loop between the two setters.
						if(_bankPaymentType!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "BankDetail");
							SetupSyncBankPaymentType(value);
						}
					}
				}
			}
		}
		
		#endregion
		#region Custom Entity code

		/// <summary>
		/// Raised only when IsValidEntity actually changes, not on every validation run.
		/// </summary>
		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
		    get { return _isValid; }
		    set
		    {
		        // Setting the same value again does not raise ValidationChanged.
		        if (_isValid != value)
		        {
		            _isValid = value;
		            if (ValidationChanged != null)
		                ValidationChanged(this, EventArgs.Empty);
		        }
		    }
		}

		/// <summary>
		/// Runs every registered rule. A rule returning null or empty counts as a pass. A non-empty
		/// result is recorded as that field's error, and the field's change notification is raised
		/// so bound views refresh. Passing rules do not clear an existing error, so errors from
		/// earlier runs persist until something else removes them.
		/// </summary>
		public bool ValidateThis()
		{
		    foreach (var rule in _validationRules)
		    {
		        string errorMessage = rule.Value();
		        if (!string.IsNullOrEmpty(errorMessage))
		        {
		            SetEntityFieldError(rule.Key, errorMessage, false);
		            OnPropertyChanged(rule.Key);
		        }
		    }

		    // The entity is valid only when no field errors exist at all. A null error set counts
		    // as valid.
		    IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
		    return IsValidEntity;
		}

		/// <summary>
		/// Stamps audit columns by name suffix, not by a fixed field list. For this entity only
		/// BadUpdatedBy and BadUpdatedOn match, because no field ends in CreatedBy or CreatedOn.
		/// </summary>
		private void SetAuditFields()
		{
		    // Resolving the service throws if the service locator has no IContextUserService
		    // registered, so every save that does not bypass auditing needs that registration.
		    var userService = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
		    foreach (var fieldName in Fields.GetFieldNames())
		    {
		        if (IsNew)
		        {
		            if (fieldName.EndsWith("CreatedBy"))
		            {
		                // GetCurrentUser is called twice per matching field. A null UserId leaves
		                // the previous UpdatedBy or CreatedBy value in place instead of clearing
		                // it.
		                if (userService.GetCurrentUser().UserId != null)
		                    Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
		            }
		            if (fieldName.EndsWith("CreatedOn"))
		                Fields[fieldName].CurrentValue = DateTime.Now;
		        }

		        // This runs for inserts and updates alike, so a new row gets both Created and
		        // Updated stamps.
		        if (fieldName.EndsWith("UpdatedBy"))
		        {
		            if (userService.GetCurrentUser().UserId != null)
		                Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
		        }
		        if (fieldName.EndsWith("UpdatedOn"))
		            Fields[fieldName].CurrentValue = DateTime.Now;
		    }
		}

		/// <summary>
		/// When true, OnBeforeEntitySave leaves all audit fields exactly as the caller set them.
		/// Validation and key generation still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Save hook: stamps audit fields, runs validation, then assigns a generated key. Auditing
		/// must run before validation so stamped values are checked with the rest, and the key is
		/// assigned only after validation passes, so a rejected save never consumes a generated
		/// identifier.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
		    base.OnBeforeEntitySave();
		    if (!ByPassAutoAuditing)
		    {
		        SetAuditFields();
		    }
		    // Any rule or field error left on the entity makes this throw, which aborts the save.
		    // Errors set earlier through SetRelatedEntityFieldError also block the save, because
		    // ValidateThis reads the whole error set and not only the errors its own rules
		    // produce.
		    if (!ValidateThis())
		    {
		        //make sure we don't save invalid data
		        var builder = new StringBuilder();
		        // The error set can be null when validation failed only through IsValidEntity, so
		        // it is checked before being enumerated. In that case the message carries no field
		        // details.
		        if (DataErrorInfoErrorsPerField != null)
		        {
		            foreach (var error in DataErrorInfoErrorsPerField)
		            {
		                builder.Append(Environment.NewLine);
		                builder.Append(error.Value);
		            }
		        }

		        // Each field error goes on its own line after the fixed prefix. For example, two
		        // errors "A" and "B" produce the prefix, a newline, then newline+"A" and
		        // newline+"B".
		        throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - "
		            + Environment.NewLine + builder.ToString(), this);
		    }

		    // Key generation applies only to inserts with a single string primary key that is
		    // still null. For this entity that key is BadId, which is VarChar(50). A
		    // caller-supplied BadId, including one set through the BadId constructors, is never
		    // overwritten.
		    if (IsNew)
		    {
		        if (PrimaryKeyFields.Count == 1)
		        {
		            if (PrimaryKeyFields[0].DataType == typeof(string))
		            {
		                if (PrimaryKeyFields[0].CurrentValue == null)
		                {
		                    // code for taking the next id in the sequence
		                    EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator generator = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
		                    // The generator decides whether this entity follows its identifier
		                    // scheme. If it says no, the key stays null and the insert goes ahead
		                    // with a null BadId.
		                    if (generator.IsEvraToStandardIdentifier(this))
		                    {
		                        String result = generator.GeneratePrimaryKey(this);
		                        // The key is assigned after validation has passed, so key rules
		                        // cannot reject a generated value.
		                        PrimaryKeyFields[0].CurrentValue = result;
		                    }
		                }
		            }
		        }
		    }
		}

		/// <summary>
		/// Records an error for a field and notifies listeners. Because ValidateThis counts all
		/// field errors, an error set here makes the next save throw.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
		    SetEntityFieldError(fieldname, result, false);
		    OnPropertyChanged(fieldname);
		}

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

        #endregion
    }
}
