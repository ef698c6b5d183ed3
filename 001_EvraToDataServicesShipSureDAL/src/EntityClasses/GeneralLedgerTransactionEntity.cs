using System;
using System.ComponentModel;
using System.Text;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'GeneralLedgerTransaction'.<br/><br/></summary>
	[Serializable]
	public class GeneralLedgerTransactionEntity : CommonEntityBase
	{
		/// <summary>
		/// Maps a field name to a rule that returns an error message, or an empty string when the
		/// value passes. The field name is the same key under which a failing message is stored on
		/// the entity.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		private EntityCollection<FNHOBBatchCustLineDetailEntity> _fNHOBBatchCustLineDetails;
		private EntityCollection<GeneralLedgerSplitDetailEntity> _generalLedgerSplitDetails;
		private EntityCollection<GeneralLedgerTransactionEntity> _generalLedgerTransactionLinkedLine;
		private EntityCollection<GeneralLedgerTransactionDetailRecoveryEntity> _generalLedgerTransactionDetailRecoveries;
		private AcccompanyEntity _acccompany;
		private AccountMasterEntity _accountMaster;
		private GeneralLedgerTransactionEntity _generalLedgerTransaction;
		private JournalTypeEntity _journalType;
		private PaymentTypeEntity _paymentType;
		private CompanyEntity _company;
		private CompanyEntity _company_;
		private CurrencyEntity _currency;
		private RoleEntity _role;
		private UserDetailEntity _userDetailGLTransactionUpdatedBy;
		private UserDetailEntity _userDetailGltransactionCreatedBy;
		private InvoiceDetailTemporaryGLTransactionRechargeMappingEntity _invoiceDetailTemporaryGLTransactionRechargeMapping;
		private NationalityEntity _nationality;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>
		/// Sets the value for the Enteredon field.
		/// </summary>
		public void SetEnteredDate ()
        {
				// Uses local server time, the same clock as the audit stamps.
				this.GltDateEntered = System.DateTime.Now;
        }

		
		/// <summary> Adds the rule for Original Amount validation.</summary>
        private void AddOriginalAmountValidations()
        {
            _validationRules[GeneralLedgerTransactionFieldIndex.GltAmountOrig.ToString()] = () =>
            {
                if (!GltAmountOrig.HasValue)
                {
                    return "Original Amount is missing";
                }
                return string.Empty;
            };
        }

		/// <summary> Adds the rule for Base Amount validation.</summary>
        private void AddBaseAmountValidations()
        {
            _validationRules[GeneralLedgerTransactionFieldIndex.GltAmountBase.ToString()] = () =>
            {
                if (!GltAmountBase.HasValue)
                {
                    return "Base Amount is missing";
                }
                return string.Empty;
            };
        }

		/// <summary> Adds the rule for Accounting Company Id validation.</summary>
        private void AddAccountingCompanyIDValidations()
        {
            _validationRules[GeneralLedgerTransactionFieldIndex.CoyId.ToString()] = () =>
            {

                if (String.IsNullOrEmpty(CoyId))
                {
                    return "Accounting Company Id is missing";
                }
                return string.Empty;
            };
        }

		/// <summary> Adds the rule for Voucher number validation.</summary>
        private void AddVoucherNumberValidations()
        {
            _validationRules[GeneralLedgerTransactionFieldIndex.GltVoucher.ToString()] = () =>
            {

                if (String.IsNullOrEmpty(GltVoucher))
                {
                    return "Voucher Number is missing";
                }
                return string.Empty;
            };
        }

		/// <summary> Adds the rule for Journal type validation.</summary>
        private void AddJournalTypeValidations()
        {
            _validationRules[GeneralLedgerTransactionFieldIndex.JrnType.ToString()] = () =>
            {

                if (string.IsNullOrEmpty(JrnType))
                {
                    return "Journal Type is missing";
                }
                return string.Empty;
            };
        }

		/// <summary> Adds the rule for Account Id validation.</summary>
        private void AddAccountIdValidations()
        {
            _validationRules[GeneralLedgerTransactionFieldIndex.AccId.ToString()] = () =>
            {

                // Whitespace-only text counts as missing for the account, unlike most other rules
                // here, which use IsNullOrEmpty and accept a blank of spaces.
                if (String.IsNullOrWhiteSpace(AccId))
                {
                    return "Account Id is missing";
                }
                return string.Empty;
            };
        }

		/// <summary> Adds the rule for Currency Id validation.</summary>
        private void AddCurrencyIdValidations()
        {
            _validationRules[GeneralLedgerTransactionFieldIndex.CurId.ToString()] = () =>
            {
				// Both exempt values are looked up each time the rule runs, from the shared
				// enumeration helper, so they follow any change to the enum's key values.
				string opClosingForMonth = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<EvraTo.DataServices.Shared.Enumerations.Accounts.JournalType>(EvraTo.DataServices.Shared.Enumerations.Accounts.JournalType.opClosingForMonth);
				
				string thisYearVoucherType = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<EvraTo.DataServices.Shared.Enumerations.Accounts.PreviousYearVoucherType>(EvraTo.DataServices.Shared.Enumerations.Accounts.PreviousYearVoucherType.THIS);

                // Currency is required only when JrnType and GltVoucher are both present and
                // neither equals its exempt value: the month-closing journal type and the "THIS"
                // previous-year voucher type. If either JrnType or GltVoucher is empty, this rule
                // passes. Those empty values are reported by their own rules instead.
                if (string.IsNullOrWhiteSpace(CurId) && !string.IsNullOrEmpty(JrnType) && JrnType != opClosingForMonth && !string.IsNullOrEmpty(GltVoucher) && GltVoucher != thisYearVoucherType)
                {
                    return "Currency Id is missing";
                }
                return string.Empty;
            };
        }

		/// <summary> Adds the rule for Transaction date validation.</summary>
        private void AddTransactionDateValidations()
        {
            _validationRules[GeneralLedgerTransactionFieldIndex.GltDateTran.ToString()] = () =>
            {

                if (!GltDateTran.HasValue)
                {
                    return "Transaction Date is missing";
                }
                return string.Empty;
            };
        }

		/// <summary> Adds the rule for Transaction text validation.</summary>
        private void AddTransactionTextValidations()
        {
            _validationRules[GeneralLedgerTransactionFieldIndex.GltText.ToString()] = () =>
            {

                if (string.IsNullOrEmpty(GltText))
                {
                    return "Transaction description is missing";
                }
                return string.Empty;
            };
        }

		/// <summary> Adds the rule for Status validation.</summary>
        private void AddStatusValidations()
        {
            _validationRules[GeneralLedgerTransactionFieldIndex.GltStatus.ToString()] = () =>
            {

                if (String.IsNullOrEmpty(GltStatus))
                {
                    return "Voucher Status is missing";
                }
                return string.Empty;
            };
        }


		/// <summary>
		/// Returns null both when no errors exist and when the named field has none, so callers
		/// cannot tell these two cases apart.
		/// </summary>
		public string GetErrorForField(string keyName)
        {
            if (this.DataErrorInfoErrorsPerField == null)
            {
                return null;
            }
            if (this.DataErrorInfoErrorsPerField.ContainsKey(keyName))
            {
                return this.DataErrorInfoErrorsPerField[keyName];
            }
            return null;
        }

		/// <summary>
		/// The copy takes every field value except Rowguid and GltId. The copy is new with a null
		/// GltId, so on save it receives a freshly generated key instead of clashing with the
		/// source line. Related entities are not copied.
		/// </summary>
		public override GeneralLedgerTransactionEntity CopyToNewEntity<GeneralLedgerTransactionEntity>()
		{
			GeneralLedgerTransactionEntity newEntity = new GeneralLedgerTransactionEntity();
			foreach (var field in Fields.Where(f => f.Name != "Rowguid" && f.Name != "GltId"))
			{
				newEntity.Fields[field.Name].CurrentValue = field.CurrentValue;
			}
			// The generic parameter shadows the entity type name, hence the cast through object.
			return (GeneralLedgerTransactionEntity)(Object)newEntity;
		}
        
        /// <summary>
        /// Carried only in memory; not mapped to a table field and not part of the entity's fields.
        /// </summary>
        public int DocumentCount { get; set; } /*ExtraAttachedProperty*/

        public string InvoiceDocumentId { get; set; } /*ExtraAttachedProperty*/

        public string InvoiceEttId { get; set; } /*ExtraAttachedProperty*/

        public string CostCentre { get; set; } /*ExtraAttachedProperty*/

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is created.</summary>
		static GeneralLedgerTransactionEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public GeneralLedgerTransactionEntity():base("GeneralLedgerTransactionEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public GeneralLedgerTransactionEntity(IEntityFields2 fields):base("GeneralLedgerTransactionEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this GeneralLedgerTransactionEntity</param>
		public GeneralLedgerTransactionEntity(IValidator validator):base("GeneralLedgerTransactionEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="gltId">PK value for GeneralLedgerTransaction which data should be fetched into this GeneralLedgerTransaction object</param>
		public GeneralLedgerTransactionEntity(System.String gltId):base("GeneralLedgerTransactionEntity")
		{
			InitClassEmpty(null, null);
			this.GltId = gltId;
		}

		/// <summary>CTor</summary>
		/// <param name="gltId">PK value for GeneralLedgerTransaction which data should be fetched into this GeneralLedgerTransaction object</param>
		/// <param name="validator">The custom validator object for this GeneralLedgerTransactionEntity</param>
		public GeneralLedgerTransactionEntity(System.String gltId, IValidator validator):base("GeneralLedgerTransactionEntity")
		{
			InitClassEmpty(validator, null);
			this.GltId = gltId;
		}

		/// <summary>Private CTor for deserialization</summary>
		#pragma warning disable 628
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected GeneralLedgerTransactionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		#pragma warning restore 628
		{
            // The rule dictionary is recreated here because deserialization does not run the field
            // initialiser.
            _validationRules = new Dictionary<string, Func<string>>();
            CreateValidationRules();
			// With fast serialization the related entities travel another way, so this block is
			// skipped, and it is also skipped in GetObjectData. Both places must stay in step.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_fNHOBBatchCustLineDetails = (EntityCollection<FNHOBBatchCustLineDetailEntity>)info.GetValue("_fNHOBBatchCustLineDetails", typeof(EntityCollection<FNHOBBatchCustLineDetailEntity>));
				_generalLedgerSplitDetails = (EntityCollection<GeneralLedgerSplitDetailEntity>)info.GetValue("_generalLedgerSplitDetails", typeof(EntityCollection<GeneralLedgerSplitDetailEntity>));
				_generalLedgerTransactionLinkedLine = (EntityCollection<GeneralLedgerTransactionEntity>)info.GetValue("_generalLedgerTransactionLinkedLine", typeof(EntityCollection<GeneralLedgerTransactionEntity>));
				_generalLedgerTransactionDetailRecoveries = (EntityCollection<GeneralLedgerTransactionDetailRecoveryEntity>)info.GetValue("_generalLedgerTransactionDetailRecoveries", typeof(EntityCollection<GeneralLedgerTransactionDetailRecoveryEntity>));
				_acccompany = (AcccompanyEntity)info.GetValue("_acccompany", typeof(AcccompanyEntity));
				if(_acccompany!=null)
				{
					// Each related entity that comes back from the stream is re-subscribed to
					// AfterSave, because event subscriptions are not part of the serialized data.
					_acccompany.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_accountMaster = (AccountMasterEntity)info.GetValue("_accountMaster", typeof(AccountMasterEntity));
				if(_accountMaster!=null)
				{
					_accountMaster.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_generalLedgerTransaction = (GeneralLedgerTransactionEntity)info.GetValue("_generalLedgerTransaction", typeof(GeneralLedgerTransactionEntity));
				if(_generalLedgerTransaction!=null)
				{
					_generalLedgerTransaction.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_journalType = (JournalTypeEntity)info.GetValue("_journalType", typeof(JournalTypeEntity));
				if(_journalType!=null)
				{
					_journalType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_paymentType = (PaymentTypeEntity)info.GetValue("_paymentType", typeof(PaymentTypeEntity));
				if(_paymentType!=null)
				{
					_paymentType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					_company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_company_ = (CompanyEntity)info.GetValue("_company_", typeof(CompanyEntity));
				if(_company_!=null)
				{
					_company_.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_currency = (CurrencyEntity)info.GetValue("_currency", typeof(CurrencyEntity));
				if(_currency!=null)
				{
					_currency.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_role = (RoleEntity)info.GetValue("_role", typeof(RoleEntity));
				if(_role!=null)
				{
					_role.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userDetailGLTransactionUpdatedBy = (UserDetailEntity)info.GetValue("_userDetailGLTransactionUpdatedBy", typeof(UserDetailEntity));
				if(_userDetailGLTransactionUpdatedBy!=null)
				{
					_userDetailGLTransactionUpdatedBy.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userDetailGltransactionCreatedBy = (UserDetailEntity)info.GetValue("_userDetailGltransactionCreatedBy", typeof(UserDetailEntity));
				if(_userDetailGltransactionCreatedBy!=null)
				{
					_userDetailGltransactionCreatedBy.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_invoiceDetailTemporaryGLTransactionRechargeMapping = (InvoiceDetailTemporaryGLTransactionRechargeMappingEntity)info.GetValue("_invoiceDetailTemporaryGLTransactionRechargeMapping", typeof(InvoiceDetailTemporaryGLTransactionRechargeMappingEntity));
				if(_invoiceDetailTemporaryGLTransactionRechargeMapping!=null)
				{
					_invoiceDetailTemporaryGLTransactionRechargeMapping.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_nationality = (NationalityEntity)info.GetValue("_nationality", typeof(NationalityEntity));
				if(_nationality!=null)
				{
					_nationality.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Fixup runs only after every member has been read back, so that it sees the
				// complete object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}



		/// <summary>Performs the desync setup when a FK field has been changed. The related entity is retrieved and the relation is desync'ed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the in-memory related entity, so that the
			// navigator does not keep pointing at the old row. The FK value itself is kept,
			// because the reset argument is false.
			switch((GeneralLedgerTransactionFieldIndex)fieldIndex)
			{
				case GeneralLedgerTransactionFieldIndex.AccId:
					// Each foreign key field maps to the navigator that depends on it; CmpId and
					// GltRechargeToCmpId go to two different company navigators.
					DesetupSyncAccountMaster(true, false);
					break;
				case GeneralLedgerTransactionFieldIndex.CmpId:
					DesetupSyncCompany(true, false);
					break;
				case GeneralLedgerTransactionFieldIndex.CoyId:
					DesetupSyncAcccompany(true, false);
					break;
				case GeneralLedgerTransactionFieldIndex.CurId:
					DesetupSyncCurrency(true, false);
					break;
				case GeneralLedgerTransactionFieldIndex.GltCreatedBy:
					DesetupSyncUserDetailGltransactionCreatedBy(true, false);
					break;
				case GeneralLedgerTransactionFieldIndex.GltLinkedLine:
					DesetupSyncGeneralLedgerTransaction(true, false);
					break;
				case GeneralLedgerTransactionFieldIndex.GltNationality:
					DesetupSyncNationality(true, false);
					break;
				case GeneralLedgerTransactionFieldIndex.GltPayType:
					DesetupSyncPaymentType(true, false);
					break;
				case GeneralLedgerTransactionFieldIndex.GltRechargeToCmpId:
					DesetupSyncCompany_(true, false);
					break;
				case GeneralLedgerTransactionFieldIndex.GltUpdatedBy:
					DesetupSyncUserDetailGLTransactionUpdatedBy(true, false);
					break;
				case GeneralLedgerTransactionFieldIndex.JrnType:
					DesetupSyncJournalType(true, false);
					break;
				case GeneralLedgerTransactionFieldIndex.RoleIdentifier:
					DesetupSyncRole(true, false);
					break;

				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}




		/// <summary>Sets the related entity property to the entity specified. If the property name specified is an empty string, all references are set to NULL.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity which is to be assigned to the related entity property</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Acccompany":
					this.Acccompany = (AcccompanyEntity)entity;
					break;
				case "AccountMaster":
					this.AccountMaster = (AccountMasterEntity)entity;
					break;
				case "GeneralLedgerTransaction":
					this.GeneralLedgerTransaction = (GeneralLedgerTransactionEntity)entity;
					break;
				case "JournalType":
					this.JournalType = (JournalTypeEntity)entity;
					break;
				case "PaymentType":
					this.PaymentType = (PaymentTypeEntity)entity;
					break;
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "Company_":
					this.Company_ = (CompanyEntity)entity;
					break;
				case "Currency":
					this.Currency = (CurrencyEntity)entity;
					break;
				case "Role":
					this.Role = (RoleEntity)entity;
					break;
				case "UserDetailGLTransactionUpdatedBy":
					this.UserDetailGLTransactionUpdatedBy = (UserDetailEntity)entity;
					break;
				case "UserDetailGltransactionCreatedBy":
					this.UserDetailGltransactionCreatedBy = (UserDetailEntity)entity;
					break;
				case "FNHOBBatchCustLineDetails":
					this.FNHOBBatchCustLineDetails.Add((FNHOBBatchCustLineDetailEntity)entity);
					break;
				case "GeneralLedgerSplitDetails":
					this.GeneralLedgerSplitDetails.Add((GeneralLedgerSplitDetailEntity)entity);
					break;
				case "GeneralLedgerTransactionLinkedLine":
					this.GeneralLedgerTransactionLinkedLine.Add((GeneralLedgerTransactionEntity)entity);
					break;
				case "GeneralLedgerTransactionDetailRecoveries":
					this.GeneralLedgerTransactionDetailRecoveries.Add((GeneralLedgerTransactionDetailRecoveryEntity)entity);
					break;
				case "InvoiceDetailTemporaryGLTransactionRechargeMapping":
					this.InvoiceDetailTemporaryGLTransactionRechargeMapping = (InvoiceDetailTemporaryGLTransactionRechargeMappingEntity)entity;
					break;
				case "Nationality":
					this.Nationality = (NationalityEntity)entity;
					break;

				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for the property withthe name specified. Only succeeds for FieldNames.</summary>
		/// <param name="fieldName">Name of field.</param>
		/// <returns>Relations collection which represents the path to the entity to fetch.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GeneralLedgerTransactionEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for the field with the fieldName specified. Static implementation, so it can be called from static methods as well. Internal.</summary>
		/// <param name="fieldName">Name of field.</param>
		/// <returns>Relations collection which represents the path to the entity to fetch.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Acccompany":
					toReturn.Add(GeneralLedgerTransactionEntity.Relations.AcccompanyEntityUsingCoyId);
					break;
				case "AccountMaster":
					toReturn.Add(GeneralLedgerTransactionEntity.Relations.AccountMasterEntityUsingAccId);
					break;
				case "GeneralLedgerTransaction":
					toReturn.Add(GeneralLedgerTransactionEntity.Relations.GeneralLedgerTransactionEntityUsingGltIdGltLinkedLine);
					break;
				case "JournalType":
					toReturn.Add(GeneralLedgerTransactionEntity.Relations.JournalTypeEntityUsingJrnType);
					break;
				case "PaymentType":
					toReturn.Add(GeneralLedgerTransactionEntity.Relations.PaymentTypeEntityUsingGltPayType);
					break;
				case "Company":
					toReturn.Add(GeneralLedgerTransactionEntity.Relations.CompanyEntityUsingCmpId);
					break;
				case "Company_":
					toReturn.Add(GeneralLedgerTransactionEntity.Relations.CompanyEntityUsingGltRechargeToCmpId);
					break;
				case "Currency":
					toReturn.Add(GeneralLedgerTransactionEntity.Relations.CurrencyEntityUsingCurId);
					break;
				case "Role":
					toReturn.Add(GeneralLedgerTransactionEntity.Relations.RoleEntityUsingRoleIdentifier);
					break;
				case "UserDetailGLTransactionUpdatedBy":
					toReturn.Add(GeneralLedgerTransactionEntity.Relations.UserDetailEntityUsingGltUpdatedBy);
					break;
				case "UserDetailGltransactionCreatedBy":
					toReturn.Add(GeneralLedgerTransactionEntity.Relations.UserDetailEntityUsingGltCreatedBy);
					break;
				case "FNHOBBatchCustLineDetails":
					toReturn.Add(GeneralLedgerTransactionEntity.Relations.FNHOBBatchCustLineDetailEntityUsingGltId);
					break;
				case "GeneralLedgerSplitDetails":
					toReturn.Add(GeneralLedgerTransactionEntity.Relations.GeneralLedgerSplitDetailEntityUsingGltId);
					break;
				case "GeneralLedgerTransactionLinkedLine":
					toReturn.Add(GeneralLedgerTransactionEntity.Relations.GeneralLedgerTransactionEntityUsingGltLinkedLine);
					break;
				case "GeneralLedgerTransactionDetailRecoveries":
					toReturn.Add(GeneralLedgerTransactionEntity.Relations.GeneralLedgerTransactionDetailRecoveryEntityUsingGltId);
					break;
				case "InvoiceDetailTemporaryGLTransactionRechargeMapping":
					toReturn.Add(GeneralLedgerTransactionEntity.Relations.InvoiceDetailTemporaryGLTransactionRechargeMappingEntityUsingGltId);
					break;
				case "Nationality":
					toReturn.Add(GeneralLedgerTransactionEntity.Relations.NationalityEntityUsingGltNationality);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks the one way relations of this entity. Per one-way relation encountered the action specified, either prevent deletion or nullifying the relatedness on the currently related entity, is executed.</summary>
		/// <param name="propertyName">The name of the property to check the one-way relations for. This means that any one-way relation using that property as the referenced entity property is checked. If this parameter is string.Empty, all one-way relations are examined.</param>
		/// <returns>The amount of entities related to this entity using the one-way relations examined.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfRelations = 0;

			switch(propertyName)
			{
				case null:
					// No one-way relations are declared here, so the count stays zero and the base
					// decides.
					return (numberOfRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}




		/// <summary>Sets the related entity property to the entity specified. If the property name specified is an empty string, all references are set to NULL.</summary>
		/// <param name="relatedEntity">The entity which is to be assigned to the related entity property</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Acccompany":
					SetupSyncAcccompany(relatedEntity);
					break;
				case "AccountMaster":
					SetupSyncAccountMaster(relatedEntity);
					break;
				case "GeneralLedgerTransaction":
					SetupSyncGeneralLedgerTransaction(relatedEntity);
					break;
				case "JournalType":
					SetupSyncJournalType(relatedEntity);
					break;
				case "PaymentType":
					SetupSyncPaymentType(relatedEntity);
					break;
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "Company_":
					SetupSyncCompany_(relatedEntity);
					break;
				case "Currency":
					SetupSyncCurrency(relatedEntity);
					break;
				case "Role":
					SetupSyncRole(relatedEntity);
					break;
				case "UserDetailGLTransactionUpdatedBy":
					SetupSyncUserDetailGLTransactionUpdatedBy(relatedEntity);
					break;
				case "UserDetailGltransactionCreatedBy":
					SetupSyncUserDetailGltransactionCreatedBy(relatedEntity);
					break;
				case "FNHOBBatchCustLineDetails":
					this.FNHOBBatchCustLineDetails.Add((FNHOBBatchCustLineDetailEntity)relatedEntity);
					break;
				case "GeneralLedgerSplitDetails":
					this.GeneralLedgerSplitDetails.Add((GeneralLedgerSplitDetailEntity)relatedEntity);
					break;
				case "GeneralLedgerTransactionLinkedLine":
					this.GeneralLedgerTransactionLinkedLine.Add((GeneralLedgerTransactionEntity)relatedEntity);
					break;
				case "GeneralLedgerTransactionDetailRecoveries":
					this.GeneralLedgerTransactionDetailRecoveries.Add((GeneralLedgerTransactionDetailRecoveryEntity)relatedEntity);
					break;
				case "InvoiceDetailTemporaryGLTransactionRechargeMapping":
					SetupSyncInvoiceDetailTemporaryGLTransactionRechargeMapping(relatedEntity);
					break;
				case "Nationality":
					SetupSyncNationality(relatedEntity);
					break;

				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property name specified is an empty string, all references are set to NULL. The parameter signalRelatedEntityManyToOne signals if the process was called for a M:1 pair, with this entity on the M side of the pair. At the end of the 
		/// process the virtual method PostUnsetRelatedEntity is called if signalRelatedEntityManyToOne to perform any action considered necessary.</summary>
		/// <param name="relatedEntity">The entity which is to be unset as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true the PostUnsetRelatedEntity() will be called to perform any cleanup actions required on the entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Acccompany":
					DesetupSyncAcccompany(false, true);
					break;
				case "AccountMaster":
					DesetupSyncAccountMaster(false, true);
					break;
				case "GeneralLedgerTransaction":
					DesetupSyncGeneralLedgerTransaction(false, true);
					break;
				case "JournalType":
					DesetupSyncJournalType(false, true);
					break;
				case "PaymentType":
					DesetupSyncPaymentType(false, true);
					break;
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "Company_":
					DesetupSyncCompany_(false, true);
					break;
				case "Currency":
					DesetupSyncCurrency(false, true);
					break;
				case "Role":
					DesetupSyncRole(false, true);
					break;
				case "UserDetailGLTransactionUpdatedBy":
					DesetupSyncUserDetailGLTransactionUpdatedBy(false, true);
					break;
				case "UserDetailGltransactionCreatedBy":
					DesetupSyncUserDetailGltransactionCreatedBy(false, true);
					break;
				case "FNHOBBatchCustLineDetails":
					PerformRelatedEntityRemoval(this.FNHOBBatchCustLineDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "GeneralLedgerSplitDetails":
					PerformRelatedEntityRemoval(this.GeneralLedgerSplitDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "GeneralLedgerTransactionLinkedLine":
					PerformRelatedEntityRemoval(this.GeneralLedgerTransactionLinkedLine, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "GeneralLedgerTransactionDetailRecoveries":
					PerformRelatedEntityRemoval(this.GeneralLedgerTransactionDetailRecoveries, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvoiceDetailTemporaryGLTransactionRechargeMapping":
					DesetupSyncInvoiceDetailTemporaryGLTransactionRechargeMapping(false, true);
					break;
				case "Nationality":
					DesetupSyncNationality(false, true);
					break;

				default:
					break;
			}
		}

		/// <summary>Retrieves the related entities which are depending on this entity, SD.LLBLGen.Pro.ORMSupportClasses.IEntity2), which means all 1:1 and 1:m  related entities related using foreign keys which are part of the PK of those entities. </summary>
		/// <returns>List of IEntity2 instances</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The recharge mapping is the only related entity keyed by this line's own GltId, so
			// it is the one listed as depending on this line.
			if(_invoiceDetailTemporaryGLTransactionRechargeMapping!=null) { toReturn.Add(_invoiceDetailTemporaryGLTransactionRechargeMapping); }

			return toReturn;
		}

		/// <summary>Retrieves the related entities which are dependent on this entity, SD.LLBLGen.Pro.ORMSupportClasses.IEntity2), which means all M:1 and 1:1 sub types of this entity. </summary>
		/// <returns>List of IEntity2 instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_acccompany!=null) { toReturn.Add(_acccompany); }
			if(_accountMaster!=null) { toReturn.Add(_accountMaster); }
			if(_generalLedgerTransaction!=null) { toReturn.Add(_generalLedgerTransaction); }
			if(_journalType!=null) { toReturn.Add(_journalType); }
			if(_paymentType!=null) { toReturn.Add(_paymentType); }
			if(_company!=null) { toReturn.Add(_company); }
			if(_company_!=null) { toReturn.Add(_company_); }
			if(_currency!=null) { toReturn.Add(_currency); }
			if(_role!=null) { toReturn.Add(_role); }
			if(_userDetailGLTransactionUpdatedBy!=null) { toReturn.Add(_userDetailGLTransactionUpdatedBy); }
			if(_userDetailGltransactionCreatedBy!=null) { toReturn.Add(_userDetailGltransactionCreatedBy); }
			if(_nationality!=null) { toReturn.Add(_nationality); }

			return toReturn;
		}

		/// <summary>Gets the list of collections related to this entity.</summary>
		/// <returns>IEntityCollection2 instances of all entity collections (1:m relationships) related to this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(FNHOBBatchCustLineDetails);
			toReturn.Add(GeneralLedgerSplitDetails);
			toReturn.Add(GeneralLedgerTransactionLinkedLine);
			toReturn.Add(GeneralLedgerTransactionDetailRecoveries);
			return toReturn;
		}

		/// <summary>Custom serialization of the related entities and collections.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written only when it holds items and this line is not marked for
				// deletion; otherwise null is written. A deleted line therefore never carries its
				// related data across serialization.
				info.AddValue("_fNHOBBatchCustLineDetails", ((_fNHOBBatchCustLineDetails!=null) && (_fNHOBBatchCustLineDetails.Count>0) && !this.MarkedForDeletion)?_fNHOBBatchCustLineDetails:null);
				info.AddValue("_generalLedgerSplitDetails", ((_generalLedgerSplitDetails!=null) && (_generalLedgerSplitDetails.Count>0) && !this.MarkedForDeletion)?_generalLedgerSplitDetails:null);
				info.AddValue("_generalLedgerTransactionLinkedLine", ((_generalLedgerTransactionLinkedLine!=null) && (_generalLedgerTransactionLinkedLine.Count>0) && !this.MarkedForDeletion)?_generalLedgerTransactionLinkedLine:null);
				info.AddValue("_generalLedgerTransactionDetailRecoveries", ((_generalLedgerTransactionDetailRecoveries!=null) && (_generalLedgerTransactionDetailRecoveries.Count>0) && !this.MarkedForDeletion)?_generalLedgerTransactionDetailRecoveries:null);
				// Single related entities are dropped from the stream once the line is marked for
				// deletion.
				info.AddValue("_acccompany", (!this.MarkedForDeletion?_acccompany:null));
				info.AddValue("_accountMaster", (!this.MarkedForDeletion?_accountMaster:null));
				info.AddValue("_generalLedgerTransaction", (!this.MarkedForDeletion?_generalLedgerTransaction:null));
				info.AddValue("_journalType", (!this.MarkedForDeletion?_journalType:null));
				info.AddValue("_paymentType", (!this.MarkedForDeletion?_paymentType:null));
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_company_", (!this.MarkedForDeletion?_company_:null));
				info.AddValue("_currency", (!this.MarkedForDeletion?_currency:null));
				info.AddValue("_role", (!this.MarkedForDeletion?_role:null));
				info.AddValue("_userDetailGLTransactionUpdatedBy", (!this.MarkedForDeletion?_userDetailGLTransactionUpdatedBy:null));
				info.AddValue("_userDetailGltransactionCreatedBy", (!this.MarkedForDeletion?_userDetailGltransactionCreatedBy:null));
				info.AddValue("_invoiceDetailTemporaryGLTransactionRechargeMapping", (!this.MarkedForDeletion?_invoiceDetailTemporaryGLTransactionRechargeMapping:null));
				info.AddValue("_nationality", (!this.MarkedForDeletion?_nationality:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Creates a filter on the unique constraint over GltNationality.</summary>
		/// <returns>Predicate expression matching the current GltNationality value</returns>
		public IPredicateExpression ConstructFilterForUCGltNationality()
		{
			IPredicateExpression filter = new PredicateExpression();
			// The filter compares with the current value, so a null GltNationality yields a
			// comparison against null.
			filter.Add(GeneralLedgerTransactionFields.GltNationality == this.Fields.GetCurrentValue((int)GeneralLedgerTransactionFieldIndex.GltNationality));
			return filter;
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List of all relations</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new GeneralLedgerTransactionRelations().GetAllRelations();
		}

		/// <summary>Creates a bucket to fetch the related entities of type 'FNHOBBatchCustLineDetailEntity'.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoFNHOBBatchCustLineDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FNHOBBatchCustLineDetailFields.GltId, null, ComparisonOperator.Equal, this.GltId));
			return bucket;
		}

		/// <summary>Creates a bucket to fetch the related entities of type 'GeneralLedgerSplitDetailEntity'.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoGeneralLedgerSplitDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(GeneralLedgerSplitDetailFields.GltId, null, ComparisonOperator.Equal, this.GltId));
			return bucket;
		}

		/// <summary>Creates a bucket to fetch the related entities of type 'GeneralLedgerTransactionEntity' linked to this line.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoGeneralLedgerTransactionLinkedLine()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Fetches the lines whose GltLinkedLine equals this line's GltId, which are the lines
			// that point at this one.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(GeneralLedgerTransactionFields.GltLinkedLine, null, ComparisonOperator.Equal, this.GltId));
			return bucket;
		}

		/// <summary>Creates a bucket to fetch the related entities of type 'GeneralLedgerTransactionDetailRecoveryEntity'.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoGeneralLedgerTransactionDetailRecoveries()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(GeneralLedgerTransactionDetailRecoveryFields.GltId, null, ComparisonOperator.Equal, this.GltId));
			return bucket;
		}

		/// <summary>Creates a bucket to fetch the related entity of type 'AcccompanyEntity'.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoAcccompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AcccompanyFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			return bucket;
		}

		/// <summary>Creates a bucket to fetch the related entity of type 'AccountMasterEntity'.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoAccountMaster()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return bucket;
		}

		/// <summary>Creates a bucket to fetch the related entity of type 'GeneralLedgerTransactionEntity' this line is linked to.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoGeneralLedgerTransaction()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Fetches the single line whose GltId equals this line's GltLinkedLine, which is the
			// line this one points at.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(GeneralLedgerTransactionFields.GltId, null, ComparisonOperator.Equal, this.GltLinkedLine));
			return bucket;
		}

		/// <summary>Creates a bucket to fetch the related entity of type 'JournalTypeEntity'.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoJournalType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(JournalTypeFields.JrnType, null, ComparisonOperator.Equal, this.JrnType));
			return bucket;
		}

		/// <summary>Creates a bucket to fetch the related entity of type 'PaymentTypeEntity'.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPaymentType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PaymentTypeFields.IptId, null, ComparisonOperator.Equal, this.GltPayType));
			return bucket;
		}

		/// <summary>Creates a bucket to fetch the related entity of type 'CompanyEntity'.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary>Creates a bucket to fetch the related recharge-to entity of type 'CompanyEntity'.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCompany_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.GltRechargeToCmpId));
			return bucket;
		}

		/// <summary>Creates a bucket to fetch the related entity of type 'CurrencyEntity'.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCurrency()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CurrencyFields.CurId, null, ComparisonOperator.Equal, this.CurId));
			return bucket;
		}

		/// <summary>Creates a bucket to fetch the related entity of type 'RoleEntity'.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoRole()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RoleFields.RoleIdentifier, null, ComparisonOperator.Equal, this.RoleIdentifier));
			return bucket;
		}

		/// <summary>Creates a bucket to fetch the related updating user of type 'UserDetailEntity'.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetailGLTransactionUpdatedBy()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.GltUpdatedBy));
			return bucket;
		}

		/// <summary>Creates a bucket to fetch the related creating user of type 'UserDetailEntity'.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetailGltransactionCreatedBy()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.GltCreatedBy));
			return bucket;
		}

		/// <summary>Creates a bucket to fetch the related entity of type 'InvoiceDetailTemporaryGLTransactionRechargeMappingEntity'.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceDetailTemporaryGLTransactionRechargeMapping()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceDetailTemporaryGLTransactionRechargeMappingFields.GltId, null, ComparisonOperator.Equal, this.GltId));
			return bucket;
		}

		/// <summary>Creates a bucket to fetch the related entity of type 'NationalityEntity'.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoNationality()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(NationalityFields.NatId, null, ComparisonOperator.Equal, this.GltNationality));
			return bucket;
		}

		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(GeneralLedgerTransactionEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base collections go first, then these four in a fixed order.
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue must
			// dequeue in exactly the same order, or the casts there fail.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_fNHOBBatchCustLineDetails);
			collectionsQueue.Enqueue(_generalLedgerSplitDetails);
			collectionsQueue.Enqueue(_generalLedgerTransactionLinkedLine);
			collectionsQueue.Enqueue(_generalLedgerTransactionDetailRecoveries);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeue order mirrors the enqueue order above: split details come second, linked
			// lines third, recoveries fourth.
			_fNHOBBatchCustLineDetails = (EntityCollection<FNHOBBatchCustLineDetailEntity>)collectionsQueue.Dequeue();
			_generalLedgerSplitDetails = (EntityCollection<GeneralLedgerSplitDetailEntity>)collectionsQueue.Dequeue();
			_generalLedgerTransactionLinkedLine = (EntityCollection<GeneralLedgerTransactionEntity>)collectionsQueue.Dequeue();
			_generalLedgerTransactionDetailRecoveries = (EntityCollection<GeneralLedgerTransactionDetailRecoveryEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated when it exists, even if it is empty.
			toReturn |= (_fNHOBBatchCustLineDetails != null);
			toReturn |= (_generalLedgerSplitDetails != null);
			toReturn |= (_generalLedgerTransactionLinkedLine != null);
			toReturn |= (_generalLedgerTransactionDetailRecoveries != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is dequeued per collection, in the same order. A false flag leaves that
			// collection null, so it is created lazily later.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FNHOBBatchCustLineDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNHOBBatchCustLineDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<GeneralLedgerSplitDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(GeneralLedgerSplitDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<GeneralLedgerTransactionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(GeneralLedgerTransactionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<GeneralLedgerTransactionDetailRecoveryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(GeneralLedgerTransactionDetailRecoveryEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, by name, as a collection. Is a recursive function: it also will fetch the sub-child objects of the 
		/// related entities in memory.</summary>
		/// <returns>Collection with name-object pairs, of all in-memory related entities.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Acccompany", _acccompany);
			toReturn.Add("AccountMaster", _accountMaster);
			toReturn.Add("GeneralLedgerTransaction", _generalLedgerTransaction);
			toReturn.Add("JournalType", _journalType);
			toReturn.Add("PaymentType", _paymentType);
			toReturn.Add("Company", _company);
			toReturn.Add("Company_", _company_);
			toReturn.Add("Currency", _currency);
			toReturn.Add("Role", _role);
			toReturn.Add("UserDetailGLTransactionUpdatedBy", _userDetailGLTransactionUpdatedBy);
			toReturn.Add("UserDetailGltransactionCreatedBy", _userDetailGltransactionCreatedBy);
			toReturn.Add("FNHOBBatchCustLineDetails", _fNHOBBatchCustLineDetails);
			toReturn.Add("GeneralLedgerSplitDetails", _generalLedgerSplitDetails);
			toReturn.Add("GeneralLedgerTransactionLinkedLine", _generalLedgerTransactionLinkedLine);
			toReturn.Add("GeneralLedgerTransactionDetailRecoveries", _generalLedgerTransactionDetailRecoveries);
			toReturn.Add("InvoiceDetailTemporaryGLTransactionRechargeMapping", _invoiceDetailTemporaryGLTransactionRechargeMapping);
			toReturn.Add("Nationality", _nationality);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuoShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FahId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FarId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltAltRate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltAmountBase", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltAmountBaseEuro", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltAmountBaseUsd", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltAmountLocal", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltAmountOrig", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltAmountorigcurr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltAuxGen1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltAuxgen2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltAuxgen3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltAuxVessel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltClaims", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltContra", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltDateCleared", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltDateEntered", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltDateTran", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltDloyVoucher", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltDocAttached", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltEditable", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltExcludeFromFixedasset", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltExcptCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltHasRecoveryLines", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltHfmc1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltHfmc3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltLinkedLine", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltLinkedLineType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltLinkVoucher", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltMaintOpenItem", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltNationality", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltOpen", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltOrigCurr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltPaymethod", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltPayNoteNum", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltPayRun", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltPayrunno", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltPayType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltRank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltRechargeCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltRechargeToCmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltRechargeType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltRecNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltRef", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltSeasonal", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltSortOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltText", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltVessel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltVoucher", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltVoyCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JrnType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ParentVoucherCoy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ParentVoucherNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _acccompany</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAcccompany(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", StaticGeneralLedgerTransactionRelations.AcccompanyEntityUsingCoyIdStatic, true, signalRelatedEntity, "GeneralLedgerTransactions", resetFKFields, new int[] { (int)GeneralLedgerTransactionFieldIndex.CoyId } );		
			_acccompany = null;
		}
		
		/// <summary>setups the sync logic for member _acccompany</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAcccompany(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op. Otherwise the old link is fully detached,
			// with signalling and FK reset, before the new one is attached.
			if(_acccompany!=relatedEntity)
			{		
				DesetupSyncAcccompany(true, true);
				_acccompany = (AcccompanyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", StaticGeneralLedgerTransactionRelations.AcccompanyEntityUsingCoyIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which were revayed by deleated classes.</summary>
		/// <param name="sender">The object which raised the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnAcccompanyPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName)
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
			base.PerformDesetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", StaticGeneralLedgerTransactionRelations.AccountMasterEntityUsingAccIdStatic, true, signalRelatedEntity, "GeneralLedgerTransactions", resetFKFields, new int[] { (int)GeneralLedgerTransactionFieldIndex.AccId } );		
			_accountMaster = null;
		}
		
		/// <summary>setups the sync logic for member _accountMaster</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccountMaster(IEntityCore relatedEntity)
		{
			if(_accountMaster!=relatedEntity)
			{		
				DesetupSyncAccountMaster(true, true);
				_accountMaster = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", StaticGeneralLedgerTransactionRelations.AccountMasterEntityUsingAccIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which were revayed by deleated classes.</summary>
		/// <param name="sender">The object which raised the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnAccountMasterPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _generalLedgerTransaction</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncGeneralLedgerTransaction(bool signalRelatedEntity, bool resetFKFields)
		{
			// This is the self-reference through GltLinkedLine: a line points to another line of
			// the same table, and that target lists it under GeneralLedgerTransactionLinkedLine.
			base.PerformDesetupSyncRelatedEntity( _generalLedgerTransaction, new PropertyChangedEventHandler( OnGeneralLedgerTransactionPropertyChanged ), "GeneralLedgerTransaction", StaticGeneralLedgerTransactionRelations.GeneralLedgerTransactionEntityUsingGltIdGltLinkedLineStatic, true, signalRelatedEntity, "GeneralLedgerTransactionLinkedLine", resetFKFields, new int[] { (int)GeneralLedgerTransactionFieldIndex.GltLinkedLine } );		
			_generalLedgerTransaction = null;
		}
		
		/// <summary>setups the sync logic for member _generalLedgerTransaction</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncGeneralLedgerTransaction(IEntityCore relatedEntity)
		{
			if(_generalLedgerTransaction!=relatedEntity)
			{		
				DesetupSyncGeneralLedgerTransaction(true, true);
				_generalLedgerTransaction = (GeneralLedgerTransactionEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _generalLedgerTransaction, new PropertyChangedEventHandler( OnGeneralLedgerTransactionPropertyChanged ), "GeneralLedgerTransaction", StaticGeneralLedgerTransactionRelations.GeneralLedgerTransactionEntityUsingGltIdGltLinkedLineStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which were revayed by deleated classes.</summary>
		/// <param name="sender">The object which raised the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnGeneralLedgerTransactionPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _journalType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncJournalType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _journalType, new PropertyChangedEventHandler( OnJournalTypePropertyChanged ), "JournalType", StaticGeneralLedgerTransactionRelations.JournalTypeEntityUsingJrnTypeStatic, true, signalRelatedEntity, "GeneralLedgerTransactions", resetFKFields, new int[] { (int)GeneralLedgerTransactionFieldIndex.JrnType } );		
			_journalType = null;
		}
		
		/// <summary>setups the sync logic for member _journalType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncJournalType(IEntityCore relatedEntity)
		{
			if(_journalType!=relatedEntity)
			{		
				DesetupSyncJournalType(true, true);
				_journalType = (JournalTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _journalType, new PropertyChangedEventHandler( OnJournalTypePropertyChanged ), "JournalType", StaticGeneralLedgerTransactionRelations.JournalTypeEntityUsingJrnTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which were revayed by deleated classes.</summary>
		/// <param name="sender">The object which raised the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnJournalTypePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _paymentType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPaymentType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _paymentType, new PropertyChangedEventHandler( OnPaymentTypePropertyChanged ), "PaymentType", StaticGeneralLedgerTransactionRelations.PaymentTypeEntityUsingGltPayTypeStatic, true, signalRelatedEntity, "GeneralLedgerTransactions", resetFKFields, new int[] { (int)GeneralLedgerTransactionFieldIndex.GltPayType } );		
			_paymentType = null;
		}
		
		/// <summary>setups the sync logic for member _paymentType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPaymentType(IEntityCore relatedEntity)
		{
			if(_paymentType!=relatedEntity)
			{		
				DesetupSyncPaymentType(true, true);
				_paymentType = (PaymentTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _paymentType, new PropertyChangedEventHandler( OnPaymentTypePropertyChanged ), "PaymentType", StaticGeneralLedgerTransactionRelations.PaymentTypeEntityUsingGltPayTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which were revayed by deleated classes.</summary>
		/// <param name="sender">The object which raised the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnPaymentTypePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName)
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
			base.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", StaticGeneralLedgerTransactionRelations.CompanyEntityUsingCmpIdStatic, true, signalRelatedEntity, "GeneralLedgerTransactions", resetFKFields, new int[] { (int)GeneralLedgerTransactionFieldIndex.CmpId } );		
			_company = null;
		}
		
		/// <summary>setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			if(_company!=relatedEntity)
			{		
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", StaticGeneralLedgerTransactionRelations.CompanyEntityUsingCmpIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which were revayed by deleated classes.</summary>
		/// <param name="sender">The object which raised the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnCompanyPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _company_</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany_(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _company_, new PropertyChangedEventHandler( OnCompany_PropertyChanged ), "Company_", StaticGeneralLedgerTransactionRelations.CompanyEntityUsingGltRechargeToCmpIdStatic, true, signalRelatedEntity, "GeneralLedgerTransactions_", resetFKFields, new int[] { (int)GeneralLedgerTransactionFieldIndex.GltRechargeToCmpId } );		
			_company_ = null;
		}
		
		/// <summary>setups the sync logic for member _company_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany_(IEntityCore relatedEntity)
		{
			if(_company_!=relatedEntity)
			{		
				DesetupSyncCompany_(true, true);
				_company_ = (CompanyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _company_, new PropertyChangedEventHandler( OnCompany_PropertyChanged ), "Company_", StaticGeneralLedgerTransactionRelations.CompanyEntityUsingGltRechargeToCmpIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which were revayed by deleated classes.</summary>
		/// <param name="sender">The object which raised the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnCompany_PropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName)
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
			base.PerformDesetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", StaticGeneralLedgerTransactionRelations.CurrencyEntityUsingCurIdStatic, true, signalRelatedEntity, "GeneralLedgerTransactions", resetFKFields, new int[] { (int)GeneralLedgerTransactionFieldIndex.CurId } );		
			_currency = null;
		}
		
		/// <summary>setups the sync logic for member _currency</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCurrency(IEntityCore relatedEntity)
		{
			if(_currency!=relatedEntity)
			{		
				DesetupSyncCurrency(true, true);
				_currency = (CurrencyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", StaticGeneralLedgerTransactionRelations.CurrencyEntityUsingCurIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which were revayed by deleated classes.</summary>
		/// <param name="sender">The object which raised the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnCurrencyPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _role</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRole(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", StaticGeneralLedgerTransactionRelations.RoleEntityUsingRoleIdentifierStatic, true, signalRelatedEntity, "GeneralLedgerTransactions", resetFKFields, new int[] { (int)GeneralLedgerTransactionFieldIndex.RoleIdentifier } );		
			_role = null;
		}
		
		/// <summary>setups the sync logic for member _role</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRole(IEntityCore relatedEntity)
		{
			if(_role!=relatedEntity)
			{		
				DesetupSyncRole(true, true);
				_role = (RoleEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", StaticGeneralLedgerTransactionRelations.RoleEntityUsingRoleIdentifierStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which were revayed by deleated classes.</summary>
		/// <param name="sender">The object which raised the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnRolePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _userDetailGLTransactionUpdatedBy</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserDetailGLTransactionUpdatedBy(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _userDetailGLTransactionUpdatedBy, new PropertyChangedEventHandler( OnUserDetailGLTransactionUpdatedByPropertyChanged ), "UserDetailGLTransactionUpdatedBy", StaticGeneralLedgerTransactionRelations.UserDetailEntityUsingGltUpdatedByStatic, true, signalRelatedEntity, "GeneralLedgerTransactionUpdatedBy", resetFKFields, new int[] { (int)GeneralLedgerTransactionFieldIndex.GltUpdatedBy } );		
			_userDetailGLTransactionUpdatedBy = null;
		}
		
		/// <summary>setups the sync logic for member _userDetailGLTransactionUpdatedBy</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetailGLTransactionUpdatedBy(IEntityCore relatedEntity)
		{
			if(_userDetailGLTransactionUpdatedBy!=relatedEntity)
			{		
				DesetupSyncUserDetailGLTransactionUpdatedBy(true, true);
				_userDetailGLTransactionUpdatedBy = (UserDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _userDetailGLTransactionUpdatedBy, new PropertyChangedEventHandler( OnUserDetailGLTransactionUpdatedByPropertyChanged ), "UserDetailGLTransactionUpdatedBy", StaticGeneralLedgerTransactionRelations.UserDetailEntityUsingGltUpdatedByStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which were revayed by deleated classes.</summary>
		/// <param name="sender">The object which raised the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnUserDetailGLTransactionUpdatedByPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _userDetailGltransactionCreatedBy</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserDetailGltransactionCreatedBy(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _userDetailGltransactionCreatedBy, new PropertyChangedEventHandler( OnUserDetailGltransactionCreatedByPropertyChanged ), "UserDetailGltransactionCreatedBy", StaticGeneralLedgerTransactionRelations.UserDetailEntityUsingGltCreatedByStatic, true, signalRelatedEntity, "GeneralLedgerTransactionsCreatedBy", resetFKFields, new int[] { (int)GeneralLedgerTransactionFieldIndex.GltCreatedBy } );		
			_userDetailGltransactionCreatedBy = null;
		}
		
		/// <summary>setups the sync logic for member _userDetailGltransactionCreatedBy</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetailGltransactionCreatedBy(IEntityCore relatedEntity)
		{
			if(_userDetailGltransactionCreatedBy!=relatedEntity)
			{		
				DesetupSyncUserDetailGltransactionCreatedBy(true, true);
				_userDetailGltransactionCreatedBy = (UserDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _userDetailGltransactionCreatedBy, new PropertyChangedEventHandler( OnUserDetailGltransactionCreatedByPropertyChanged ), "UserDetailGltransactionCreatedBy", StaticGeneralLedgerTransactionRelations.UserDetailEntityUsingGltCreatedByStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which were revayed by deleated classes.</summary>
		/// <param name="sender">The object which raised the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnUserDetailGltransactionCreatedByPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _invoiceDetailTemporaryGLTransactionRechargeMapping</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInvoiceDetailTemporaryGLTransactionRechargeMapping(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unlike the other navigators, the FK fields are never reset here, because the shared
			// field is this line's primary key GltId.
			base.PerformDesetupSyncRelatedEntity( _invoiceDetailTemporaryGLTransactionRechargeMapping, new PropertyChangedEventHandler( OnInvoiceDetailTemporaryGLTransactionRechargeMappingPropertyChanged ), "InvoiceDetailTemporaryGLTransactionRechargeMapping", StaticGeneralLedgerTransactionRelations.InvoiceDetailTemporaryGLTransactionRechargeMappingEntityUsingGltIdStatic, false, signalRelatedEntity, "GeneralLedgerTransaction", false, new int[] { (int)GeneralLedgerTransactionFieldIndex.GltId } );		
			_invoiceDetailTemporaryGLTransactionRechargeMapping = null;
		}
		
		/// <summary>setups the sync logic for member _invoiceDetailTemporaryGLTransactionRechargeMapping</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInvoiceDetailTemporaryGLTransactionRechargeMapping(IEntityCore relatedEntity)
		{
			if(_invoiceDetailTemporaryGLTransactionRechargeMapping!=relatedEntity)
			{		
				DesetupSyncInvoiceDetailTemporaryGLTransactionRechargeMapping(true, true);
				_invoiceDetailTemporaryGLTransactionRechargeMapping = (InvoiceDetailTemporaryGLTransactionRechargeMappingEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _invoiceDetailTemporaryGLTransactionRechargeMapping, new PropertyChangedEventHandler( OnInvoiceDetailTemporaryGLTransactionRechargeMappingPropertyChanged ), "InvoiceDetailTemporaryGLTransactionRechargeMapping", StaticGeneralLedgerTransactionRelations.InvoiceDetailTemporaryGLTransactionRechargeMappingEntityUsingGltIdStatic, false, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which were revayed by deleated classes.</summary>
		/// <param name="sender">The object which raised the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnInvoiceDetailTemporaryGLTransactionRechargeMappingPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _nationality</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncNationality(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _nationality, new PropertyChangedEventHandler( OnNationalityPropertyChanged ), "Nationality", StaticGeneralLedgerTransactionRelations.NationalityEntityUsingGltNationalityStatic, true, signalRelatedEntity, "GeneralLedgerTransaction", resetFKFields, new int[] { (int)GeneralLedgerTransactionFieldIndex.GltNationality } );		
			_nationality = null;
		}
		
		/// <summary>setups the sync logic for member _nationality</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncNationality(IEntityCore relatedEntity)
		{
			if(_nationality!=relatedEntity)
			{		
				DesetupSyncNationality(true, true);
				_nationality = (NationalityEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _nationality, new PropertyChangedEventHandler( OnNationalityPropertyChanged ), "Nationality", StaticGeneralLedgerTransactionRelations.NationalityEntityUsingGltNationalityStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which were revayed by deleated classes.</summary>
		/// <param name="sender">The object which raised the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnNationalityPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this GeneralLedgerTransactionEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Handle Pre-InitializeValidator logic in partial class.
			OnInitializing();

			// Init fields if they were not given
			this.Fields = fields ?? CreateFields();

			// Set the DataErrorInfoProvider
			base.Validator = validator;

			// Init Member Collections
			InitClassMembers();

			// Perform custom Post-Initialization Routines
			OnInitialized();
		}





			
		/// <summary>Retrieves the entity using a relation, being the related entity's primary key and foreign key fields of this entity.</summary>
		public static GeneralLedgerTransactionRelations Relations
		{
			// A new relations object is created on each access.
			get	{ return new GeneralLedgerTransactionRelations(); }
		}

		/// <summary>Collection of present custom properties, declared on the entity type (so not retrieved using metadata).</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Prefetch Path Element for entity collection FNHOBBatchCustLineDetails</summary>
		public static IPrefetchPathElement2 PrefetchPathFNHOBBatchCustLineDetails
		{
			get { return new PrefetchPathElement2(new EntityCollection<FNHOBBatchCustLineDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNHOBBatchCustLineDetailEntityFactory))), ((IEntityRelation)GetRelationsForField("FNHOBBatchCustLineDetails")[0]), (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerTransactionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHOBBatchCustLineDetailEntity, 0, null, null, null, null, "FNHOBBatchCustLineDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		/// <summary>Prefetch Path Element for entity collection GeneralLedgerSplitDetails</summary>
		public static IPrefetchPathElement2 PrefetchPathGeneralLedgerSplitDetails
		{
			get { return new PrefetchPathElement2(new EntityCollection<GeneralLedgerSplitDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(GeneralLedgerSplitDetailEntityFactory))), ((IEntityRelation)GetRelationsForField("GeneralLedgerSplitDetails")[0]), (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerTransactionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerSplitDetailEntity, 0, null, null, null, null, "GeneralLedgerSplitDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		/// <summary>Prefetch Path Element for entity collection GeneralLedgerTransactionLinkedLine</summary>
		public static IPrefetchPathElement2 PrefetchPathGeneralLedgerTransactionLinkedLine
		{
			get { return new PrefetchPathElement2(new EntityCollection<GeneralLedgerTransactionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(GeneralLedgerTransactionEntityFactory))), ((IEntityRelation)GetRelationsForField("GeneralLedgerTransactionLinkedLine")[0]), (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerTransactionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerTransactionEntity, 0, null, null, null, null, "GeneralLedgerTransactionLinkedLine", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		/// <summary>Prefetch Path Element for entity collection GeneralLedgerTransactionDetailRecoveries</summary>
		public static IPrefetchPathElement2 PrefetchPathGeneralLedgerTransactionDetailRecoveries
		{
			get { return new PrefetchPathElement2(new EntityCollection<GeneralLedgerTransactionDetailRecoveryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(GeneralLedgerTransactionDetailRecoveryEntityFactory))), ((IEntityRelation)GetRelationsForField("GeneralLedgerTransactionDetailRecoveries")[0]), (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerTransactionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerTransactionDetailRecoveryEntity, 0, null, null, null, null, "GeneralLedgerTransactionDetailRecoveries", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		/// <summary>Prefetch Path Element for entity Acccompany</summary>
		public static IPrefetchPathElement2 PrefetchPathAcccompany
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AcccompanyEntityFactory))), ((IEntityRelation)GetRelationsForField("Acccompany")[0]), (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerTransactionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, 0, null, null, null, null, "Acccompany", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		/// <summary>Prefetch Path Element for entity AccountMaster</summary>
		public static IPrefetchPathElement2 PrefetchPathAccountMaster
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AccountMasterEntityFactory))), ((IEntityRelation)GetRelationsForField("AccountMaster")[0]), (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerTransactionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccountMaster", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		/// <summary>Prefetch Path Element for entity GeneralLedgerTransaction</summary>
		public static IPrefetchPathElement2 PrefetchPathGeneralLedgerTransaction
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(GeneralLedgerTransactionEntityFactory))), ((IEntityRelation)GetRelationsForField("GeneralLedgerTransaction")[0]), (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerTransactionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerTransactionEntity, 0, null, null, null, null, "GeneralLedgerTransaction", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		/// <summary>Prefetch Path Element for entity JournalType</summary>
		public static IPrefetchPathElement2 PrefetchPathJournalType
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(JournalTypeEntityFactory))), ((IEntityRelation)GetRelationsForField("JournalType")[0]), (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerTransactionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JournalTypeEntity, 0, null, null, null, null, "JournalType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		/// <summary>Prefetch Path Element for entity PaymentType</summary>
		public static IPrefetchPathElement2 PrefetchPathPaymentType
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PaymentTypeEntityFactory))), ((IEntityRelation)GetRelationsForField("PaymentType")[0]), (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerTransactionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PaymentTypeEntity, 0, null, null, null, null, "PaymentType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		/// <summary>Prefetch Path Element for entity Company</summary>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), ((IEntityRelation)GetRelationsForField("Company")[0]), (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerTransactionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		/// <summary>Prefetch Path Element for entity Company_</summary>
		public static IPrefetchPathElement2 PrefetchPathCompany_
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), ((IEntityRelation)GetRelationsForField("Company_")[0]), (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerTransactionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		/// <summary>Prefetch Path Element for entity Currency</summary>
		public static IPrefetchPathElement2 PrefetchPathCurrency
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CurrencyEntityFactory))), ((IEntityRelation)GetRelationsForField("Currency")[0]), (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerTransactionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, 0, null, null, null, null, "Currency", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		/// <summary>Prefetch Path Element for entity Role</summary>
		public static IPrefetchPathElement2 PrefetchPathRole
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RoleEntityFactory))), ((IEntityRelation)GetRelationsForField("Role")[0]), (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerTransactionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, 0, null, null, null, null, "Role", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		/// <summary>Prefetch Path Element for entity UserDetailGLTransactionUpdatedBy</summary>
		public static IPrefetchPathElement2 PrefetchPathUserDetailGLTransactionUpdatedBy
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), ((IEntityRelation)GetRelationsForField("UserDetailGLTransactionUpdatedBy")[0]), (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerTransactionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetailGLTransactionUpdatedBy", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		/// <summary>Prefetch Path Element for entity UserDetailGltransactionCreatedBy</summary>
		public static IPrefetchPathElement2 PrefetchPathUserDetailGltransactionCreatedBy
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), ((IEntityRelation)GetRelationsForField("UserDetailGltransactionCreatedBy")[0]), (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerTransactionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetailGltransactionCreatedBy", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		/// <summary>Prefetch Path Element for entity InvoiceDetailTemporaryGLTransactionRechargeMapping</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceDetailTemporaryGLTransactionRechargeMapping
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceDetailTemporaryGLTransactionRechargeMappingEntityFactory))), ((IEntityRelation)GetRelationsForField("InvoiceDetailTemporaryGLTransactionRechargeMapping")[0]), (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerTransactionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceDetailTemporaryGLTransactionRechargeMappingEntity, 0, null, null, null, null, "InvoiceDetailTemporaryGLTransactionRechargeMapping", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }
		/// <summary>Prefetch Path Element for entity Nationality</summary>
		public static IPrefetchPathElement2 PrefetchPathNationality
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(NationalityEntityFactory))), ((IEntityRelation)GetRelationsForField("Nationality")[0]), (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerTransactionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NationalityEntity, 0, null, null, null, null, "Nationality", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }
		
		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Mainly for designer support</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return GeneralLedgerTransactionEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties for the passed fieldname, per field in the entity for this entity type</summary>
		/// <remarks>Mainly for designer support</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties of the entity fields for this entity type</summary>
		/// <remarks>Mainly for designer support</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return GeneralLedgerTransactionEntity.FieldsCustomProperties;}
		}

		/// <summary>The AccId property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."AccId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 66<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String AccId
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionFieldIndex.AccId, true); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.AccId, value); }
		}
		/// <summary>The AuoShortCode property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."AuoShortCode"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 4<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String AuoShortCode
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionFieldIndex.AuoShortCode, true); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.AuoShortCode, value); }
		}
		/// <summary>The CmpId property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."CmpId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionFieldIndex.CmpId, true); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.CmpId, value); }
		}
		/// <summary>The CoyId property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."CoyId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 6<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionFieldIndex.CoyId, true); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.CoyId, value); }
		}
		/// <summary>The CurId property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."CurId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 9<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionFieldIndex.CurId, true); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.CurId, value); }
		}
		/// <summary>The FahId property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."FahId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 66<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String FahId
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionFieldIndex.FahId, true); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.FahId, value); }
		}
		/// <summary>The FarId property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."FarId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 66<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String FarId
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionFieldIndex.FarId, true); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.FarId, value); }
		}
		/// <summary>The GltAltRate property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltAltRate"<br/>Table field type characteristics (type, precision, scale, length): Real, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual Nullable<System.Single> GltAltRate
		{
			get { return (Nullable<System.Single>)GetValue((int)GeneralLedgerTransactionFieldIndex.GltAltRate, false); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltAltRate, value); }
		}
		/// <summary>The GltAmountBase property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltAmountBase"<br/>Table field type characteristics (type, precision, scale, length): Decimal, 642, 2, 0<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual Nullable<System.Decimal> GltAmountBase
		{
			get { return (Nullable<System.Decimal>)GetValue((int)GeneralLedgerTransactionFieldIndex.GltAmountBase, false); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltAmountBase, value); }
		}
		/// <summary>The GltAmountBaseEuro property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltAmountBaseEuro"<br/>Table field type characteristics (type, precision, scale, length): Decimal, 642, 2, 0<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual Nullable<System.Decimal> GltAmountBaseEuro
		{
			get { return (Nullable<System.Decimal>)GetValue((int)GeneralLedgerTransactionFieldIndex.GltAmountBaseEuro, false); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltAmountBaseEuro, value); }
		}
		/// <summary>The GltAmountBaseUsd property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltAmountBaseUsd"<br/>Table field type characteristics (type, precision, scale, length): Decimal, 642, 2, 0<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual Nullable<System.Decimal> GltAmountBaseUsd
		{
			get { return (Nullable<System.Decimal>)GetValue((int)GeneralLedgerTransactionFieldIndex.GltAmountBaseUsd, false); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltAmountBaseUsd, value); }
		}
		/// <summary>The GltAmountLocal property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltAmountLocal"<br/>Table field type characteristics (type, precision, scale, length): Decimal, 642, 2, 0<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual Nullable<System.Decimal> GltAmountLocal
		{
			get { return (Nullable<System.Decimal>)GetValue((int)GeneralLedgerTransactionFieldIndex.GltAmountLocal, false); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltAmountLocal, value); }
		}
		/// <summary>The GltAmountOrig property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltAmountOrig"<br/>Table field type characteristics (type, precision, scale, length): Decimal, 642, 2, 0<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual Nullable<System.Decimal> GltAmountOrig
		{
			get { return (Nullable<System.Decimal>)GetValue((int)GeneralLedgerTransactionFieldIndex.GltAmountOrig, false); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltAmountOrig, value); }
		}
		/// <summary>The GltAmountorigcurr property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltAmountorigcurr"<br/>Table field type characteristics (type, precision, scale, length): Decimal, 642, 2, 0<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual Nullable<System.Decimal> GltAmountorigcurr
		{
			get { return (Nullable<System.Decimal>)GetValue((int)GeneralLedgerTransactionFieldIndex.GltAmountorigcurr, false); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltAmountorigcurr, value); }
		}
		/// <summary>The GltAuxGen1 property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltAuxGen1"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 26<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String GltAuxGen1
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionFieldIndex.GltAuxGen1, true); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltAuxGen1, value); }
		}
		/// <summary>The GltAuxgen2 property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltAuxgen2"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1026<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String GltAuxgen2
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionFieldIndex.GltAuxgen2, true); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltAuxgen2, value); }
		}
		/// <summary>The GltAuxgen3 property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltAuxgen3"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1026<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String GltAuxgen3
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionFieldIndex.GltAuxgen3, true); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltAuxgen3, value); }
		}
		/// <summary>The GltAuxVessel property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltAuxVessel"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String GltAuxVessel
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionFieldIndex.GltAuxVessel, true); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltAuxVessel, value); }
		}
		/// <summary>The GltClaims property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltClaims"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 8<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String GltClaims
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionFieldIndex.GltClaims, true); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltClaims, value); }
		}
		/// <summary>The GltContra property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltContra"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String GltContra
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionFieldIndex.GltContra, true); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltContra, value); }
		}
		/// <summary>The GltCreatedBy property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltCreatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String GltCreatedBy
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionFieldIndex.GltCreatedBy, true); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltCreatedBy, value); }
		}
		/// <summary>The GltCreatedOn property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltCreatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual Nullable<System.DateTime> GltCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)GeneralLedgerTransactionFieldIndex.GltCreatedOn, false); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltCreatedOn, value); }
		}
		/// <summary>The GltDateCleared property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltDateCleared"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual Nullable<System.DateTime> GltDateCleared
		{
			get { return (Nullable<System.DateTime>)GetValue((int)GeneralLedgerTransactionFieldIndex.GltDateCleared, false); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltDateCleared, value); }
		}
		/// <summary>The GltDateEntered property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltDateEntered"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual Nullable<System.DateTime> GltDateEntered
		{
			get { return (Nullable<System.DateTime>)GetValue((int)GeneralLedgerTransactionFieldIndex.GltDateEntered, false); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltDateEntered, value); }
		}
		/// <summary>The GltDateTran property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltDateTran"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual Nullable<System.DateTime> GltDateTran
		{
			get { return (Nullable<System.DateTime>)GetValue((int)GeneralLedgerTransactionFieldIndex.GltDateTran, false); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltDateTran, value); }
		}
		/// <summary>The GltDloyVoucher property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltDLoyVoucher"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String GltDloyVoucher
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionFieldIndex.GltDloyVoucher, true); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltDloyVoucher, value); }
		}
		/// <summary>The GltDocAttached property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltDocAttached"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual Nullable<System.Boolean> GltDocAttached
		{
			get { return (Nullable<System.Boolean>)GetValue((int)GeneralLedgerTransactionFieldIndex.GltDocAttached, false); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltDocAttached, value); }
		}
		/// <summary>The GltEditable property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltEditable"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual Nullable<System.Boolean> GltEditable
		{
			get { return (Nullable<System.Boolean>)GetValue((int)GeneralLedgerTransactionFieldIndex.GltEditable, false); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltEditable, value); }
		}
		/// <summary>The GltExcludeFromFixedasset property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltExcludeFromFixedasset"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual Nullable<System.Boolean> GltExcludeFromFixedasset
		{
			get { return (Nullable<System.Boolean>)GetValue((int)GeneralLedgerTransactionFieldIndex.GltExcludeFromFixedasset, false); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltExcludeFromFixedasset, value); }
		}
		/// <summary>The GltExcptCost property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltExcptCost"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String GltExcptCost
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionFieldIndex.GltExcptCost, true); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltExcptCost, value); }
		}
		/// <summary>The GltHasRecoveryLines property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltHasRecoveryLines"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual Nullable<System.Boolean> GltHasRecoveryLines
		{
			get { return (Nullable<System.Boolean>)GetValue((int)GeneralLedgerTransactionFieldIndex.GltHasRecoveryLines, false); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltHasRecoveryLines, value); }
		}
		/// <summary>The GltHfmc1 property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltHfmc1"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 22<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String GltHfmc1
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionFieldIndex.GltHfmc1, true); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltHfmc1, value); }
		}
		/// <summary>The GltHfmc3 property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltHfmc3"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 24<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String GltHfmc3
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionFieldIndex.GltHfmc3, true); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltHfmc3, value); }
		}
		/// <summary>The GltId property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 67<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String GltId
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionFieldIndex.GltId, true); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltId, value); }
		}
		/// <summary>The GltLinkedLine property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltLinkedLine"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 67<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String GltLinkedLine
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionFieldIndex.GltLinkedLine, true); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltLinkedLine, value); }
		}
		/// <summary>The GltLinkedLineType property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltLinkedLineType"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 4<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String GltLinkedLineType
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionFieldIndex.GltLinkedLineType, true); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltLinkedLineType, value); }
		}
		/// <summary>The GltLinkVoucher property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltLinkVoucher"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String GltLinkVoucher
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionFieldIndex.GltLinkVoucher, true); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltLinkVoucher, value); }
		}
		/// <summary>The GltMaintOpenItem property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltMaintOpenItem"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual Nullable<System.Guid> GltMaintOpenItem
		{
			get { return (Nullable<System.Guid>)GetValue((int)GeneralLedgerTransactionFieldIndex.GltMaintOpenItem, false); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltMaintOpenItem, value); }
		}
		/// <summary>The GltNationality property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltNationality"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 3<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String GltNationality
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionFieldIndex.GltNationality, true); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltNationality, value); }
		}
		/// <summary>The GltOpen property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltOpen"<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual Nullable<System.Byte> GltOpen
		{
			get { return (Nullable<System.Byte>)GetValue((int)GeneralLedgerTransactionFieldIndex.GltOpen, false); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltOpen, value); }
		}
		/// <summary>The GltOrder property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltOrder"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String GltOrder
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionFieldIndex.GltOrder, true); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltOrder, value); }
		}
		/// <summary>The GltOrigCurr property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltOrigCurr"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 9<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String GltOrigCurr
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionFieldIndex.GltOrigCurr, true); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltOrigCurr, value); }
		}
		/// <summary>The GltPaymethod property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltPaymethod"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 3<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String GltPaymethod
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionFieldIndex.GltPaymethod, true); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltPaymethod, value); }
		}
		/// <summary>The GltPayNoteNum property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltPayNoteNum"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String GltPayNoteNum
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionFieldIndex.GltPayNoteNum, true); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltPayNoteNum, value); }
		}
		/// <summary>The GltPayRun property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltPayRun"<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual Nullable<System.Int32> GltPayRun
		{
			get { return (Nullable<System.Int32>)GetValue((int)GeneralLedgerTransactionFieldIndex.GltPayRun, false); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltPayRun, value); }
		}
		/// <summary>The GltPayrunno property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltPayrunno"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String GltPayrunno
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionFieldIndex.GltPayrunno, true); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltPayrunno, value); }
		}
		/// <summary>The GltPayType property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltPayType"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 4<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String GltPayType
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionFieldIndex.GltPayType, true); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltPayType, value); }
		}
		/// <summary>The GltRank property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltRank"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String GltRank
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionFieldIndex.GltRank, true); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltRank, value); }
		}
		/// <summary>The GltRechargeCode property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltRechargeCode"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String GltRechargeCode
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionFieldIndex.GltRechargeCode, true); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltRechargeCode, value); }
		}
		/// <summary>The GltRechargeToCmpId property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltRechargeToCmpId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String GltRechargeToCmpId
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionFieldIndex.GltRechargeToCmpId, true); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltRechargeToCmpId, value); }
		}
		/// <summary>The GltRechargeType property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltRechargeType"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 4<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String GltRechargeType
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionFieldIndex.GltRechargeType, true); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltRechargeType, value); }
		}
		/// <summary>The GltRecNo property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltRecNo"<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual Nullable<System.Int32> GltRecNo
		{
			get { return (Nullable<System.Int32>)GetValue((int)GeneralLedgerTransactionFieldIndex.GltRecNo, false); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltRecNo, value); }
		}
		/// <summary>The GltRef property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltRef"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String GltRef
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionFieldIndex.GltRef, true); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltRef, value); }
		}
		/// <summary>The GltSeasonal property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltSeasonal"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 4<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String GltSeasonal
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionFieldIndex.GltSeasonal, true); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltSeasonal, value); }
		}
		/// <summary>The GltSortOrder property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltSortOrder"<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual Nullable<System.Decimal> GltSortOrder
		{
			get { return (Nullable<System.Decimal>)GetValue((int)GeneralLedgerTransactionFieldIndex.GltSortOrder, false); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltSortOrder, value); }
		}
		/// <summary>The GltStatus property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltStatus"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 4<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String GltStatus
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionFieldIndex.GltStatus, true); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltStatus, value); }
		}
		/// <summary>The GltText property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltText"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 206<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String GltText
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionFieldIndex.GltText, true); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltText, value); }
		}
		/// <summary>The GltUpdatedBy property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltUpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String GltUpdatedBy
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionFieldIndex.GltUpdatedBy, true); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltUpdatedBy, value); }
		}
		/// <summary>The GltUpdatedOn property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltUpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.DateTime GltUpdatedOn
		{
			// Not nullable, so reading this before it is set or loaded fails on the cast.
			// Auto-auditing fills it on every save.
			get { return (System.DateTime)GetValue((int)GeneralLedgerTransactionFieldIndex.GltUpdatedOn, true); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltUpdatedOn, value); }
		}
		/// <summary>The GltVessel property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltVessel"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String GltVessel
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionFieldIndex.GltVessel, true); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltVessel, value); }
		}
		/// <summary>The GltVoucher property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltVoucher"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String GltVoucher
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionFieldIndex.GltVoucher, true); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltVoucher, value); }
		}
		/// <summary>The GltVoyCode property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."GltVoyCode"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 66<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String GltVoyCode
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionFieldIndex.GltVoyCode, true); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.GltVoyCode, value); }
		}
		/// <summary>The JrnType property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."JrnType"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 9<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String JrnType
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionFieldIndex.JrnType, true); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.JrnType, value); }
		}
		/// <summary>The ParentVoucherCoy property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."ParentVoucherCoy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String ParentVoucherCoy
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionFieldIndex.ParentVoucherCoy, true); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.ParentVoucherCoy, value); }
		}
		/// <summary>The ParentVoucherNo property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."ParentVoucherNo"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String ParentVoucherNo
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionFieldIndex.ParentVoucherNo, true); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.ParentVoucherNo, value); }
		}
		/// <summary>The RoleIdentifier property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."RoleIdentifier"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 66<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionFieldIndex.RoleIdentifier, true); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.RoleIdentifier, value); }
		}
		/// <summary>The Rowguid property of the Entity GeneralLedgerTransaction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "T_GeneralLedgerTransaction"."rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.Guid Rowguid
		{
			// Not nullable, and it is excluded from CopyToNewEntity, so a copied line needs a new
			// value.
			get { return (System.Guid)GetValue((int)GeneralLedgerTransactionFieldIndex.Rowguid, true); }
			set	{ SetValue((int)GeneralLedgerTransactionFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'FNHOBBatchCustLineDetailEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty. Make sure the entities are fetched before accessing the EntityCollection. If this GeneralLedgerTransactionEntity is new or if it has no loaded related entities yet, an empty collection is returned as well.</summary>
		[TypeContainedAttribute(typeof(FNHOBBatchCustLineDetailEntity))]
		public virtual EntityCollection<FNHOBBatchCustLineDetailEntity> FNHOBBatchCustLineDetails { get { return GetOrCreateEntityCollection<FNHOBBatchCustLineDetailEntity, FNHOBBatchCustLineDetailEntityFactory>("GeneralLedgerTransaction", true, false, ref _fNHOBBatchCustLineDetails); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'GeneralLedgerSplitDetailEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty. Make sure the entities are fetched before accessing the EntityCollection. If this GeneralLedgerTransactionEntity is new or if it has no loaded related entities yet, an empty collection is returned as well.</summary>
		[TypeContainedAttribute(typeof(GeneralLedgerSplitDetailEntity))]
		public virtual EntityCollection<GeneralLedgerSplitDetailEntity> GeneralLedgerSplitDetails { get { return GetOrCreateEntityCollection<GeneralLedgerSplitDetailEntity, GeneralLedgerSplitDetailEntityFactory>("GeneralLedgerTransaction", true, false, ref _generalLedgerSplitDetails); } }


		/// <summary>Gets the EntityCollection with the related entities of type 'GeneralLedgerTransactionEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty. Make sure the entities are fetched before accessing the EntityCollection. If this GeneralLedgerTransactionEntity is new or if it has no loaded related entities yet, an empty collection is returned as well.</summary>
		[TypeContainedAttribute(typeof(GeneralLedgerTransactionEntity))]
		public virtual EntityCollection<GeneralLedgerTransactionEntity> GeneralLedgerTransactionLinkedLine { get { return GetOrCreateEntityCollection<GeneralLedgerTransactionEntity, GeneralLedgerTransactionEntityFactory>("GeneralLedgerTransaction", true, false, ref _generalLedgerTransactionLinkedLine); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'GeneralLedgerTransactionDetailRecoveryEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty. Make sure the entities are fetched before accessing the EntityCollection. If this GeneralLedgerTransactionEntity is new or if it has no loaded related entities yet, an empty collection is returned as well.</summary>
		[TypeContainedAttribute(typeof(GeneralLedgerTransactionDetailRecoveryEntity))]
		public virtual EntityCollection<GeneralLedgerTransactionDetailRecoveryEntity> GeneralLedgerTransactionDetailRecoveries { get { return GetOrCreateEntityCollection<GeneralLedgerTransactionDetailRecoveryEntity, GeneralLedgerTransactionDetailRecoveryEntityFactory>("GeneralLedgerTransaction", true, false, ref _generalLedgerTransactionDetailRecoveries); } }

		/// <summary>Gets / sets related entity of type 'AcccompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property,
		/// null is returned. When this GeneralLedgerTransactionEntity is Deleted, this property will return null.</summary>
		[Browsable(false)]
		public virtual AcccompanyEntity Acccompany
		{
			get	{ return _acccompany; }
			// During deserialization the link is set up directly, because the full navigator logic
			// would touch related collections that are not restored yet.
			set { if(IsDeserializing) { SetupSyncAcccompany(value);} else { SetSingleRelatedEntityNavigator(value, "GeneralLedgerTransactions", "Acccompany", _acccompany, true); } }
		}

		/// <summary>Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property,
		/// null is returned. When this GeneralLedgerTransactionEntity is Deleted, this property will return null.</summary>
		[Browsable(false)]
		public virtual AccountMasterEntity AccountMaster
		{
			get	{ return _accountMaster; }
			set { if(IsDeserializing) { SetupSyncAccountMaster(value);} else { SetSingleRelatedEntityNavigator(value, "GeneralLedgerTransactions", "AccountMaster", _accountMaster, true); } }
		}

		/// <summary>Gets / sets related entity of type 'GeneralLedgerTransactionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property,
		/// null is returned. When this GeneralLedgerTransactionEntity is Deleted, this property will return null.</summary>
		[Browsable(false)]
		public virtual GeneralLedgerTransactionEntity GeneralLedgerTransaction
		{
			get	{ return _generalLedgerTransaction; }
			set { if(IsDeserializing) { SetupSyncGeneralLedgerTransaction(value);} else { SetSingleRelatedEntityNavigator(value, "GeneralLedgerTransactionLinkedLine", "GeneralLedgerTransaction", _generalLedgerTransaction, true); } }
		}

		/// <summary>Gets / sets related entity of type 'JournalTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property,
		/// null is returned. When this GeneralLedgerTransactionEntity is Deleted, this property will return null.</summary>
		[Browsable(false)]
		public virtual JournalTypeEntity JournalType
		{
			get	{ return _journalType; }
			set { if(IsDeserializing) { SetupSyncJournalType(value);} else { SetSingleRelatedEntityNavigator(value, "GeneralLedgerTransactions", "JournalType", _journalType, true); } }
		}

		/// <summary>Gets / sets related entity of type 'PaymentTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property,
		/// null is returned. When this GeneralLedgerTransactionEntity is Deleted, this property will return null.</summary>
		[Browsable(false)]
		public virtual PaymentTypeEntity PaymentType
		{
			get	{ return _paymentType; }
			set { if(IsDeserializing) { SetupSyncPaymentType(value);} else { SetSingleRelatedEntityNavigator(value, "GeneralLedgerTransactions", "PaymentType", _paymentType, true); } }
		}

		/// <summary>Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property,
		/// null is returned. When this GeneralLedgerTransactionEntity is Deleted, this property will return null.</summary>
		[Browsable(false)]
		public virtual CompanyEntity Company
		{
			get	{ return _company; }
			set { if(IsDeserializing) { SetupSyncCompany(value);} else { SetSingleRelatedEntityNavigator(value, "GeneralLedgerTransactions", "Company", _company, true); } }
		}

		/// <summary>Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property,
		/// null is returned. When this GeneralLedgerTransactionEntity is Deleted, this property will return null.</summary>
		[Browsable(false)]
		public virtual CompanyEntity Company_
		{
			get	{ return _company_; }
			set { if(IsDeserializing) { SetupSyncCompany_(value);} else { SetSingleRelatedEntityNavigator(value, "GeneralLedgerTransactions_", "Company_", _company_, true); } }
		}

		/// <summary>Gets / sets related entity of type 'CurrencyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property,
		/// null is returned. When this GeneralLedgerTransactionEntity is Deleted, this property will return null.</summary>
		[Browsable(false)]
		public virtual CurrencyEntity Currency
		{
			get	{ return _currency; }
			set { if(IsDeserializing) { SetupSyncCurrency(value);} else { SetSingleRelatedEntityNavigator(value, "GeneralLedgerTransactions", "Currency", _currency, true); } }
		}

		/// <summary>Gets / sets related entity of type 'RoleEntity' which has to be set using a fetch action earlier. If no related entity is set for this property,
		/// null is returned. When this GeneralLedgerTransactionEntity is Deleted, this property will return null.</summary>
		[Browsable(false)]
		public virtual RoleEntity Role
		{
			get	{ return _role; }
			set { if(IsDeserializing) { SetupSyncRole(value);} else { SetSingleRelatedEntityNavigator(value, "GeneralLedgerTransactions", "Role", _role, true); } }
		}

		/// <summary>Gets / sets related entity of type 'UserDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property,
		/// null is returned. When this GeneralLedgerTransactionEntity is Deleted, this property will return null.</summary>
		[Browsable(false)]
		public virtual UserDetailEntity UserDetailGLTransactionUpdatedBy
		{
			get	{ return _userDetailGLTransactionUpdatedBy; }
			set { if(IsDeserializing) { SetupSyncUserDetailGLTransactionUpdatedBy(value);} else { SetSingleRelatedEntityNavigator(value, "GeneralLedgerTransactionUpdatedBy", "UserDetailGLTransactionUpdatedBy", _userDetailGLTransactionUpdatedBy, true); } }
		}

		/// <summary>Gets / sets related entity of type 'UserDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property,
		/// null is returned. When this GeneralLedgerTransactionEntity is Deleted, this property will return null.</summary>
		[Browsable(false)]
		public virtual UserDetailEntity UserDetailGltransactionCreatedBy
		{
			get	{ return _userDetailGltransactionCreatedBy; }
			set { if(IsDeserializing) { SetupSyncUserDetailGltransactionCreatedBy(value);} else { SetSingleRelatedEntityNavigator(value, "GeneralLedgerTransactionsCreatedBy", "UserDetailGltransactionCreatedBy", _userDetailGltransactionCreatedBy, true); } }
		}

		/// <summary>Gets / sets related entity of type 'InvoiceDetailTemporaryGLTransactionRechargeMappingEntity' which has to be set using a fetch action earlier. If no related entity is set for this property,
		/// null is returned. When this GeneralLedgerTransactionEntity is Deleted, this property will return null.</summary>
		[Browsable(false)]
		public virtual InvoiceDetailTemporaryGLTransactionRechargeMappingEntity InvoiceDetailTemporaryGLTransactionRechargeMapping
		{
			get	{ return _invoiceDetailTemporaryGLTransactionRechargeMapping; }
			// Outside deserialization the mapping is told about this line first and only then
			// linked here, so both sides agree. Setting null detaches it and raises a change
			// notification only if something was set before.
			set { if(IsDeserializing) { SetupSyncInvoiceDetailTemporaryGLTransactionRechargeMapping(value); base.CallSetRelatedEntityDuringDeserialization(value, "GeneralLedgerTransaction");} else { if(value==null) { bool wasChanged = _invoiceDetailTemporaryGLTransactionRechargeMapping != null; DesetupSyncInvoiceDetailTemporaryGLTransactionRechargeMapping(true, true); if(wasChanged) { this.OnPropertyChanged("InvoiceDetailTemporaryGLTransactionRechargeMapping"); } } else { if(_invoiceDetailTemporaryGLTransactionRechargeMapping != value) { value.SetRelatedEntity(this, "GeneralLedgerTransaction"); SetupSyncInvoiceDetailTemporaryGLTransactionRechargeMapping(value); } } } }
		}

		/// <summary>Gets / sets related entity of type 'NationalityEntity' which has to be set using a fetch action earlier. If no related entity is set for this property,
		/// null is returned. When this GeneralLedgerTransactionEntity is Deleted, this property will return null.</summary>
		[Browsable(false)]
		public virtual NationalityEntity Nationality
		{
			get	{ return _nationality; }
			// Follows the same pattern as the recharge mapping: a one-to-one navigator kept in
			// sync on both sides.
			set { if(IsDeserializing) { SetupSyncNationality(value); base.CallSetRelatedEntityDuringDeserialization(value, "GeneralLedgerTransaction");} else { if(value==null) { bool wasChanged = _nationality != null; DesetupSyncNationality(true, true); if(wasChanged) { this.OnPropertyChanged("Nationality"); } } else { if(_nationality != value) { value.SetRelatedEntity(this, "GeneralLedgerTransaction"); SetupSyncNationality(value); } } } }
		}

		/// <summary>Returns the InheritanceRelationType value which indicates how this type of entity (or its hierarchy) is persisted.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }

		/// <summary>Returns true if this type has a parentType, which means it is in a subtype role by itself in an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Returns the value of the EntityType enum value in the persistence infrastructure which represents this entity type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerTransactionEntity;}
		}

        /// <summary> Creates the validation rules for this entity</summary>
        private void CreateValidationRules()
        {
            // All ten rules are registered here. Each rule is keyed by its field-index name, so
            // registering a second rule for the same field replaces the first rather than adding
            // to it.
            AddOriginalAmountValidations();
			AddBaseAmountValidations();
			AddAccountingCompanyIDValidations();
			AddVoucherNumberValidations();
			AddJournalTypeValidations();
			AddAccountIdValidations();
			AddCurrencyIdValidations();
			AddTransactionDateValidations();
			AddTransactionTextValidations();
			AddStatusValidations();
        }
        /// <summary>
        /// The rules are built after base initialisation, so every constructor path that goes
        /// through InitClassEmpty ends up with the full rule set.
        /// </summary>
        protected override void OnInitialized ()
        {
            base.OnInitialized();
            CreateValidationRules();           
        }

        public event EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // The event fires only when the flag actually flips, so repeated validations with
                // the same outcome raise nothing.
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }
        private bool _isValid;
        /// <summary>
        /// Runs every rule in _validationRules. A rule that returns a non-empty message is stored
        /// as that field's error and raises a change notification so bound views refresh. A rule
        /// that passes clears the field's stored error.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var validationFor in _validationRules)
            {
                var result = validationFor.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(validationFor.Key, result, false);
                    OnPropertyChanged(validationFor.Key);
                }
                else
                {
                    SetEntityFieldError(validationFor.Key, string.Empty, false);
                    OnPropertyChanged(validationFor.Key);
                }
            }
            // Validity is judged from the whole error dictionary, not just from this run's rule
            // results. A null dictionary or an empty one both mean valid.
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }

        /// <summary>
        /// Stamps every field whose name ends in CreatedBy/CreatedOn (new lines only) or
        /// UpdatedBy/UpdatedOn (every save). The match is by name suffix, so a field added later
        /// with one of these endings is stamped too.
        /// </summary>
        void SetAuditFields()
        {
            // The current-user service is resolved from the service locator, so a registration for
            // IContextUserService must exist before any save that is not bypassed.
            IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (string yy in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    // A user id of null leaves the existing by-field value untouched rather than
                    // clearing it.
                    if (yy.EndsWith("CreatedBy") && contextUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[yy].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                    if (yy.EndsWith("CreatedOn"))
                    {
                        // Timestamps use local server time (DateTime.Now), not UTC.
                        Fields[yy].CurrentValue = DateTime.Now;
                    }
                }
                if (yy.EndsWith("UpdatedBy") && contextUserService.GetCurrentUser().UserId != null)
                {
                    Fields[yy].CurrentValue = contextUserService.GetCurrentUser().UserId;
                }
                if (yy.EndsWith("UpdatedOn"))
                {
                    Fields[yy].CurrentValue = DateTime.Now;
                }
            }

        }
        /// <summary>
        /// Off by default, so audit fields are stamped unless the caller opts out.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }
        /// <summary>
        /// Runs before every save, in a fixed order: audit stamping first, then validation, then
        /// key generation. Because validation comes after stamping, the stamped audit values are
        /// already in the fields when the rules run. Because key generation comes last, a line that
        /// fails validation throws before any primary key is taken from the generator.
        /// </summary>
        protected override void OnBeforeEntitySave()
        { 
            base.OnBeforeEntitySave(); 
            // Setting ByPassAutoAuditing keeps whatever created/updated values the caller put on
            // the line. Validation and key generation still run.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // The save is refused by throwing, so the caller sees an ORMEntityValidationException
            // rather than a false return. The entity is passed along so the handler can read the
            // per-field errors.
            if (!ValidateThis())
            {
                var dataErrors = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    // Every stored field error goes into the message, one per line. This includes
                    // errors set through SetRelatedEntityFieldError, not only those produced by
                    // the rules in this class.
                    foreach (var item in DataErrorInfoErrorsPerField)
                    {
                        dataErrors.Append(Environment.NewLine);
                        dataErrors.Append(item.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + dataErrors, this);
            }

            // A key is generated only when all four conditions hold: the line is new, it has
            // exactly one primary key field, that field is a string, and it is still null. A
            // caller-supplied GltId is therefore never overwritten. An empty string also counts as
            // supplied, because only null triggers generation.
            if (IsNew && PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string) && PrimaryKeyFields[0].CurrentValue == null)
            {
                IPrimaryKeyGenerator keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                // The generator decides per entity whether it issues the key. When it declines,
                // the key stays null and the save goes ahead with whatever the mapping does with a
                // null key.
                if (keyGenerator.IsEvraToStandardIdentifier(this))
                {
                    string primaryKey = keyGenerator.GeneratePrimaryKey(this);
                    PrimaryKeyFields[0].CurrentValue = primaryKey;
                }
            }

        }
        /// <summary>
        /// Navigator names as string constants for use in prefetch and relation lookups; each must
        /// match the property name exactly.
        /// </summary>
        public static class MemberNames
        {
            public static readonly string Acccompany = "Acccompany";
            public static readonly string AccountMaster = "AccountMaster";
            public static readonly string GeneralLedgerTransaction = "GeneralLedgerTransaction";
            public static readonly string JournalType = "JournalType";
            public static readonly string PaymentType = "PaymentType";
            public static readonly string Company = "Company";
            public static readonly string Company_ = "Company_";
            public static readonly string Currency = "Currency";
            public static readonly string Role = "Role";
            public static readonly string UserDetailGLTransactionUpdatedBy = "UserDetailGLTransactionUpdatedBy";
            public static readonly string UserDetailGltransactionCreatedBy = "UserDetailGltransactionCreatedBy";
            public static readonly string FNHOBBatchCustLineDetails = "FNHOBBatchCustLineDetails";
            public static readonly string GeneralLedgerSplitDetails = "GeneralLedgerSplitDetails";
            public static readonly string GeneralLedgerTransactionLinkedLine = "GeneralLedgerTransactionLinkedLine";
            public static readonly string GeneralLedgerTransactionDetailRecoveries = "GeneralLedgerTransactionDetailRecoveries";
            public static readonly string InvoiceDetailTemporaryGLTransactionRechargeMapping = "InvoiceDetailTemporaryGLTransactionRechargeMapping";
            public static readonly string Nationality = "Nationality";
        }
		/// <summary>
		/// Lets outside code record an error against a field. The error takes part in the next
		/// ValidateThis result because validity is read from the stored errors.
		/// </summary>
		public void SetRelatedEntityFieldError (string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
    }
}
