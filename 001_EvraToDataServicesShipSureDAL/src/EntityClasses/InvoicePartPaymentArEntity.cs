#pragma warning disable 1591 // Compiler warning for missing comments outside of this class            
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    // __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.Serialization;
    using System.Text;
    using System.Xml.Serialization;
    using Microsoft.Practices.ServiceLocation;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.Shared.Interfaces;
    // __LLBLGENPRO_USER_CODE_REGION_END

    /// <summary>Entity class which represents the entity 'InvoicePartPaymentAr'.<br/><br/></summary>
    [Serializable]
    public class InvoicePartPaymentArEntity : CommonEntityBase
    {
        private InvoiceHeaderEntity _invoiceHeader;
        private static System.Collections.Generic.Dictionary<string, string> _customProperties;
        private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
        private bool _isValid;

        /// <summary>Initializes the <see cref="InvoicePartPaymentArEntity"/> class.</summary>
        static InvoicePartPaymentArEntity()
        {
            // The custom property tables are built once per type, when the type is first used, and
            // are shared by all instances.
            SetupCustomPropertyHashtables();
        }

        #region User Code

        /// <summary>
        /// This dictionary maps a field name to a rule that returns an error message. Nothing is
        /// added to it in this class, so ValidateThis only reports errors set from outside.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        #endregion

        /// <summary>Initializes a new instance of the <see cref="InvoicePartPaymentArEntity"/> class.</summary>
        public InvoicePartPaymentArEntity() : base("InvoicePartPaymentArEntity")
        {
            // Every constructor runs through InitClassEmpty, so Fields always exists before a key
            // or any other value is assigned.
            InitClassEmpty(null, null);
        }

        /// <summary>Initializes a new instance of the <see cref="InvoicePartPaymentArEntity"/> class.</summary>
        /// <param name="fields">Fields object. Used when a derived entity is constructed.</param>
        public InvoicePartPaymentArEntity(IEntityFields2 fields) : base("InvoicePartPaymentArEntity")
        {
            InitClassEmpty(null, fields);
        }

        /// <summary>Initializes a new instance of the <see cref="InvoicePartPaymentArEntity"/> class.</summary>
        /// <param name="validator">The custom validator object for this InvoicePartPaymentArEntity</param>
        public InvoicePartPaymentArEntity(IValidator validator) : base("InvoicePartPaymentArEntity")
        {
            InitClassEmpty(validator, null);
        }

        /// <summary>Initializes a new instance of the <see cref="InvoicePartPaymentArEntity"/> class.</summary>
        /// <param name="iprId">PK value for InvoicePartPaymentAr which data should be fetched into this InvoicePartPaymentAr object</param>
        public InvoicePartPaymentArEntity(System.String iprId) : base("InvoicePartPaymentArEntity")
        {
            InitClassEmpty(null, null);
            // Only the key is set, nothing is fetched here. The entity stays new until an adapter
            // fetches it.
            IprId = iprId;
        }

        /// <summary>Initializes a new instance of the <see cref="InvoicePartPaymentArEntity"/> class.</summary>
        /// <param name="iprId">PK value for InvoicePartPaymentAr which data should be fetched into this InvoicePartPaymentAr object</param>
        /// <param name="validator">The custom validator object for this InvoicePartPaymentArEntity</param>
        public InvoicePartPaymentArEntity(System.String iprId, IValidator validator) : base("InvoicePartPaymentArEntity")
        {
            InitClassEmpty(validator, null);
            IprId = iprId;
        }

        /// <summary>Protected constructor, for (de)serialization</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected InvoicePartPaymentArEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // The deserialization constructor does not run field initializers, so the rules
            // dictionary has to be created here or ValidateThis would throw on a deserialized
            // entity.
            _validationRules = new Dictionary<string, Func<string>>();
            // In Fast serialization mode the related header is not written out (see
            // GetObjectData), so here it is neither read back nor fixed up.
            if (SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                _invoiceHeader = (InvoiceHeaderEntity)info.GetValue("_invoiceHeader", typeof(InvoiceHeaderEntity));
                if (_invoiceHeader!=null)
                {
                    // The header's AfterSave is rewired after deserialization, because event
                    // subscriptions do not survive serialization.
                    _invoiceHeader.AfterSave += new EventHandler(OnEntityAfterSave);
                }

                base.FixupDeserialization(HelperClasses.FieldInfoProviderSingleton.GetInstance());
                // __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
                // __LLBLGENPRO_USER_CODE_REGION_END
            }
        }

        /// <summary>Performs the desync setup when a FK field has been changed.</summary>
        /// <param name="fieldIndex">The fieldindex.</param>
        protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
        {
            switch((InvoicePartPaymentArFieldIndex)fieldIndex)
            {
                // CoyId and IprVoucher together form the foreign key to the invoice header.
                // Changing either one detaches the loaded header so it cannot go stale, while the
                // FK values themselves are kept.
                case InvoicePartPaymentArFieldIndex.CoyId:
                    DesetupSyncInvoiceHeader(true, false);
                    break;
                case InvoicePartPaymentArFieldIndex.IprVoucher:
                    DesetupSyncInvoiceHeader(true, false);
                    break;
                default:
                    base.PerformDesyncSetupFKFieldChange(fieldIndex);
                    break;
            }
        }
        /// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="entity">Entity to set as an related entity</param>
        /// <remarks>Used by prefetch path logic.</remarks>
        protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
        {
            switch(propertyName)
            {
                case "InvoiceHeader":
                    this.InvoiceHeader = (InvoiceHeaderEntity)entity;
                    break;
                default:
                    OnSetRelatedEntityProperty(propertyName, entity);
                    break;
            }
        }

        /// <summary>Gets the relations of the corresponding entity</summary>
        /// <remarks>Used by prefetch path logic.</remarks>
        /// <returns>a relation collection with relations which have to be walked to get to the entities specified by the fieldName</returns>
        protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
        {
            return GetRelationsForField(fieldName);
        }

        internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
        {
            SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
            switch (fieldName)
            {
                case "InvoiceHeader":
                    // The relation joins on two columns, CoyId and IprVoucher.
                    // GetRelationInfoInvoiceHeader filters on the same pair, so the two must
                    // change together.
                    toReturn.Add(Relations.InvoiceHeaderEntityUsingCoyIdIprVoucher);
                    break;
                default:
                    break;
            }
            return toReturn;
        }

        /// <summary> Checks if for a specified propertyname which is a navigator there are one way related entities which should be set to this entity, used for example inserts. </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <remarks>note: the check is 
        /// - if there are entities in the actual list of related entities
        /// - if there are entities in the fetchedRelations: entities of which this entity is a relation partner. This method should only be called if the relatedEntity list is empty and after it's apparant none of the fields which are part of this entity's PK have been set </remarks>
        /// <returns>true if there are one way relations not reflected in the actual set of relatedEntities, otherwise false</returns>
        protected override bool CheckOneWayRelations(string propertyName)
        {
            int numberOfOneWayRelations = 0;
            switch(propertyName)
            {
                default:
                    break;
            }
            return (numberOfOneWayRelations > 0)?true:base.CheckOneWayRelations(propertyName);
        }

        /// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection. This method looks up in the aggregator store if a corresponding fieldname is present for the entity specified. If not found, uses reflection to set the property.</summary>
        /// <remarks>Pseudo language: if(this.PropertyStore.ContainsKey(fieldName)) set this.PropertyStore[fieldName] = entity; else set this.GetType().GetProperty(fieldname).SetValue entity.<br/><br/>
        /// Used by prefetch path logic</remarks>
        /// <param name="relatedEntity">Entity to set as a related entity</param>
        /// <param name="fieldName">Name of field mapping onto the related entity.</param>
        protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
        {
            switch(fieldName)
            {
                case "InvoiceHeader":
                    SetupSyncInvoiceHeader(relatedEntity);
                    break;
                default:
                    break;
            }
        }

        /// <summary>Unsets the related entity property. If the property is a collection, it will remove the entity specified to that collection.</summary>
        /// <param name="relatedEntity">Entity to unset as a related entity</param>
        /// <param name="fieldName">Name of field mapping onto the related entity.</param>
        /// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
        protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
        {
            switch(fieldName)
            {
                case "InvoiceHeader":
                    DesetupSyncInvoiceHeader(false, true);
                    break;
                default:
                    break;
            }
        }
        
        /// <summary>Gets a list of all entities to store recursively in an update / insert action</summary>
        /// <remarks>Not to be used directly from codebehind.</remarks>
        /// <returns>a list of entities which depend on this entity directly or indirectly due to updates/inserts to be performed by ancestors in the graph</returns>
        protected override List<IEntity2> GetDependingRelatedEntities()
        {
            List<IEntity2> toReturn = new List<IEntity2>();
            return toReturn;
        }

        /// <summary>Gets a list of all the entities which this entity depends on, e.g. were they to be fetched ones, they should be inserted first.</summary>
        /// <remarks>Not to be used directly from codebehind.</remarks>
        /// <returns>list of entities which have to be inserted BEFORE this entity</returns>
        protected override List<IEntity2> GetDependentRelatedEntities()
        {
            List<IEntity2> toReturn = new List<IEntity2>();
            // When a header is attached, it is saved before this payment so that the foreign key
            // values exist first.
            if(_invoiceHeader!=null)
            {
                toReturn.Add(_invoiceHeader);
            }
            return toReturn;
        }

        /// <summary>Gets a list of all related entities to persist recursively in deletes while preventing cycles</summary>
        /// <remarks>Not to be used directly from codebehind.</remarks>
        /// <returns>a list of all entity collections which contain entities related to this entity which have to be persisted</returns>
        protected override List<IEntityCollection2> GetMemberEntityCollections()
        {
            List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
            return toReturn;
        }

        /// <summary>Gets the ObjectGraph of an object, which can contain nested objects, for the purpose of XML serialization. This is not meant to be a full transformation of the object, only the nested parts. </summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">the streaming context.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                // A header is not written for an entity marked for deletion, so it deserializes
                // without a header. This has to stay in step with the read in the deserialization
                // constructor.
                info.AddValue("_invoiceHeader", (!this.MarkedForDeletion?_invoiceHeader:null));
            }
            base.GetObjectData(info, context);
        }

        /// <summary>Gets all directly and indirectly related entities. Which are member entities of the related collections and the single related entities</summary>
        /// <returns>list with found related entities</returns>
        protected override List<IEntityRelation> GetAllRelations()
        {
            return new RelationClasses.InvoicePartPaymentArRelations().GetAllRelations();
        }
        /// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'InvoiceHeader' to this entity.</summary>
        /// <returns></returns>
        public virtual IRelationPredicateBucket GetRelationInfoInvoiceHeader()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.InvoiceHeaderFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
            // The voucher column is named differently on each side: IprVoucher here corresponds to
            // InhVoucher on the header.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.InvoiceHeaderFields.InhVoucher, null, ComparisonOperator.Equal, this.IprVoucher));
            return bucket;
        }

        /// <summary>Creates entity fields object for this entity. Used in constructor to setup this entity in a polymorphic scenario.</summary>
        /// <remarks>Used by the deserialization constructor to create the entity using the factory if the entity is part of an inheritance hierarchy</remarks>
        protected override IEntityFactory2 CreateEntityFactory()
        {
            return EntityFactoryCache2.GetEntityFactory(typeof(FactoryClasses.InvoicePartPaymentArEntityFactory));
        }

        /// <summary>Adds the member entity collections to the collections queue.</summary>
        /// <remarks>For internal use only.</remarks>
        /// <param name="collectionsQueue">The collections queue.</param>
        protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);
        }

        /// <summary>Gets from member entity collections queue.</summary>
        /// <remarks>For internal use only.</remarks>
        /// <param name="collectionsQueue">The collections queue.</param>
        protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
        }

        /// <summary>Determines whether this entity has populated member entities.</summary>
        /// <returns>true if this entity has populated member entities; otherwise, false.</returns>
        /// <remarks>For internal use only.</remarks>
        protected override bool HasPopulatedMemberEntityCollections()
        {
            bool foundPopulatedMemberCollection = false;
            return foundPopulatedMemberCollection || base.HasPopulatedMemberEntityCollections();
        }

        /// <summary>Creates the member entity collections queue.</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        /// <param name="requiredQueue">The required queue.</param>
        protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
        {
            base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
        }

        /// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
        /// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
        protected override Dictionary<string, object> GetRelatedData()
        {
            Dictionary<string, object> toReturn = new Dictionary<string, object>();
            toReturn.Add("InvoiceHeader", _invoiceHeader);
            return toReturn;
        }
        

        /// <summary>Initializes the class members</summary>
        private void InitClassMembers()
        {
            PerformDependencyInjection();

            
            OnInitClassMembersComplete();
        }
        
        /// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
        {
            _customProperties = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
            System.Collections.Generic.Dictionary<string, string> fieldHashtable;
            // Each field gets its own empty table. The names must match the entity's field names,
            // or lookups by field name will fail.
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("CoyId", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("IprDatePaid", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("IprId", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("IprPaidAmount", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("IprPayrunno", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("IprReason", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("IprVoucher", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
        }

        /// <summary>Removes the sync logic for member _invoiceHeader</summary>
        /// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
        /// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
        private void DesetupSyncInvoiceHeader(bool signalRelatedEntity, bool resetFKFields)
        {
            base.PerformDesetupSyncRelatedEntity( _invoiceHeader, new PropertyChangedEventHandler( OnInvoiceHeaderPropertyChanged ), "InvoiceHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoicePartPaymentArRelations.InvoiceHeaderEntityUsingCoyIdIprVoucherStatic, true, signalRelatedEntity, "InvPartPaymentARs", resetFKFields, new int[] { (int)InvoicePartPaymentArFieldIndex.CoyId, (int)InvoicePartPaymentArFieldIndex.IprVoucher } );		
            // Cleared after the base call, because PerformDesetupSyncRelatedEntity still needs the
            // old instance to unhook its events and signal it.
            _invoiceHeader = null;
        }


        /// <summary> setups the sync logic for member _invoiceHeader</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
        private void SetupSyncInvoiceHeader(IEntityCore relatedEntity)
        {
            // Re-assigning the same header instance does nothing. This stops the sync from being
            // torn down and rebuilt, which would reset the FK fields.
            if(_invoiceHeader!=relatedEntity)
            {		
                // The old header is detached and the FK fields are reset before the new one is
                // attached. The new header then supplies the CoyId and IprVoucher values.
                DesetupSyncInvoiceHeader(true, true);
                _invoiceHeader = (InvoiceHeaderEntity)relatedEntity;
                base.PerformSetupSyncRelatedEntity( _invoiceHeader, new PropertyChangedEventHandler( OnInvoiceHeaderPropertyChanged ), "InvoiceHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoicePartPaymentArRelations.InvoiceHeaderEntityUsingCoyIdIprVoucherStatic, true, new string[] {  } );
            }
        }


        /// <summary> Event handler for signalling InvoicePartPaymentArEntity instances that a related entity has changed its properties.</summary>
        /// <param name="sender">The sender of the event</param>
        /// <param name="e">Event arguments</param>
        private void OnInvoiceHeaderPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
        {
            switch(e.PropertyName)
            {
                default:
                    break;
            }
        }



        /// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
        /// <param name="validator">Validator object for this entity</param>
        /// <param name="fields">custom entity fields object</param>
        private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
        {
            OnInitializing();
            // A fields object passed in by a derived entity takes precedence over the default
            // field set.
            this.Fields = fields ?? CreateFields();
            this.Validator = validator;

            InitClassMembers();

            
        
            // __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
            // __LLBLGENPRO_USER_CODE_REGION_END
            
            OnInitialized();
        }
        
        /// <summary>Gets the relations collection of relations for type 'InvoicePartPaymentAr'</summary>
        public static RelationClasses.InvoicePartPaymentArRelations Relations
        {
            // A new relations object is created on every access, so callers cannot change a shared
            // instance.
            get	{ return new RelationClasses.InvoicePartPaymentArRelations(); }
        }

        /// <summary>The custom properties for this entity type.</summary>
        /// <remarks>The data returned will be incorrect when Interceptors are used as it emulates the process where NO Interceptors are present.</remarks>
        public static Dictionary<string, string> CustomProperties
        {
            get { return _customProperties;}
            }		
        /// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InvoiceHeader' for this entity.</summary>
        /// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
        public static IPrefetchPathElement2 PrefetchPathInvoiceHeader { get { return new PrefetchPathElement2(new HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FactoryClasses.InvoiceHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoicePartPaymentArEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderEntity, 0, null, null, null, null, "InvoiceHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
			
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned will be incorrect when Interceptors are used as it emulates the process where NO Interceptors are present.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		
		/// <summary>Gets the custom properties for the fields for this entity type.</summary>
		/// <remarks>The custom properties returned per field are those of the field as it is defined in the FieldInfo objects in the entity's factory.<br/><br/>
		/// The data returned will be incorrect when Interceptors are used as it emulates the process where NO Interceptors are present.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Gets the custom properties for the fields for the type of this entity instance.</summary>
		/// <remarks>The custom properties returned per field are those of the field as it is defined in the FieldInfo objects in the entity's factory.<br/><br/>
		/// The data returned will be incorrect when Interceptors are used as it emulates the process where NO Interceptors are present.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>Gets / sets the value of the CoyId field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VSTDInvPaymentAR"."COY_ID".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 8.</remarks>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)InvoicePartPaymentArFieldIndex.CoyId, true); }
			set	{ SetValue((int)InvoicePartPaymentArFieldIndex.CoyId, value);}
		}

		/// <summary>Gets / sets the value of the CreatedBy field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VSTDInvPaymentAR"."CREATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.</remarks>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)InvoicePartPaymentArFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)InvoicePartPaymentArFieldIndex.CreatedBy, value);}
		}

		/// <summary>Gets / sets the value of the CreatedOn field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VSTDInvPaymentAR"."CREATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual System.DateTime CreatedOn
		{
			get { return (System.DateTime)GetValue((int)InvoicePartPaymentArFieldIndex.CreatedOn, true); }
			set	{ SetValue((int)InvoicePartPaymentArFieldIndex.CreatedOn, value);}
		}

		/// <summary>Gets / sets the value of the IprDatePaid field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VSTDInvPaymentAR"."IPR_DATE_PAID".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual System.DateTime IprDatePaid
		{
			get { return (System.DateTime)GetValue((int)InvoicePartPaymentArFieldIndex.IprDatePaid, true); }
			set	{ SetValue((int)InvoicePartPaymentArFieldIndex.IprDatePaid, value);}
		}

		/// <summary>Gets / sets the value of the IprId field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VSTDInvPaymentAR"."IPR_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 45.</remarks>
		public virtual System.String IprId
		{
			get { return (System.String)GetValue((int)InvoicePartPaymentArFieldIndex.IprId, true); }
			set	{ SetValue((int)InvoicePartPaymentArFieldIndex.IprId, value);}
		}

		/// <summary>Gets / sets the value of the IprPaidAmount field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VSTDInvPaymentAR"."IPR_PAID_AMOUNT".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 18, 5, 0.</remarks>
		public virtual System.Decimal IprPaidAmount
		{
			get { return (System.Decimal)GetValue((int)InvoicePartPaymentArFieldIndex.IprPaidAmount, true); }
			set	{ SetValue((int)InvoicePartPaymentArFieldIndex.IprPaidAmount, value);}
		}

		/// <summary>Gets / sets the value of the IprPayrunno field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VSTDInvPaymentAR"."IPR_PAYRUNNO".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15.</remarks>
		public virtual System.String IprPayrunno
		{
			get { return (System.String)GetValue((int)InvoicePartPaymentArFieldIndex.IprPayrunno, true); }
			set	{ SetValue((int)InvoicePartPaymentArFieldIndex.IprPayrunno, value);}
		}

		/// <summary>Gets / sets the value of the IprReason field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VSTDInvPaymentAR"."IPR_REASON".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.</remarks>
		public virtual System.String IprReason
		{
			get { return (System.String)GetValue((int)InvoicePartPaymentArFieldIndex.IprReason, true); }
			set	{ SetValue((int)InvoicePartPaymentArFieldIndex.IprReason, value);}
		}

		/// <summary>Gets / sets the value of the IprVoucher field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VSTDInvPaymentAR"."IPR_VOUCHER".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15.</remarks>
		public virtual System.String IprVoucher
		{
			get { return (System.String)GetValue((int)InvoicePartPaymentArFieldIndex.IprVoucher, true); }
			set	{ SetValue((int)InvoicePartPaymentArFieldIndex.IprVoucher, value);}
		}

		/// <summary>Gets / sets the value of the Rowguid field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VSTDInvPaymentAR"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InvoicePartPaymentArFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InvoicePartPaymentArFieldIndex.Rowguid, value);}
		}

        /// <summary>Gets / sets related entity of type 'InvoiceHeaderEntity' which has to be set using a fetch action earlier. If not set, the property will return NULL. </summary>
		[Browsable(false)]
		public virtual InvoiceHeaderEntity InvoiceHeader
		{
			get { return _invoiceHeader; }
			set
			{
				// While deserializing, the sync is set up directly. Going through the navigator
				// would notify the header's collection and mark fields as changed while the object
				// is still half built.
				if(this.IsDeserializing)
				{
					SetupSyncInvoiceHeader(value);					
				}
				else
				{
					// "InvPartPaymentARs" is the name of the collection on the header side that
					// holds this entity. It has to match the name used in
					// DesetupSyncInvoiceHeader.
					SetSingleRelatedEntityNavigator( value, "InvPartPaymentARs", "InvoiceHeader", _invoiceHeader, true );
				}
			}
		}
        /// <summary>Returns the InheritanceHierarchyType value of the InvoicePartPaymentArEntity instance. If the returned value is <i>InheritanceHierarchyType.None</i>, this InvoicePartPaymentArEntity instance is not 
		///    in a hierarchy. If the value returned is <i>InheritanceHierarchyType.TargetPerEntityHierarchy</i> or <i>InheritanceHierarchyType.CascadingTargetPerEntityHierarchy</i>, this instance is part of an 
		///    in memory inheritance hierarchy. If the value returned is <i>InheritanceHierarchyType.RootType</i>, this entity instance is the root of an inheritance hierarchy and is 
		///    mapped onto a database table which is used by other entities in their hierarchies.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if the current entity is a subtype of other types
		/// (so is in a hierarchy and IsInHierarchyOfType is surely InheritanceHierarchyType.CascadingTargetPerEntityHierarchy), false otherwise.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the value object of the current object.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoicePartPaymentArEntity; }
		}
		/// <summary> Initializes the class members</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}




        /// <summary>
        /// Occurs when a change to <see cref="IsValidEntity"/> has been made.
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// Gets or sets whether this entity instance is valid.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is valid entity; otherwise, <c>false</c>.
        /// </value>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // The event fires only when the value actually changes, so repeated validations
                // with the same outcome raise no notifications.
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

        /// <summary>Tests this entity for validation. If the entity contains any invalid or missing data, the result will be false and the <see cref="EntityCore{T}.DataErrorInfoErrorsPerField"/> will be filled.</summary>
        /// <returns>
        /// <c>true</c> if the entity contains valid data; otherwise, <c>false</c>.</returns>
        public bool ValidateThis()
        {
            // call rules
            foreach (var item in _validationRules)
            {
                // A rule returns null or an empty string to pass. Any other text becomes the error
                // message for the field named by the rule's key.
                string result = item.Value.Invoke();
                if (!string.IsNullOrEmpty(result))
                {
                    // Errors are only added here and never cleared, so a field that failed once
                    // still counts as invalid on a later call unless something else clears it.
                    this.SetEntityFieldError(item.Key, result, false);
                    // trigger the notification of property error
                    OnPropertyChanged(item.Key);
                }
            }

            // IsValidEntity is true only when no field errors are recorded. That includes errors
            // set earlier through SetEntityFieldError or SetRelatedEntityFieldError, not just the
            // ones raised by the rules in this call.
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }

        /// <summary>
        /// Sets the set CreatedBy, CreatedOn, UpdatedBy, UpdatedOn
        /// fields after checking for the matching properties
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved on every save through the service locator. If nothing
            // is registered for IContextUserService, the save fails here.
            var context = ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (var fieldName in Fields.GetFieldNames())
            {
                // Created fields are stamped only while the entity is new, so a later update never
                // overwrites who created it or when. Updated fields are stamped on every save, but
                // this entity has no UpdatedBy or UpdatedOn field, so only the created pair ever
                // matches.
                if (IsNew)
                {
                    // Set CreatedBy
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the field unchanged instead of writing null.
                        // GetCurrentUser() is called again for the assignment, so it has to return
                        // the same user both times.
                        if (context.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = context.GetCurrentUser().UserId;
                        }
                    }

                    // Set CreatedOn
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC, so CreatedOn follows the
                        // clock and time zone of the machine that saves.
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                // Set UpdatedBy
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (context.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = context.GetCurrentUser().UserId;
                    }
                }

                // Set UpdatedOn
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Gets or sets whether this entity instance is to skip 
        /// having its audit fields set before persisting to database.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if the audit fields are not set automatically; otherwise, <c>false</c>.
        /// </value>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Raises the OnBeforeEntitySave event, applying validation first.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Auditing is on by default, because the flag defaults to false. Setting
            // ByPassAutoAuditing leaves CreatedBy and CreatedOn exactly as the caller set them.
            if (ByPassAutoAuditing == false)
            {
                SetAuditFields();
            }

            // Validation runs after the audit fields are filled, so rules that check CreatedBy or
            // CreatedOn see the values about to be saved. A failed check throws here and the save
            // is abandoned, so no key is generated for invalid data.
            if (!ValidateThis())
            {
                StringBuilder errorListBuilder = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> error in DataErrorInfoErrorsPerField)
                    {
                        errorListBuilder.Append(Environment.NewLine);
                        errorListBuilder.Append(error.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - "
                    + Environment.NewLine + errorListBuilder.ToString(), this);
            }

            // A key is generated only for a new entity with a single string primary key that is
            // still null. A key the caller already set, including an empty string, is kept as is,
            // and an entity that is already stored keeps its key.
            if (IsNew && PrimaryKeyFields.Count == 1)
            {
                if (PrimaryKeyFields[0].DataType == typeof(string))
                {
                    // Only a null value counts as unset. A Guid or numeric key, or a composite
                    // key, is never generated here.
                    if (PrimaryKeyFields[0].CurrentValue == null)
                    {
                        var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                        // The generator is asked whether this entity follows its standard
                        // identifier scheme. If not, the key stays null and the save goes ahead
                        // without a generated value.
                        if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                        {
                            var generatedKey = primaryKeyGenerator.GeneratePrimaryKey(this);
                            PrimaryKeyFields[0].CurrentValue = generatedKey;
                        }
                    }
                }
            }
            
        }

        /// <summary>
        /// Calls the OnPropertyChanged for the specified property name. This method can be used to update the validation in related data bound controls
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Unlike ValidateThis, this does not update IsValidEntity. The error only takes effect
            // on the next validation, which happens before a save.
            this.SetEntityFieldError(fieldname, result, false);

            // trigger the notification of property error
            OnPropertyChanged(fieldname);
        }

        public static class MemberNames
        {
            public static readonly string InvoiceHeader = "InvoiceHeader";
        }
    }
}
#pragma warning restore 1591
