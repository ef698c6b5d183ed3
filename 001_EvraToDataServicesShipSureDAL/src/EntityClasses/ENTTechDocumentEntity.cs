using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    /// <summary>
    /// Entity class which represents the entity 'ENTTechDocument'. <br/><br/>
    /// 
    /// </summary>
    [Serializable]
    public partial class ENTTechDocumentEntity : CommonEntityBase
    {
        #region Class Member Declarations
        /// <summary>
        /// Cached reference to the loaded document category; null until one is set or fetched. It
        /// is kept in step with DctId by the sync methods below.
        /// </summary>
        private DocCategoryEntity _docCategory;
        /// <summary>
        /// Cached reference to the owning purchase order; its key spans two fields, CoyId and
        /// EpoOrderNo.
        /// </summary>
        private ENTPurchOrderEntity _eNTPurchOrder;
        /// <summary>
        /// Shared by every instance of this type, so any change to it is seen by all instances.
        /// </summary>
        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        #endregion

        /// <summary>Static CTor for setting up custom property hashtables.</summary>
        static ENTTechDocumentEntity()
        {
            // Runs once per type before any instance exists, so the custom property lookups are
            // always present when an instance asks for them.
            SetupCustomPropertyHashtables();
        }

        /// <summary> CTor</summary>
        public ENTTechDocumentEntity()
            : base("ENTTechDocumentEntity")
        {
            // A new instance starts with fresh fields and no validator, as if it were a new
            // record.
            this.InitClassEmpty(null, null);
        }

        /// <summary> CTor</summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
        public ENTTechDocumentEntity(IEntityFields2 fields)
            : base("ENTTechDocumentEntity")
        {
            // When fields are passed in they are used as they stand; fresh fields are only created
            // when this is null.
            this.InitClassEmpty(null, fields);
        }

        /// <summary> CTor</summary>
        /// <param name="validator">The custom validator object for this ENTTechDocumentEntity</param>
        public ENTTechDocumentEntity(IValidator validator)
            : base("ENTTechDocumentEntity")
        {
            this.InitClassEmpty(validator, null);
        }

        /// <summary> CTor</summary>
        /// <param name="edcId">PK value for ENTTechDocument which data should be fetched into this ENTTechDocument object</param>
        public ENTTechDocumentEntity(System.String edcId) : base("ENTTechDocumentEntity")
        {
            this.InitClassEmpty(null, null);
            // EdcId is set only after initialization, because InitClassEmpty replaces the fields
            // and would otherwise drop the value.
            this.EdcId = edcId;
        }

        /// <summary> CTor</summary>
        /// <param name="edcId">PK value for ENTTechDocument which data should be fetched into this ENTTechDocument object</param>
        /// <param name="validator">The custom validator object for this ENTTechDocumentEntity</param>
        public ENTTechDocumentEntity(System.String edcId, IValidator validator) : base("ENTTechDocumentEntity")
        {
            this.InitClassEmpty(validator, null);
            // Same order as the single-key constructor: initialize first, then assign the key, or
            // the key would be lost.
            this.EdcId = edcId;
        }

        /// <summary>Protected CTor for deserialization</summary>
        #pragma warning disable 1591
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected ENTTechDocumentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            #region Class Property Declarations
            // In Fast mode the related entities are not written to the stream, so they must not be
            // read back here either. Both sides check the same setting.
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                this._docCategory = (DocCategoryEntity)info.GetValue("_docCategory", typeof(DocCategoryEntity));
                if((this._docCategory!=null))
                {
                    // The AfterSave handler has to be wired again because event subscriptions are
                    // not restored by deserialization.
                    this._docCategory.AfterSave+=new EventHandler(OnEntityAfterSave);
                }
                this._eNTPurchOrder = (ENTPurchOrderEntity)info.GetValue("_eNTPurchOrder", typeof(ENTPurchOrderEntity));
                if((this._eNTPurchOrder!=null))
                {
                    this._eNTPurchOrder.AfterSave+=new EventHandler(OnEntityAfterSave);
                }

                // Called only after both related entities are restored, so the fixup sees the
                // complete object graph.
                base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
            }
            #endregion

        }
        #pragma warning restore 1591

        /// <summary>Performs the desync setup when a FK field changed. This method desyncs the object from an already set related entity object which is related through the passed in field name. If overriden in a derived class, the method should call this base class method and call other base class method(s) as required for the given fieldIndex based on the mappings of this DAO.</summary>
        /// <param name="fieldIndex">Index of the field which changed.</param>
        protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
        {
            // Changing any part of a foreign key detaches the cached related entity so it cannot
            // go stale. The FK fields are left as they are (resetFKFields is false) because the
            // caller has just set them.
            switch((ENTTechDocumentFieldIndex)fieldIndex)
            {
                case ENTTechDocumentFieldIndex.CoyId:
                    // CoyId is one of the two purchase order key fields, so changing it detaches
                    // the purchase order, not the category.
                    DesetupSyncENTPurchOrder(true, false);
                    break;

                case ENTTechDocumentFieldIndex.DctId:
                    DesetupSyncDocCategory(true, false);
                    break;

                // EpoOrderNo is the other purchase order key field; changing either field detaches
                // it.
                case ENTTechDocumentFieldIndex.EpoOrderNo:
                    DesetupSyncENTPurchOrder(true, false);
                    break;
                default:
                    base.PerformDesyncSetupFKFieldChange(fieldIndex);
                    break;
            }
        }

        /// <summary>Sets the related entity property to the entity specified. If the propertyname specified is recognized as a valid property name which represents a related entity, it will set it, otherwise the call is forwarded to the base class.</summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="entity">Related entity to set</param>
        protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
        {
            switch(propertyName)
            {
                case "DocCategory":
                    // The cast throws InvalidCastException if an entity of another type is passed
                    // under this name.
                    this.DocCategory = (DocCategoryEntity)entity;
                    break;

                case "ENTPurchOrder":
                    this.ENTPurchOrder = (ENTPurchOrderEntity)entity;
                    break;

                default:
                    // Names not handled here go to the partial hook, so custom code can add its
                    // own navigators.
                    this.OnSetRelatedEntityProperty(propertyName, entity);
                    break;
            }
        }

        /// <summary>Gets the relations information which are relevant for the property fieldName. This information is used for related data processing like re-assigning FK values if an object is moved from one collection to the other, which requires FK updates as well.</summary>
        /// <param name="fieldName">property name to get relation info for.</param>
        /// <returns>Relation collection containing the relation info needed.</returns>
        protected override RelationCollection GetRelationsForFieldOfType(System.String fieldName)
        {
            return ENTTechDocumentEntity.GetRelationsForField(fieldName);
        }

        /// <summary>Static method which returns all related entities which are referenced by this entity through the fieldName passed. Used for recursive saves.</summary>
        /// <param name="fieldName">Name of the field which points to other, related entities.</param>
        /// <returns>RelationCollection with the Relation objects for the relations specified by the fieldName parameter</returns>
        internal static RelationCollection GetRelationsForField(System.String fieldName)
        {
            // A new collection is built on every call. An unknown field name returns an empty
            // collection, not null.
            RelationCollection toReturn = new RelationCollection();
            switch(fieldName)
            {
                case "DocCategory":
                    toReturn.Add(ENTTechDocumentEntity.Relations.DocCategoryEntityUsingDctId);
                    break;
                case "ENTPurchOrder":
                    toReturn.Add(ENTTechDocumentEntity.Relations.ENTPurchOrderEntityUsingCoyIdEpoOrderNo);
                    break;
            }
            return toReturn;
        }

        /// <summary>Checks the required relations to find out if the entity which property name is specified is without limitation, indicating it is a many:1 related entity or the subject of a 1:1 relation, which peforms a check using the unique constraints specified on the foreign key fields.</summary>
        /// <returns>true if the related entity is without limitation, false otherwise</returns>
        /// <remarks>If the set operation is required for persistence required checks, the limitation is based on entity type, otherwise it's based on actual FK field values of this entity.</remarks>
        protected override bool CheckOneWayRelations(string propertyName)
        {
            // This entity has no one-way relations of its own, so the count stays 0 and the base
            // class decides.
            int numberOfOneWayRelations = 0;
            switch(propertyName)
            {
                default:
                    break;
            }
            return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
        }

        /// <summary>Sets the sync logic for member _docCategory</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
        private void SetupSyncDocCategory(IEntityCore relatedEntity)
        {
            // Re-assigning the same instance does nothing, which avoids detaching and reattaching
            // the same event handlers.
            if(_docCategory!=relatedEntity)
            {
                // The old entity is released first and its FK field reset, so handlers on the old
                // category cannot fire after the swap.
                DesetupSyncDocCategory(true, true);
                _docCategory = (DocCategoryEntity)relatedEntity;
                this.PerformSetupSyncRelatedEntity( _docCategory, new PropertyChangedEventHandler( OnDocCategoryPropertyChanged ), "DocCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTTechDocumentRelations.DocCategoryEntityUsingDctIdStatic, true, new string[] {  } );
            }
        }

        /// <summary>Handles property change notifications on referenced entities for which this entity is the Foreign Key source entity. This handler receivespropertychanged events for the fields which form the FK so the values can be updated in this entity. Used to signal back to the UI.</summary>
        /// <param name="sender">The object which fired the event</param>
        /// <param name="e">PropertyChangedEventArgs instance as input for the event.</param>
        private void OnDocCategoryPropertyChanged( object sender, PropertyChangedEventArgs e )
        {
            // No category properties are mapped back into this entity, so every notification is
            // ignored.
            switch( e.PropertyName )
            {
                default:
                    break;
            }
        }

        /// <summary>Removes the sync logic for member _docCategory</summary>
        /// <param name="signalRelatedEntity">if set to true it will call UnsetRelatedEntity on the referenced entity, otherwise it will not. This parameter is used when recursively desyncing entities.</param>
        /// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.If false this is not performed which is for example necessary when the entity is being deleted.</param>
        private void DesetupSyncDocCategory(bool signalRelatedEntity, bool resetFKFields)
        {
            // resetFKFields decides whether DctId is cleared along with the reference; deletion
            // passes false so the key value survives.
            this.PerformDesetupSyncRelatedEntity( _docCategory, new PropertyChangedEventHandler( OnDocCategoryPropertyChanged ), "DocCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTTechDocumentRelations.DocCategoryEntityUsingDctIdStatic, true, signalRelatedEntity, "ENTTechDocuments", resetFKFields, new int[] { (int)ENTTechDocumentFieldIndex.DctId } );
            // The field is cleared only after the base call, which still needs the old reference
            // to unhook it.
            _docCategory = null;
        }


        /// <summary>Sets the sync logic for member _eNTPurchOrder</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
        private void SetupSyncENTPurchOrder(IEntityCore relatedEntity)
        {
            if(_eNTPurchOrder!=relatedEntity)
            {
                // The old purchase order is released and both of its FK fields reset before the
                // new one is taken.
                DesetupSyncENTPurchOrder(true, true);
                _eNTPurchOrder = (ENTPurchOrderEntity)relatedEntity;
                this.PerformSetupSyncRelatedEntity( _eNTPurchOrder, new PropertyChangedEventHandler( OnENTPurchOrderPropertyChanged ), "ENTPurchOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTTechDocumentRelations.ENTPurchOrderEntityUsingCoyIdEpoOrderNoStatic, true, new string[] {  } );
            }
        }

        /// <summary>Handles property change notifications on referenced entities for which this entity is the Foreign Key source entity. This handler receivespropertychanged events for the fields which form the FK so the values can be updated in this entity. Used to signal back to the UI.</summary>
        /// <param name="sender">The object which fired the event</param>
        /// <param name="e">PropertyChangedEventArgs instance as input for the event.</param>
        private void OnENTPurchOrderPropertyChanged( object sender, PropertyChangedEventArgs e )
        {
            switch( e.PropertyName )
            {
                default:
                    break;
            }
        }

        /// <summary>Removes the sync logic for member _eNTPurchOrder</summary>
        /// <param name="signalRelatedEntity">if set to true it will call UnsetRelatedEntity on the referenced entity, otherwise it will not. This parameter is used when recursively desyncing entities.</param>
        /// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.If false this is not performed which is for example necessary when the entity is being deleted.</param>
        private void DesetupSyncENTPurchOrder(bool signalRelatedEntity, bool resetFKFields)
        {
            // Both key fields, CoyId and EpoOrderNo, are listed, so a reset clears the composite
            // key together.
            this.PerformDesetupSyncRelatedEntity( _eNTPurchOrder, new PropertyChangedEventHandler( OnENTPurchOrderPropertyChanged ), "ENTPurchOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTTechDocumentRelations.ENTPurchOrderEntityUsingCoyIdEpoOrderNoStatic, true, signalRelatedEntity, "ENTTechDocuments", resetFKFields, new int[] { (int)ENTTechDocumentFieldIndex.CoyId, (int)ENTTechDocumentFieldIndex.EpoOrderNo } );
            _eNTPurchOrder = null;
        }


        /// <summary> Initializes the class members</summary>
        private void InitClassMembers()
        {
			// Dependency injection runs before the completion hook, so the hook can rely on
			// injected members.
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();

        }


        #region Custom Property Hashtable Setup

        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables() 
        {
            // Each field gets its own empty dictionary. A field name missing here would not be
            // found by any lookup by name.
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable;
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("CoyId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DctId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EdcComment", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EdcCreatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EdcCreatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EdcId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EdcUpdatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EdcUpdatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EpoOrderNo", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Title", fieldHashtable);
        }
        #endregion





        #region Custom Methods

        /// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
        private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
        {
            this.OnInitializing();

            // The field set is assigned before the validator and member setup, which may read the
            // fields.
            this.Fields = fields ?? this.CreateFields();
            this.Validator = validator;
            InitClassMembers();

            this.OnInitialized();
        }





        #endregion

        /// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
        public static ENTTechDocumentRelations Relations
        {
            // A new relations object is built on each access, so it is not shared between callers.
            get	{ return new ENTTechDocumentRelations(); }
        }

        /// <summary> The custom properties for this entity type.</summary>
        public static Dictionary<string, string> CustomProperties
        {
            get { return _customProperties;}
        }
        /// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'DocCategory' for this entity.</summary>
        /// <returns>Filled IPrefetchPathElement2 object.</returns>
        public static IPrefetchPathElement2 PrefetchPathDocCategory
        {
            // The element is built from the first relation for DocCategory. That index exists only
            // while GetRelationsForField returns that relation.
            get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DocCategoryEntityFactory)))), (IEntityRelation)ENTTechDocumentEntity.GetRelationsForField("DocCategory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTTechDocumentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocCategoryEntity, 0, null, null, null, null, "DocCategory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
        }

        /// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'ENTPurchOrder' for this entity.</summary>
        /// <returns>Filled IPrefetchPathElement2 object.</returns>
        public static IPrefetchPathElement2 PrefetchPathENTPurchOrder
        {
            // Same as for the category, but the relation used joins on both CoyId and EpoOrderNo.
            get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ENTPurchOrderEntityFactory)))), (IEntityRelation)ENTTechDocumentEntity.GetRelationsForField("ENTPurchOrder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTTechDocumentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPurchOrderEntity, 0, null, null, null, null, "ENTPurchOrder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
        }
        /// <summary>Gets/sets the custom properties hashtable for the entity type. The hashtable contains per fieldname a hashtable of name-value pairs.</summary>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType
        {
            get { return ENTTechDocumentEntity.CustomProperties;}
        }

        /// <summary>Gets/sets the custom properties hashtable of the fields of the entity. The hashtable contains per fieldname a hashtable of name-value pairs.</summary>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
        {
            get { return _fieldsCustomProperties;}
        }

        /// <summary>Gets/sets the custom properties hashtable of the fields of the entity. The hashtable contains per fieldname a hashtable of name-value pairs.</summary>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
        {
            get { return ENTTechDocumentEntity.FieldsCustomProperties;}
        }

        /// <summary> The CoyId property of the Entity ENTTechDocument<br/><br/></summary>
        /// <remarks>Mapped on  table field: "EDC_ENT"."CoyID"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/></remarks>
        public virtual System.String CoyId
        {
            // CoyId is part of the primary key together with EdcId, and also part of the purchase
            // order foreign key.
            get { return (System.String)GetValue((int)ENTTechDocumentFieldIndex.CoyId, true); }
            set	{ SetValue((int)ENTTechDocumentFieldIndex.CoyId, value); }
        }
        /// <summary> The DctId property of the Entity ENTTechDocument<br/><br/></summary>
        /// <remarks>Mapped on  table field: "EDC_ENT"."DCT_ID"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 4<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
        public virtual System.String DctId
        {
            get { return (System.String)GetValue((int)ENTTechDocumentFieldIndex.DctId, true); }
            set	{ SetValue((int)ENTTechDocumentFieldIndex.DctId, value); }
        }
        /// <summary> The EdcComment property of the Entity ENTTechDocument<br/><br/></summary>
        /// <remarks>Mapped on  table field: "EDC_ENT"."EDC_Comment"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 80<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
        public virtual System.String EdcComment
        {
            get { return (System.String)GetValue((int)ENTTechDocumentFieldIndex.EdcComment, true); }
            set	{ SetValue((int)ENTTechDocumentFieldIndex.EdcComment, value); }
        }
        /// <summary> The EdcCreatedBy property of the Entity ENTTechDocument<br/><br/></summary>
        /// <remarks>Mapped on  table field: "EDC_ENT"."EDC_CreatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 80<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
        public virtual System.String EdcCreatedBy
        {
            get { return (System.String)GetValue((int)ENTTechDocumentFieldIndex.EdcCreatedBy, true); }
            set	{ SetValue((int)ENTTechDocumentFieldIndex.EdcCreatedBy, value); }
        }
        /// <summary> The EdcCreatedOn property of the Entity ENTTechDocument<br/><br/></summary>
        /// <remarks>Mapped on  table field: "EDC_ENT"."EDC_CreatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 8<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
        public virtual System.Nullable<System.DateTime> EdcCreatedOn
        {
            // The audit timestamps are nullable, so null is returned when nothing is stored, not a
            // default date.
            get { return (System.Nullable<System.DateTime>)GetValue((int)ENTTechDocumentFieldIndex.EdcCreatedOn, false); }
            set	{ SetValue((int)ENTTechDocumentFieldIndex.EdcCreatedOn, value); }
        }
        /// <summary> The EdcId property of the Entity ENTTechDocument<br/><br/></summary>
        /// <remarks>Mapped on  table field: "EDC_ENT"."EDC_ID"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/></remarks>
        public virtual System.String EdcId
        {
            // EdcId is the single-string key that OnBeforeEntitySave may generate when it is still
            // null.
            get { return (System.String)GetValue((int)ENTTechDocumentFieldIndex.EdcId, true); }
            set	{ SetValue((int)ENTTechDocumentFieldIndex.EdcId, value); }
        }
        /// <summary> The EdcUpdatedBy property of the Entity ENTTechDocument<br/><br/></summary>
        /// <remarks>Mapped on  table field: "EDC_ENT"."EDC_UpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 80<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
        public virtual System.String EdcUpdatedBy
        {
            get { return (System.String)GetValue((int)ENTTechDocumentFieldIndex.EdcUpdatedBy, true); }
            set	{ SetValue((int)ENTTechDocumentFieldIndex.EdcUpdatedBy, value); }
        }
        /// <summary> The EdcUpdatedOn property of the Entity ENTTechDocument<br/><br/></summary>
        /// <remarks>Mapped on  table field: "EDC_ENT"."EDC_UpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 8<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
        public virtual System.Nullable<System.DateTime> EdcUpdatedOn
        {
            get { return (System.Nullable<System.DateTime>)GetValue((int)ENTTechDocumentFieldIndex.EdcUpdatedOn, false); }
            set	{ SetValue((int)ENTTechDocumentFieldIndex.EdcUpdatedOn, value); }
        }
        /// <summary> The EpoOrderNo property of the Entity ENTTechDocument<br/><br/></summary>
        /// <remarks>Mapped on  table field: "EDC_ENT"."EPO_OrderNo"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 8<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
        public virtual System.String EpoOrderNo
        {
            get { return (System.String)GetValue((int)ENTTechDocumentFieldIndex.EpoOrderNo, true); }
            set	{ SetValue((int)ENTTechDocumentFieldIndex.EpoOrderNo, value); }
        }
        /// <summary> The Rowguid property of the Entity ENTTechDocument<br/><br/></summary>
        /// <remarks>Mapped on  table field: "EDC_ENT"."rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
        public virtual System.Guid Rowguid
        {
            get { return (System.Guid)GetValue((int)ENTTechDocumentFieldIndex.Rowguid, true); }
            set	{ SetValue((int)ENTTechDocumentFieldIndex.Rowguid, value); }
        }
        /// <summary> The Title property of the Entity ENTTechDocument<br/><br/></summary>
        /// <remarks>Mapped on  table field: "EDC_ENT"."EDC_Title"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 80<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
        public virtual System.String Title
        {
            get { return (System.String)GetValue((int)ENTTechDocumentFieldIndex.Title, true); }
            set	{ SetValue((int)ENTTechDocumentFieldIndex.Title, value); }
        }




        /// <summary> Gets / sets related entity of type 'DocCategoryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
        [Browsable(false)]
        public virtual DocCategoryEntity DocCategory
        {
            get	{ return _docCategory; }
            set
            {
                // During deserialization the references are wired directly, without the navigator
                // logic that would raise events and change FK fields.
                if(base.IsDeserializing)
                {
                    this.SetupSyncDocCategory(value);
                }
                else
                {
                    // Outside deserialization, the navigator also updates DctId and the reverse
                    // ENTTechDocuments collection on the category.
                    base.SetSingleRelatedEntityNavigator(value, "ENTTechDocuments", "DocCategory", _docCategory, true); 
                }
            }
        }
        /// <summary> Gets / sets related entity of type 'ENTPurchOrderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
        [Browsable(false)]
        public virtual ENTPurchOrderEntity ENTPurchOrder
        {
            get	{ return _eNTPurchOrder; }
            set
            {
                if(base.IsDeserializing)
                {
                    this.SetupSyncENTPurchOrder(value);
                }
                else
                {
                    // Setting the purchase order here also updates CoyId and EpoOrderNo through
                    // the relation.
                    base.SetSingleRelatedEntityNavigator(value, "ENTTechDocuments", "ENTPurchOrder", _eNTPurchOrder, true); 
                }
            }
        }

        /// <summary> Gets the type of the hierarchy this entity is in. </summary>
        protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
        {
            get { return InheritanceHierarchyType.None;}
        }

        /// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
        protected override bool LLBLGenProIsSubType
        {
            get { return false;}
        }

        /// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
        [Browsable(false), XmlIgnore]
        protected override int LLBLGenProEntityTypeValue
        {
            get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTTechDocumentEntity; }
        }

        /// <summary>The SetRelatedEntity method set a single related entity property to this entity. This method is to be used when deserializing this entity, so it's only suitable in, for example, an event handler synchronizing relations.</summary>
        /// <param name="relatedEntity">The entity to set the related entity property to.</param>
        /// <param name="fieldName">'Name' of the field to set the related entity for. This field will be used to find out which related entity property to set.</param>
        protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
        {
            switch(fieldName)
            {
                case "DocCategory":
                    // Entry point used while restoring relations; it does the same work as the
                    // SetupSync path in the property setter.
                    this.SetupSyncDocCategory(relatedEntity);
                    break;
                case "ENTPurchOrder":
                    this.SetupSyncENTPurchOrder(relatedEntity);
                    break;
                default:
                    break;
            }
        }

        /// <summary>Unsets the related entity property of this entity which is related to the entity passed in.</summary>
        /// <param name="relatedEntity">Related entity to remove.</param>
        /// <param name="fieldName">Name of the field the related entity is set in.</param>
        /// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
        protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
        {
            switch(fieldName)
            {
                case "DocCategory":
                    // signalRelatedEntity is false because the related side started the unset,
                    // which prevents a loop back into it.
                    this.DesetupSyncDocCategory(false, true);
                    break;
                case "ENTPurchOrder":
                    this.DesetupSyncENTPurchOrder(false, true);
                    break;
                default:
                    break;
            }
        }
        /// <summary>Gets a list of all entities referenced from this entity through FK relations where the current entity is the PK side, meaning depending or 1:1 relations.</summary>
        protected override List<IEntity2> GetDependingRelatedEntities()
        {
            List<IEntity2> toReturn = new List<IEntity2>();
            return toReturn;
        }
        /// <summary>Gets a list of all entities referenced from this entity through FK relations where the current entity is the FK side</summary>
        protected override List<IEntity2> GetDependentRelatedEntities()
        {
            // Only related entities that are actually loaded are returned; null references are
            // skipped.
            List<IEntity2> toReturn = new List<IEntity2>();
            if(_docCategory != null)
            {
                toReturn.Add(_docCategory);
            }
            if(_eNTPurchOrder != null)
            {
                toReturn.Add(_eNTPurchOrder);
            }
            return toReturn;
        }

        /// <summary>Gets a list of all entities referenced as a collection in this entity</summary>
        protected override List<IEntityCollection2> GetMemberEntityCollections()
        {
            List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
            return toReturn;
        }


        #region Serialization

        /// <summary>Starts the serialization process for this object by saving all field and property values to the serialization stream, so it can be restored without firing events, etc.</summary>
        /// <param name="info">The SerializationInfo object to add the values to.</param>
        /// <param name="context">The streaming context to use.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            #region Class Property Declarations
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                // A document marked for deletion is serialized without its related entities, so
                // they do not travel with it.
                info.AddValue("_docCategory", (!this.MarkedForDeletion?_docCategory:null));
                info.AddValue("_eNTPurchOrder", (!this.MarkedForDeletion?_eNTPurchOrder:null));
            }
            #endregion
            // The base call comes last, after this class has added its own values to the stream.
            base.GetObjectData(info, context);
        }
        #endregion

        /// <summary> Gets all the relations of this Entity, regardless whether they are set or not.</summary>
        /// <returns>List with IEntityRelation objects</returns>
        protected override List<IEntityRelation> GetAllRelations()
        {
            return new ENTTechDocumentRelations().GetAllRelations();
        }

        /// <summary>Called when the entity has been initialized.</summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }



		#region Included code

		/// <summary> Gets a predicate expression which filters on this entity </summary>
		/// <returns>ready to use predicate to filter on this field</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDocCategory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Filters on the local DctId value. A null DctId gives an Equal-null comparison rather
			// than an IS NULL test.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DocCategoryFields.DctId, null, ComparisonOperator.Equal, this.DctId));

			return bucket;
		}

		
		/// <summary> Gets a predicate expression which filters on this entity </summary>
		/// <returns>ready to use predicate to filter on this field</returns>
		public virtual IRelationPredicateBucket GetRelationInfoENTPurchOrder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Both key fields are added to the same expression, so a purchase order must match on
			// CoyId and EpoOrderNo together.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENTPurchOrderFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENTPurchOrderFields.EpoOrderNo, null, ComparisonOperator.Equal, this.EpoOrderNo));

			return bucket;
		}
		#endregion

		#region Custom Code

		/// <summary> Returns the factory to create new, empty entity instances of the entity of this type.</summary>
		/// <returns>A ready to use factory to produce new instances of entity of this type</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ENTTechDocumentEntityFactory));
		}
		
		/// <summary> Adds the member entity collections queues to the episode queue.</summary>
		/// <param name="collectionsQueue">Queue with episodes to fill with entity collections to save</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets the member entity collections from the episode queue.</summary>
		/// <param name="collectionsQueue">Queue with prepared episodes</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether [has populated member entity collections].</summary>
		/// <returns>true if [has populated member entity collections]; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// This type has no collections of its own, so the base class result alone decides.
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates member entity episodes. All resulting entity collections with instantiated entity episodes are added to the passed in episode, or when terminal is found, added to the episode queue together with a boolean which indicates with its value (true) that the controlling related entity will not created further episodes. When false is stored in the queue, processing should continue with the processing logic which generates and processes topology based on controlling/related entity information, otherwise the left over queue part should be filled with false-episodes until the left over queue is filled with false's.</summary>
		/// <param name="collectionsQueue">Queue with entity collections episodes to process</param>
		/// <param name="requiredQueue">Queue with required flags for the entity collections episodes to process</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary> Gets the data for the Navigator properties for transfer during a clone operation.</summary>
		/// <returns>Dictionary with RelatedData objects.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The values may be null when the related entity is not loaded, and the keys are added
			// either way.
			toReturn.Add("DocCategory", _docCategory);
			toReturn.Add("ENTPurchOrder", _eNTPurchOrder);
			return toReturn;
		}	
		#endregion

        /// <summary>
        /// The request Description is stored in EdcComment. Only these five fields are copied; the
        /// key, audit fields and Rowguid are untouched. A null request throws
        /// NullReferenceException.
        /// </summary>
        public void SetPropertiesForSaveTechnicalDocument(EvraTo.Contracts.Custom.EntityPurchasing.EntityTechnicalDocument technicalDocumentRequest)
        {
            this.CoyId = technicalDocumentRequest.CoyId;
            this.EpoOrderNo = technicalDocumentRequest.EpoOrderNo;
            this.EdcComment = technicalDocumentRequest.Description;
            this.Title = technicalDocumentRequest.Title;
            this.DctId = technicalDocumentRequest.CategoryId;
        }

        #region Included Code

        #region Validation

        /// <summary>
        /// Define the validation rules for the entity.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        /// <summary>
        /// Starts false and only changes inside ValidateThis, so a never-validated entity reports
        /// itself as invalid.
        /// </summary>
        private bool _isValid;

        /// <summary>
        /// Occurs when validation has changed.
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// Gets or sets a value indicating whether this instance is valid.
        /// </summary>
        /// <value><c>true</c> if this instance is valid; otherwise, <c>false</c>.</value>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event fires only when the value actually changes, so repeated validation
                // with the same outcome raises it once.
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
        /// Validates this instance.
        /// </summary>
        public bool ValidateThis()
        {
            // With no rules defined the loop adds nothing, and validity depends only on errors
            // already recorded.
            foreach (var rule in _validationRules)
            {
                // Run the rule
                var result = rule.Value();

                // If there is a problem, add it to the error collection and raise the property-changed event for the field
                if (!string.IsNullOrEmpty(result))
                {
                    // Errors are only added here, never cleared, so an error recorded earlier
                    // keeps the entity invalid.
                    this.SetEntityFieldError(rule.Key, result, false);
                    // The change notification is raised so that bound UI shows the field error.
                    OnPropertyChanged(rule.Key);
                }
            }

            // Set validity flag
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            // Entities that are invalid are rejected by OnBeforeEntitySave, which throws.
            return IsValidEntity;
        }
        #endregion

        #region Audit

        /// <summary>
        /// A method used to set the created and updated audit fields.
        /// </summary>
        private void SetAuditFields()
        {
            // Resolved through the service locator on each call, so a container with
            // IContextUserService must be set up before saving.
            var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            // Fields are found by name suffix, so every field ending in CreatedBy, CreatedOn,
            // UpdatedBy or UpdatedOn is stamped.
            foreach (var fieldName in this.Fields.GetFieldNames())
            {
                // Created values are only written for new records; updates leave them as stored.
                if (this.IsNew)
                {
                    // A null user id leaves the existing value in place rather than writing null
                    // into a column that does not allow null.
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        if (userService.GetCurrentUser().UserId != null)
                            this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // Local server time from DateTime.Now is written, not UTC.
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                // Updated values are written on every save, including the first insert, so a new
                // record gets the same user in both fields.
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                        this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [by pass automatic auditing].
        /// </summary>
        /// <value><c>true</c> if [by pass automatic auditing]; otherwise, <c>false</c>.</value>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Called when entity is about to be saved.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Auditing runs before validation, so the validation rules see the stamped values.
            if (ByPassAutoAuditing == false)
                SetAuditFields();

            // Validate entity
            if (ValidateThis() == false)
            {
                // Each field error goes on its own line after the header. The exception stops the
                // save from going ahead.
                var errorText = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        errorText.Append(Environment.NewLine);
                        errorText.Append(error.Value);
                    }
                }
                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine +
                    errorText, this);
            }

            // Populate primary keys for string values
            if (this.IsNew && this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(string) && this.PrimaryKeyFields[0].CurrentValue == null)
            {
                var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                // The generator decides whether this entity follows its scheme; if not, the key
                // stays null.
                if (generator.IsEvraToStandardIdentifier(this))
                {
                    string id = generator.GeneratePrimaryKey(this);
                    // This runs after validation, so the validation rules cannot see the generated
                    // key.
                    this.PrimaryKeyFields[0].CurrentValue = id;
                }
            }
        }

        #endregion

        /// <summary>
        /// Sets the error message for a given field.
        /// </summary>
        /// <param name="fieldname">The fieldname.</param>
        /// <param name="result">The result.</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Same steps as a failed rule in ValidateThis. It lets callers record errors found on
            // related entities.
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        #endregion

    }
}
