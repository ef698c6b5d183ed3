using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    /// <summary>
    /// Entity class which represents the entity 'EntInvCompRecoveryDetail'.<br/><br/>
    /// 
    /// </summary>
    [Serializable]
    public class EntInvCompRecoveryDetailEntity : CommonEntityBase
    {
        private AccountMasterEntity _accountMaster;
        private CurrencyEntity _currency;
        private EntInvComparatorDetailEntity _entInvComparatorDetail;
        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

        /// <summary>
        /// Copies the editable recovery values from the service response onto this row, with no
        /// checks. The keys are set first, so the foreign-key setters unlink any related
        /// AccountMaster, Currency or EntInvComparatorDetail that no longer matches.
        /// </summary>
        public void SetRecoveryDetailsProperties(EvraTo.DataServices.Shared.Contracts.Accounts.RecoveryEditEntityResponse recoveryDetails)
        {
           
                // IedId is the foreign key to EntInvComparatorDetail. Changing it unlinks the
                // loaded comparator detail through PerformDesyncSetupFKFieldChange.
                IedId = recoveryDetails.LineDetailId;
                ErdRechargeType = recoveryDetails.IdrRechargeType;
                ErdRechargeCode = recoveryDetails.IdrRechargeCode;
                ErdAccId = recoveryDetails.AccId;
                ErdCurId = recoveryDetails.CurId;
                // Both amounts are Decimal(12,2) columns. The currency and base figures are stored
                // as given, and neither is derived from the other here.
                ErdAmountCurr = recoveryDetails.IndAmountCurr;
                ErdAmountBase = recoveryDetails.IndAmountBase;
                ErdPoaccType = recoveryDetails.IndPoaccType;
                // ErdText is taken from IndText2, not from a field with a matching name. The
                // column is NChar of length 6.
                ErdText = recoveryDetails.IndText2;
                ErdAuoShortCode = recoveryDetails.AuoShortCode;
                ErdVessel = recoveryDetails.IndVessel;
                ErdSeasonal= recoveryDetails.IndSeasonal;
                ErdNationality = recoveryDetails.IndNationality;
                ErdAuxVessel = recoveryDetails.IndAuxVessel;
                ErdRank = recoveryDetails.IndRank;
                ErdAuxGen1 = recoveryDetails.IndAuxGen1;
                ErdAuxgen2 = recoveryDetails.IndAuxgen2;
                ErdAuxgen3 = recoveryDetails.IndAuxgen3;
                ErdHfmc1 = recoveryDetails.IndHfmc1;
                ErdHfmc3 = recoveryDetails.IndHfmc3;
                // ErdVatable is a nullable TinyInt, so a null in the response is stored as null.
                ErdVatable = recoveryDetails.IndVatable;
            

        }
        #region Class Constructors

        /// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
        static EntInvCompRecoveryDetailEntity()
        {
            SetupCustomPropertyHashtables();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EntInvCompRecoveryDetailEntity"/> class.
        /// </summary>
        public EntInvCompRecoveryDetailEntity():base("EntInvCompRecoveryDetailEntity")
        {
            InitClassEmpty(null, null);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EntInvCompRecoveryDetailEntity"/> class.
        /// </summary>
        /// <param name="fields">Fields object. Used for passing an existing Fields collection along, for example when cloning an entity.</param>
        public EntInvCompRecoveryDetailEntity(IEntityFields2 fields):base("EntInvCompRecoveryDetailEntity")
        {
            InitClassEmpty(null, fields);
        }
    
        /// <summary>
        /// Initializes a new instance of the <see cref="EntInvCompRecoveryDetailEntity"/> class using a custom Validator instance.
        /// </summary>
        /// <param name="validator">Custom IValidator instance.</param>
        public EntInvCompRecoveryDetailEntity(IValidator validator):base("EntInvCompRecoveryDetailEntity")
        {
            InitClassEmpty(validator, null);
        }

        /// <summary>Initializes a new instance of the <see cref="EntInvCompRecoveryDetailEntity"/> class.</summary>
        /// <param name="erdId">PK value for EntInvCompRecoveryDetail which data should be fetched into this EntInvCompRecoveryDetail object</param>
        public EntInvCompRecoveryDetailEntity(System.String erdId):base("EntInvCompRecoveryDetailEntity")
        {
            InitClassEmpty(null, null);
            this.ErdId = erdId;
        }

        /// <summary>Initializes a new instance of the <see cref="EntInvCompRecoveryDetailEntity"/> class using a custom Validator instance.</summary>
        /// <param name="erdId">PK value for EntInvCompRecoveryDetail which data should be fetched into this EntInvCompRecoveryDetail object</param>
        /// <param name="validator">Custom IValidator instance.</param>
        public EntInvCompRecoveryDetailEntity(System.String erdId, IValidator validator):base("EntInvCompRecoveryDetailEntity")
        {
            InitClassEmpty(validator, null);
            this.ErdId = erdId;
        }

        /// <summary>
        /// Private constructor, for (de)serialization.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected EntInvCompRecoveryDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // The field initializer does not run for this constructor, so the rule dictionary is
            // created here. Without it, ValidateThis would throw after deserialization.
            _validationRules = new Dictionary<string, Func<string>>();
            // Under Fast optimization the related entities are not written by GetObjectData, so
            // they are not read back here either. This check must match the one in GetObjectData.
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                this._accountMaster = (AccountMasterEntity)info.GetValue("_accountMaster", typeof(AccountMasterEntity));
                if(this._accountMaster!=null)
                {
                    // Resubscribes to AfterSave on each restored related entity, because event
                    // subscriptions are not carried through serialization.
                    this._accountMaster.AfterSave+=new EventHandler(OnEntityAfterSave);
                }
                this._currency = (CurrencyEntity)info.GetValue("_currency", typeof(CurrencyEntity));
                if(this._currency!=null)
                {
                    this._currency.AfterSave+=new EventHandler(OnEntityAfterSave);
                }
                this._entInvComparatorDetail = (EntInvComparatorDetailEntity)info.GetValue("_entInvComparatorDetail", typeof(EntInvComparatorDetailEntity));
                if(this._entInvComparatorDetail!=null)
                {
                    this._entInvComparatorDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
                }

                // FixupDeserialization runs only after all three related entities have been
                // restored.
                base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
            }
        }
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        /// <summary>
        /// Performs the desync setup when a FK field value has been changed. The related entity for which a field holds an FK field is unset if it's set. 
        /// </summary>
        /// <param name="fieldIndex">Index of the field which value was changed.</param>
        protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
        {
            // Changing a foreign-key field unlinks the matching related object, so a stale
            // AccountMaster, Currency or EntInvComparatorDetail is never kept against a new key.
            switch((EntInvCompRecoveryDetailFieldIndex)fieldIndex)
            {
                case EntInvCompRecoveryDetailFieldIndex.ErdAccId:
                    DesetupSyncAccountMaster(true, false);
                    break;
                case EntInvCompRecoveryDetailFieldIndex.ErdCurId:
                    DesetupSyncCurrency(true, false);
                    break;
                case EntInvCompRecoveryDetailFieldIndex.IedId:
                    DesetupSyncEntInvComparatorDetail(true, false);
                    break;
                default:
                    base.PerformDesyncSetupFKFieldChange(fieldIndex);
                    break;
            }
        }
        #endregion

        /// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="entity">Entity to set as an related entity</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
        {
            switch(propertyName)
            {
                case "AccountMaster":
                    this.AccountMaster = (AccountMasterEntity)entity;
                    break;
                case "Currency":
                    this.Currency = (CurrencyEntity)entity;
                    break;
                case "EntInvComparatorDetail":
                    this.EntInvComparatorDetail = (EntInvComparatorDetailEntity)entity;
                    break;
                default:
                    this.OnSetRelatedEntityProperty(propertyName, entity);
                    break;
            }
        }

        /// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
        /// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
        /// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
        protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
        {
            return GetRelationsForField(fieldName);
        }

        /// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
        /// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
        /// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
        internal static RelationCollection GetRelationsForField(string fieldName)
        {
            RelationCollection toReturn = new RelationCollection();
            switch(fieldName)
            {
                case "AccountMaster":
                    toReturn.Add(Relations.AccountMasterEntityUsingErdAccId);
                    break;
                case "Currency":
                    toReturn.Add(Relations.CurrencyEntityUsingErdCurId);
                    break;
                case "EntInvComparatorDetail":
                    toReturn.Add(Relations.EntInvComparatorDetailEntityUsingIedId);
                    break;
            }
            return toReturn;
        }

        /// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it will return true if the entity has any single-sided relation</summary>
        /// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation/ which is single sided</param>
        /// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
        protected override bool CheckOneWayRelations(string propertyName)
        {
            int numberOfOneWayRelations = 0;
            switch(propertyName)
            {
                case null:
                    return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
                default:
                    return base.CheckOneWayRelations(propertyName);
            }
        }

        /// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
        /// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
        {
            switch(fieldName)
            {
                case "AccountMaster":
                    SetupSyncAccountMaster(relatedEntity);
                    break;
                case "Currency":
                    SetupSyncCurrency(relatedEntity);
                    break;
                case "EntInvComparatorDetail":
                    SetupSyncEntInvComparatorDetail(relatedEntity);
                    break;
            }
        }

        /// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
        /// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
        /// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
        /// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
        {
            switch(fieldName)
            {
                case "AccountMaster":
                    DesetupSyncAccountMaster(false, true);
                    break;
                case "Currency":
                    DesetupSyncCurrency(false, true);
                    break;
                case "EntInvComparatorDetail":
                    DesetupSyncEntInvComparatorDetail(false, true);
                    break;
            }
        }

        #region Custom Property Hashtable Setup
        /// <summary> CustomProperties relevant for this entity. </summary>
        public static new Dictionary<string, string> CustomProperties
        {
            get { return _customProperties;}
        }


        /// <summary> Fields custom properties relevant for this entity. </summary>
        public static new Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
        {
            get { return _fieldsCustomProperties;}
        }
        #endregion

        #region Class Property Declarations
        /// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
        public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.EntInvCompRecoveryDetailRelations Relations
        {
            // A new relations object is built on every access.
            get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.EntInvCompRecoveryDetailRelations(); }
        }
        /// <summary> The custom properties for this entity type. </summary>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType
        {
            get { return CustomProperties;}
        }
        /// <summary> The custom properties for the type of this entity instance.</summary>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
        {
            get { return FieldsCustomProperties;}
        }
        /// <summary> The ErdAccId property of the Entity EntInvCompRecoveryDetail<br/><br/></summary>
        /// <remarks>Mapped on  table field: "ENT_INV_COMP_RECOVERY_DETAIL"."ERD_ACC_ID".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.String ErdAccId
        { 
            get { return (System.String)GetValue((int)EntInvCompRecoveryDetailFieldIndex.ErdAccId, true); }
            set	{ SetValue((int)EntInvCompRecoveryDetailFieldIndex.ErdAccId, value); }
        }

        /// <summary> The ErdAmountBase property of the Entity EntInvCompRecoveryDetail<br/><br/></summary>
        /// <remarks>Mapped on  table field: "ENT_INV_COMP_RECOVERY_DETAIL"."ERD_AMOUNT_BASE".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 12, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.Decimal ErdAmountBase
        { 
            get { return (System.Decimal)GetValue((int)EntInvCompRecoveryDetailFieldIndex.ErdAmountBase, true); }
            set	{ SetValue((int)EntInvCompRecoveryDetailFieldIndex.ErdAmountBase, value); }
        }

        /// <summary> The ErdAmountCurr property of the Entity EntInvCompRecoveryDetail<br/><br/></summary>
        /// <remarks>Mapped on  table field: "ENT_INV_COMP_RECOVERY_DETAIL"."ERD_AMOUNT_CURR".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 12, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.Decimal ErdAmountCurr
        { 
            get { return (System.Decimal)GetValue((int)EntInvCompRecoveryDetailFieldIndex.ErdAmountCurr, true); }
            set	{ SetValue((int)EntInvCompRecoveryDetailFieldIndex.ErdAmountCurr, value); }
        }

        /// <summary> The ErdAuoShortCode property of the Entity EntInvCompRecoveryDetail<br/><br/></summary>
        /// <remarks>Mapped on  table field: "ENT_INV_COMP_RECOVERY_DETAIL"."ERD_AUO_SHORT_CODE".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 2.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.String ErdAuoShortCode
        { 
            get { return (System.String)GetValue((int)EntInvCompRecoveryDetailFieldIndex.ErdAuoShortCode, true); }
            set	{ SetValue((int)EntInvCompRecoveryDetailFieldIndex.ErdAuoShortCode, value); }
        }

        /// <summary> The ErdAuxGen1 property of the Entity EntInvCompRecoveryDetail<br/><br/></summary>
        /// <remarks>Mapped on  table field: "ENT_INV_COMP_RECOVERY_DETAIL"."ERD_AUX_GEN1".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 2.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.String ErdAuxGen1
        { 
            get { return (System.String)GetValue((int)EntInvCompRecoveryDetailFieldIndex.ErdAuxGen1, true); }
            set	{ SetValue((int)EntInvCompRecoveryDetailFieldIndex.ErdAuxGen1, value); }
        }

        /// <summary> The ErdAuxgen2 property of the Entity EntInvCompRecoveryDetail<br/><br/></summary>
        /// <remarks>Mapped on  table field: "ENT_INV_COMP_RECOVERY_DETAIL"."ERD_AUXGEN2".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 3.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.String ErdAuxgen2
        { 
            get { return (System.String)GetValue((int)EntInvCompRecoveryDetailFieldIndex.ErdAuxgen2, true); }
            set	{ SetValue((int)EntInvCompRecoveryDetailFieldIndex.ErdAuxgen2, value); }
        }

        /// <summary> The ErdAuxgen3 property of the Entity EntInvCompRecoveryDetail<br/><br/></summary>
        /// <remarks>Mapped on  table field: "ENT_INV_COMP_RECOVERY_DETAIL"."ERD_AUXGEN3".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.String ErdAuxgen3
        { 
            get { return (System.String)GetValue((int)EntInvCompRecoveryDetailFieldIndex.ErdAuxgen3, true); }
            set	{ SetValue((int)EntInvCompRecoveryDetailFieldIndex.ErdAuxgen3, value); }
        }

        /// <summary> The ErdAuxVessel property of the Entity EntInvCompRecoveryDetail<br/><br/></summary>
        /// <remarks>Mapped on  table field: "ENT_INV_COMP_RECOVERY_DETAIL"."ERD_AUX_VESSEL".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 7.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.String ErdAuxVessel
        { 
            get { return (System.String)GetValue((int)EntInvCompRecoveryDetailFieldIndex.ErdAuxVessel, true); }
            set	{ SetValue((int)EntInvCompRecoveryDetailFieldIndex.ErdAuxVessel, value); }
        }

        /// <summary> The ErdCreatedBy property of the Entity EntInvCompRecoveryDetail<br/><br/></summary>
        /// <remarks>Mapped on  table field: "ENT_INV_COMP_RECOVERY_DETAIL"."ERD_CREATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.String ErdCreatedBy
        { 
            get { return (System.String)GetValue((int)EntInvCompRecoveryDetailFieldIndex.ErdCreatedBy, true); }
            set	{ SetValue((int)EntInvCompRecoveryDetailFieldIndex.ErdCreatedBy, value); }
        }

        /// <summary> The ErdCreatedOn property of the Entity EntInvCompRecoveryDetail<br/><br/></summary>
        /// <remarks>Mapped on  table field: "ENT_INV_COMP_RECOVERY_DETAIL"."ERD_CREATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
        public virtual System.Nullable<System.DateTime> ErdCreatedOn
        { 
            get { return (System.Nullable<System.DateTime>)GetValue((int)EntInvCompRecoveryDetailFieldIndex.ErdCreatedOn, false); }
            set	{ SetValue((int)EntInvCompRecoveryDetailFieldIndex.ErdCreatedOn, value); }
        }

        /// <summary> The ErdCurId property of the Entity EntInvCompRecoveryDetail<br/><br/></summary>
        /// <remarks>Mapped on  table field: "ENT_INV_COMP_RECOVERY_DETAIL"."ERD_CUR_ID".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.String ErdCurId
        { 
            get { return (System.String)GetValue((int)EntInvCompRecoveryDetailFieldIndex.ErdCurId, true); }
            set	{ SetValue((int)EntInvCompRecoveryDetailFieldIndex.ErdCurId, value); }
        }

        /// <summary> The ErdHfmc1 property of the Entity EntInvCompRecoveryDetail<br/><br/></summary>
        /// <remarks>Mapped on  table field: "ENT_INV_COMP_RECOVERY_DETAIL"."ERD_HFMC1".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 1.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.String ErdHfmc1
        { 
            get { return (System.String)GetValue((int)EntInvCompRecoveryDetailFieldIndex.ErdHfmc1, true); }
            set	{ SetValue((int)EntInvCompRecoveryDetailFieldIndex.ErdHfmc1, value); }
        }

        /// <summary> The ErdHfmc3 property of the Entity EntInvCompRecoveryDetail<br/><br/></summary>
        /// <remarks>Mapped on  table field: "ENT_INV_COMP_RECOVERY_DETAIL"."ERD_HFMC3".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 1.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.String ErdHfmc3
        { 
            get { return (System.String)GetValue((int)EntInvCompRecoveryDetailFieldIndex.ErdHfmc3, true); }
            set	{ SetValue((int)EntInvCompRecoveryDetailFieldIndex.ErdHfmc3, value); }
        }

        /// <summary> The ErdId property of the Entity EntInvCompRecoveryDetail<br/><br/></summary>
        /// <remarks>Mapped on  table field: "ENT_INV_COMP_RECOVERY_DETAIL"."ERD_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
        public virtual System.String ErdId
        { 
            get { return (System.String)GetValue((int)EntInvCompRecoveryDetailFieldIndex.ErdId, true); }
            set	{ SetValue((int)EntInvCompRecoveryDetailFieldIndex.ErdId, value); }
        }

        /// <summary> The ErdNationality property of the Entity EntInvCompRecoveryDetail<br/><br/></summary>
        /// <remarks>Mapped on  table field: "ENT_INV_COMP_RECOVERY_DETAIL"."ERD_NATIONALITY".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.String ErdNationality
        { 
            get { return (System.String)GetValue((int)EntInvCompRecoveryDetailFieldIndex.ErdNationality, true); }
            set	{ SetValue((int)EntInvCompRecoveryDetailFieldIndex.ErdNationality, value); }
        }

        /// <summary> The ErdPoaccType property of the Entity EntInvCompRecoveryDetail<br/><br/></summary>
        /// <remarks>Mapped on  table field: "ENT_INV_COMP_RECOVERY_DETAIL"."ERD_POACC_TYPE".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 1.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.String ErdPoaccType
        { 
            get { return (System.String)GetValue((int)EntInvCompRecoveryDetailFieldIndex.ErdPoaccType, true); }
            set	{ SetValue((int)EntInvCompRecoveryDetailFieldIndex.ErdPoaccType, value); }
        }

        /// <summary> The ErdRank property of the Entity EntInvCompRecoveryDetail<br/><br/></summary>
        /// <remarks>Mapped on  table field: "ENT_INV_COMP_RECOVERY_DETAIL"."ERD_RANK".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 4.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.String ErdRank
        { 
            get { return (System.String)GetValue((int)EntInvCompRecoveryDetailFieldIndex.ErdRank, true); }
            set	{ SetValue((int)EntInvCompRecoveryDetailFieldIndex.ErdRank, value); }
        }

        /// <summary> The ErdRechargeCode property of the Entity EntInvCompRecoveryDetail<br/><br/></summary>
        /// <remarks>Mapped on  table field: "ENT_INV_COMP_RECOVERY_DETAIL"."ERD_RECHARGE_CODE".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.String ErdRechargeCode
        { 
            get { return (System.String)GetValue((int)EntInvCompRecoveryDetailFieldIndex.ErdRechargeCode, true); }
            set	{ SetValue((int)EntInvCompRecoveryDetailFieldIndex.ErdRechargeCode, value); }
        }

        /// <summary> The ErdRechargeType property of the Entity EntInvCompRecoveryDetail<br/><br/></summary>
        /// <remarks>Mapped on  table field: "ENT_INV_COMP_RECOVERY_DETAIL"."ERD_RECHARGE_TYPE".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 3.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.String ErdRechargeType
        { 
            get { return (System.String)GetValue((int)EntInvCompRecoveryDetailFieldIndex.ErdRechargeType, true); }
            set	{ SetValue((int)EntInvCompRecoveryDetailFieldIndex.ErdRechargeType, value); }
        }

        /// <summary> The ErdSeasonal property of the Entity EntInvCompRecoveryDetail<br/><br/></summary>
        /// <remarks>Mapped on  table field: "ENT_INV_COMP_RECOVERY_DETAIL"."ERD_SEASONAL".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 3.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.String ErdSeasonal
        { 
            get { return (System.String)GetValue((int)EntInvCompRecoveryDetailFieldIndex.ErdSeasonal, true); }
            set	{ SetValue((int)EntInvCompRecoveryDetailFieldIndex.ErdSeasonal, value); }
        }

        /// <summary> The ErdText property of the Entity EntInvCompRecoveryDetail<br/><br/></summary>
        /// <remarks>Mapped on  table field: "ENT_INV_COMP_RECOVERY_DETAIL"."ERD_TEXT".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 6.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.String ErdText
        { 
            get { return (System.String)GetValue((int)EntInvCompRecoveryDetailFieldIndex.ErdText, true); }
            set	{ SetValue((int)EntInvCompRecoveryDetailFieldIndex.ErdText, value); }
        }

        /// <summary> The ErdUpdatedBy property of the Entity EntInvCompRecoveryDetail<br/><br/></summary>
        /// <remarks>Mapped on  table field: "ENT_INV_COMP_RECOVERY_DETAIL"."ERD_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.String ErdUpdatedBy
        { 
            get { return (System.String)GetValue((int)EntInvCompRecoveryDetailFieldIndex.ErdUpdatedBy, true); }
            set	{ SetValue((int)EntInvCompRecoveryDetailFieldIndex.ErdUpdatedBy, value); }
        }

        /// <summary> The ErdUpdatedOn property of the Entity EntInvCompRecoveryDetail<br/><br/></summary>
        /// <remarks>Mapped on  table field: "ENT_INV_COMP_RECOVERY_DETAIL"."ERD_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
        public virtual System.Nullable<System.DateTime> ErdUpdatedOn
        { 
            get { return (System.Nullable<System.DateTime>)GetValue((int)EntInvCompRecoveryDetailFieldIndex.ErdUpdatedOn, false); }
            set	{ SetValue((int)EntInvCompRecoveryDetailFieldIndex.ErdUpdatedOn, value); }
        }

        /// <summary> The ErdVatable property of the Entity EntInvCompRecoveryDetail<br/><br/></summary>
        /// <remarks>Mapped on  table field: "ENT_INV_COMP_RECOVERY_DETAIL"."ERD_VATABLE".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
        public virtual System.Nullable<System.Byte> ErdVatable
        { 
            get { return (System.Nullable<System.Byte>)GetValue((int)EntInvCompRecoveryDetailFieldIndex.ErdVatable, false); }
            set	{ SetValue((int)EntInvCompRecoveryDetailFieldIndex.ErdVatable, value); }
        }

        /// <summary> The ErdVessel property of the Entity EntInvCompRecoveryDetail<br/><br/></summary>
        /// <remarks>Mapped on  table field: "ENT_INV_COMP_RECOVERY_DETAIL"."ERD_VESSEL".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 7.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.String ErdVessel
        { 
            get { return (System.String)GetValue((int)EntInvCompRecoveryDetailFieldIndex.ErdVessel, true); }
            set	{ SetValue((int)EntInvCompRecoveryDetailFieldIndex.ErdVessel, value); }
        }

        /// <summary> The IedId property of the Entity EntInvCompRecoveryDetail<br/><br/></summary>
        /// <remarks>Mapped on  table field: "ENT_INV_COMP_RECOVERY_DETAIL"."IED_ID".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.String IedId
        { 
            get { return (System.String)GetValue((int)EntInvCompRecoveryDetailFieldIndex.IedId, true); }
            set	{ SetValue((int)EntInvCompRecoveryDetailFieldIndex.IedId, value); }
        }

        /// <summary> The Rowguid property of the Entity EntInvCompRecoveryDetail<br/><br/></summary>
        /// <remarks>Mapped on  table field: "ENT_INV_COMP_RECOVERY_DETAIL"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.Guid Rowguid
        { 
            get { return (System.Guid)GetValue((int)EntInvCompRecoveryDetailFieldIndex.Rowguid, true); }
            set	{ SetValue((int)EntInvCompRecoveryDetailFieldIndex.Rowguid, value); }
        }
        #endregion
	
		/// <summary> Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/></summary>
		[Browsable(false)]
		public virtual AccountMasterEntity AccountMaster
		{
			get { return _accountMaster; }
			set
			{
				// While deserializing, the link is wired directly instead of through the
				// navigator, so no foreign-key sync or back-reference work runs on a half-built
				// object.
				if(this.IsDeserializing)
				{
					SetupSyncAccountMaster(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EntInvCompRecoveryDetails", "AccountMaster", _accountMaster, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CurrencyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/></summary>
		[Browsable(false)]
		public virtual CurrencyEntity Currency
		{
			get { return _currency; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCurrency(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EntInvCompRecoveryDetails", "Currency", _currency, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'EntInvComparatorDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/></summary>
		[Browsable(false)]
		public virtual EntInvComparatorDetailEntity EntInvComparatorDetail
		{
			get { return _entInvComparatorDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncEntInvComparatorDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EntInvCompRecoveryDetails", "EntInvComparatorDetail", _entInvComparatorDetail, true); 
				}
			}
		}
		
		/// <summary>Returns the IPrefetchPathElement2 object for the property 'AccountMaster'.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static IPrefetchPathElement2 PrefetchPathAccountMaster
		{
			get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("AccountMaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntInvCompRecoveryDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccountMaster", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Returns the IPrefetchPathElement2 object for the property 'Currency'.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static IPrefetchPathElement2 PrefetchPathCurrency
		{
			get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CurrencyEntityFactory))), (IEntityRelation)GetRelationsForField("Currency")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntInvCompRecoveryDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, 0, null, null, null, null, "Currency", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns the IPrefetchPathElement2 object for the property 'EntInvComparatorDetail'.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static IPrefetchPathElement2 PrefetchPathEntInvComparatorDetail
		{
			get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntInvComparatorDetailEntityFactory))), (IEntityRelation)GetRelationsForField("EntInvComparatorDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntInvCompRecoveryDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntInvComparatorDetailEntity, 0, null, null, null, null, "EntInvComparatorDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
	
		
		/// <summary>Determines whether the member entity collections have been populated and should not be refetched on a Save action.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates and queues all Member Entity Collections of type n:1 or 1:1 (which are represented with properties) in a queue to be 
		/// refetched later on.</summary>
		/// <remarks>Used by LLBLGen Pro runtime library.</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Creates the RelatedEntityPropertyDictionary Hashtable (if not yet created) and fills it with the properties and their text representation</summary>
		/// <returns>Dictionary with properties name and their string representations</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("AccountMaster", _accountMaster);
			toReturn.Add("Currency", _currency);
			toReturn.Add("EntInvComparatorDetail", _entInvComparatorDetail);
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity objects which depend on this entity.</summary>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity objects this entity depends on.</summary>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// Only related entities that have been set are returned. The save logic uses this list
			// to persist the referenced rows ahead of this one.
			if(_accountMaster!=null)
			{
				toReturn.Add(_accountMaster);
			}
			if(_currency!=null)
			{
				toReturn.Add(_currency);
			}
			if(_entInvComparatorDetail!=null)
			{
				toReturn.Add(_entInvComparatorDetail);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <remarks>Used by LLBLGen Pro runtime library.</remarks>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary> Adds the member entity collections with navigators to the queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary> Gets the member entity collections with navigators from the queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Performs the serialization of the related entities which are not yet persisted.</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes its related entities as null, so they
				// are not carried along with a row that is about to be removed.
				info.AddValue("_accountMaster", (!this.MarkedForDeletion?_accountMaster:null));
				info.AddValue("_currency", (!this.MarkedForDeletion?_currency:null));
				info.AddValue("_entInvComparatorDetail", (!this.MarkedForDeletion?_entInvComparatorDetail:null));
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all relations of this entity, as a list of IEntityRelation objects.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.EntInvCompRecoveryDetailRelations().GetAllRelations();
		}

		/// <summary> Gets all related data objects, related to this entity with a relationship which is defined in the PK/FK direction</summary>
		public virtual IRelationPredicateBucket GetRelationInfoAccountMaster()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches AccountMaster on AccId equal to this row's ErdAccId, the NChar(5) foreign
			// key.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.ErdAccId));
			return bucket;
		}
		
		/// <summary> Gets all related data objects, related to this entity with a relationship which is defined in the PK/FK direction</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCurrency()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CurrencyFields.CurId, null, ComparisonOperator.Equal, this.ErdCurId));
			return bucket;
		}
		
		/// <summary> Gets all related data objects, related to this entity with a relationship which is defined in the PK/FK direction</summary>
		public virtual IRelationPredicateBucket GetRelationInfoEntInvComparatorDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches EntInvComparatorDetail on IedId equal to this row's IedId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntInvComparatorDetailFields.IedId, null, ComparisonOperator.Equal, this.IedId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntInvCompRecoveryDetailEntityFactory));
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
				this.OnInitClassMembersComplete();
		}

		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this EntInvCompRecoveryDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
		    OnInitializing();
			// Fields passed in, for example when cloning, are used as they are. Otherwise a fresh
			// field set for a new entity is created.
			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		#region Custom Property Hashtable Setup
		/// <summary>Property initialization / builder method.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// These are built once in the static constructor and shared by every instance. The
			// per-field dictionaries are empty.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;		
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErdAccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErdAmountBase", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErdAmountCurr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErdAuoShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErdAuxGen1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErdAuxgen2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErdAuxgen3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErdAuxVessel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErdCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErdCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErdCurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErdHfmc1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErdHfmc3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErdNationality", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErdPoaccType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErdRank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErdRechargeCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErdRechargeType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErdSeasonal", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErdText", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErdVatable", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErdVessel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IedId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		/// <summary>Removes the sync logic for member _accountMaster</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAccountMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntInvCompRecoveryDetailRelations.AccountMasterEntityUsingErdAccIdStatic, true, signalRelatedEntity, "EntInvCompRecoveryDetails", resetFKFields, new int[] { (int)EntInvCompRecoveryDetailFieldIndex.ErdAccId } );
			_accountMaster=null;
		}
		
		/// <summary>setups the sync logic for member _accountMaster</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccountMaster(IEntityCore relatedEntity)
		{
			// Reassigning the same instance does nothing. A different instance is first unlinked,
			// with its foreign key reset, before the new one is linked.
			if(_accountMaster!=relatedEntity)
			{		
				DesetupSyncAccountMaster(true, true);
				_accountMaster = (AccountMasterEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntInvCompRecoveryDetailRelations.AccountMasterEntityUsingErdAccIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent by a related entity of type 'AccountMasterEntity'. These properties are merged into the datastructure of this entity.</summary>
		/// <param name="sender">the object which fired the event</param>
		/// <param name="e">contains the name of the property which was changed and its new value.</param>
		private void OnAccountMasterPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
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
			this.PerformDesetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntInvCompRecoveryDetailRelations.CurrencyEntityUsingErdCurIdStatic, true, signalRelatedEntity, "EntInvCompRecoveryDetails", resetFKFields, new int[] { (int)EntInvCompRecoveryDetailFieldIndex.ErdCurId } );
			_currency=null;
		}
		
		/// <summary>setups the sync logic for member _currency</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCurrency(IEntityCore relatedEntity)
		{
			// Same ordering as for AccountMaster: unlink the old currency, then link the new one.
			if(_currency!=relatedEntity)
			{		
				DesetupSyncCurrency(true, true);
				_currency = (CurrencyEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntInvCompRecoveryDetailRelations.CurrencyEntityUsingErdCurIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent by a related entity of type 'CurrencyEntity'. These properties are merged into the datastructure of this entity.</summary>
		/// <param name="sender">the object which fired the event</param>
		/// <param name="e">contains the name of the property which was changed and its new value.</param>
		private void OnCurrencyPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _entInvComparatorDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncEntInvComparatorDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _entInvComparatorDetail, new PropertyChangedEventHandler( OnEntInvComparatorDetailPropertyChanged ), "EntInvComparatorDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntInvCompRecoveryDetailRelations.EntInvComparatorDetailEntityUsingIedIdStatic, true, signalRelatedEntity, "EntInvCompRecoveryDetails", resetFKFields, new int[] { (int)EntInvCompRecoveryDetailFieldIndex.IedId } );
			_entInvComparatorDetail=null;
		}
		
		/// <summary>setups the sync logic for member _entInvComparatorDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEntInvComparatorDetail(IEntityCore relatedEntity)
		{
			// Same ordering as for AccountMaster: unlink the old comparator detail, then link the
			// new one.
			if(_entInvComparatorDetail!=relatedEntity)
			{		
				DesetupSyncEntInvComparatorDetail(true, true);
				_entInvComparatorDetail = (EntInvComparatorDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _entInvComparatorDetail, new PropertyChangedEventHandler( OnEntInvComparatorDetailPropertyChanged ), "EntInvComparatorDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntInvCompRecoveryDetailRelations.EntInvComparatorDetailEntityUsingIedIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent by a related entity of type 'EntInvComparatorDetailEntity'. These properties are merged into the datastructure of this entity.</summary>
		/// <param name="sender">the object which fired the event</param>
		/// <param name="e">contains the name of the property which was changed and its new value.</param>
		private void OnEntInvComparatorDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Gets the inheritance hierarchy type for this entity.</summary>
		[Browsable(false), XmlIgnore]		
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Gets whether this entity is a subtype</summary>
		[Browsable(false)]		
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Returns the value of the entity type (discriminator value). Only present in PK only inheritance hierarchies</summary>
		[Browsable(false), XmlIgnore]		
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntInvCompRecoveryDetailEntity;} }
		/// <summary>Method which is called at the end of the constructor.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Validation
		/// <summary>
		/// Event will be raised when a validation of any property raises an error.
		/// </summary>
		public event EventHandler ValidationChanged;
		
		/// <summary>
		/// Backing field if all properies are valid or not.
		/// </summary>
		private bool _isValid;

		/// <summary>
		/// Validation field.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only when the flag actually flips. Setting the same
				// value again raises nothing.
				if (_isValid != value)
				{
					_isValid = value;

					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Revalidates current entity by rebinding all validation rules.
		/// </summary>
		public bool ValidateThis()
		{
			// Every registered rule is run; the loop does not stop at the first failure. Each
			// non-empty message is attached to the field named by the rule key.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					//To set the error properly, since some time IDataErrorInfo not working in case of inhrited object.
					//Hence rising property changed notification is also important.
					SetEntityFieldError(rule.Key, result, false);
					// The property-changed notification is raised alongside the field error so
					// that bound views refresh even when IDataErrorInfo is not re-queried.
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity comes from the whole per-field error collection, not just from this pass.
			// Errors left over from earlier calls, or set through SetRelatedEntityFieldError,
			// still make the entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		#endregion
		private void SetAuditFields()
		{
			// The user service is resolved through the service locator. This means every save that
			// is not bypassed needs ServiceLocator.Current to be configured.
			var user = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Audit columns are found by name suffix, not by field index. Any field ending in
			// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, so renaming a field changes
			// whether it gets stamped.
			var fieldNames = Fields.GetFieldNames();
			foreach (var fieldName in fieldNames)
			{
				// Created stamps are written only while the entity is new. Update stamps are
				// rewritten on every audited save, including the first one.
				if (IsNew && fieldName.EndsWith("CreatedBy"))
				{
					// The current user is re-read for each check. A null UserId leaves the
					// existing value in place rather than writing null into the non-nullable
					// 50-character column.
					if (user.GetCurrentUser().UserId != null) Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;
				}
				if (IsNew && fieldName.EndsWith("CreatedOn"))
				{
					// DateTime.Now records local server time, not UTC. The column is DateTime with
					// precision 3, so sub-millisecond detail is not kept.
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (user.GetCurrentUser().UserId != null) Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}

			}
		}

		/// <summary>
		/// Gets or sets whether the audit fields are left untouched on save.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Method which is called when the Save() method is called, but before the actual save is performed. If this
		/// method returns false, Save is going to fail with an ORMEntityValidationException. Is overlaid in this class
		/// to do some validation. 
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				// Stamping is skipped entirely when ByPassAutoAuditing is true. That lets callers
				// carry audit values over unchanged, for example when copying rows.
				SetAuditFields();
			}
			// Validation runs after the audit stamps are written, so rules see the final
			// CreatedBy, CreatedOn, UpdatedBy and UpdatedOn values. Any rule that returns a
			// non-empty message makes the save throw ORMEntityValidationException, and nothing
			// reaches the database.
			if (!ValidateThis())
			{
				var sb = new StringBuilder();
				// The collection may be null when no errors were ever recorded. In that case the
				// exception message carries only the header text.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(item.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}
			// Keys are generated only for new entities with exactly one string primary key that is
			// still null. Composite keys, non-string keys and keys already set by the caller are
			// left as they are. For this entity that key is ErdId, an NVarChar of length 15.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// The key generator is resolved through the service locator on each
							// save. A locator with no IPrimaryKeyGenerator registered makes saving
							// a new entity fail here.
							var keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides per entity whether it follows the standard
							// identifier scheme. When it declines, the key stays null and the save
							// goes ahead without a generated key.
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								var nextPrimaryKeyvalue = keyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = nextPrimaryKeyvalue;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets ther error message for the Entity field.
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname,string result)
		{
			// This records an error on a field from outside the rule set. Because ValidateThis
			// reads the whole error collection, the error blocks the next save until it is
			// cleared.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		
		/// <summary>Member names class which is used by the prefetch path system so referential integrity is type-safe. It is to be used to indicate which member subject to prefetch</summary>
		public static class MemberNames
		{
			/// <summary>Member name AccountMaster</summary>
			public static readonly string AccountMaster = "AccountMaster";
			/// <summary>Member name Currency</summary>
			public static readonly string Currency = "Currency";
			/// <summary>Member name EntInvComparatorDetail</summary>
			public static readonly string EntInvComparatorDetail = "EntInvComparatorDetail";
		
		}
	}

}
