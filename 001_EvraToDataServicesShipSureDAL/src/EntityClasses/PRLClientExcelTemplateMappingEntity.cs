using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    /// <summary>Entity class which represents the entity 'VSF.PRLClientExcelTemplateMapping'.<br/><br/></summary>
    [Serializable]
    public class PRLClientExcelTemplateMappingEntity : CommonEntityBase
    {
        private PRLClientEntity _pRLClient;
        private PRLExportTemplateEntity _pRLExportTemplate;
        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private bool _isValid;
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        #region Static CTor for customproperty hashtables
        /// <summary>Static CTor for setting up custom property hashtables.</summary>
        static PRLClientExcelTemplateMappingEntity()
        {
            SetupCustomPropertyHashtables();
        }
        #endregion

        #region Class Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PRLClientExcelTemplateMappingEntity"/> class.
        /// </summary>
        public PRLClientExcelTemplateMappingEntity()
            : base("PRLClientExcelTemplateMappingEntity")
        {
            
            // Every constructor goes through InitClassEmpty, so fields, validator, dependency
            // injection and the init hooks are set up the same way for each.
            InitClassEmpty(null, null);

        }
        /// <summary>Initializes a new instance of the <see cref="PRLClientExcelTemplateMappingEntity"/> class.</summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
        public PRLClientExcelTemplateMappingEntity(IEntityFields2 fields):base("PRLClientExcelTemplateMappingEntity")
        {
            
            InitClassEmpty(null, fields);

        }
        /// <summary>Initializes a new instance of the <see cref="PRLClientExcelTemplateMappingEntity"/> class.</summary>
        /// <param name="validator">The custom validator object for this PRLClientExcelTemplateMappingEntity</param>
        public PRLClientExcelTemplateMappingEntity(IValidator validator) : base("PRLClientExcelTemplateMappingEntity")
        {
            
            InitClassEmpty(validator, null);

        }
	
        /// <summary>Initializes a new instance of the <see cref="PRLClientExcelTemplateMappingEntity"/> class.</summary>
        /// <param name="ptmId">PK value for PRLClientExcelTemplateMapping which data should be fetched into this PRLClientExcelTemplateMapping object</param>
        public PRLClientExcelTemplateMappingEntity(System.String ptmId) : base("PRLClientExcelTemplateMappingEntity")
        {
            
            InitClassEmpty(null, null);
            // Set after initialization because the value is stored in the fields object that
            // InitClassEmpty creates. Only the key is assigned here; no data is fetched.
            this.PtmId = ptmId;
            
        }
        /// <summary>Initializes a new instance of the <see cref="PRLClientExcelTemplateMappingEntity"/> class.</summary>
        /// <param name="ptmId">PK value for PRLClientExcelTemplateMapping which data should be fetched into this PRLClientExcelTemplateMapping object</param>
        /// <param name="validator">The custom validator object for this PRLClientExcelTemplateMappingEntity</param>
        public PRLClientExcelTemplateMappingEntity(System.String ptmId, IValidator validator) : base("PRLClientExcelTemplateMappingEntity")
        {
            
            InitClassEmpty(validator, null);
            this.PtmId = ptmId;
            

        }

        /// <summary>Protected CTor for deserialization</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected PRLClientExcelTemplateMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Readonly field initializers do not run on this deserialization path, so the rule map
            // is rebuilt here; without it ValidateThis would fail on a null map.
            _validationRules = new Dictionary<string, Func<string>>();
            // In fast serialization mode the related entities are not written, so they are not
            // read back and stay null.
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                _pRLClient = (PRLClientEntity)info.GetValue("_pRLClient", typeof(PRLClientEntity));
                if(_pRLClient!=null)
                {
                    // Reattaches the save notification that GetObjectData leaves out, since event
                    // handlers are not serialized.
                    _pRLClient.AfterSave += new EventHandler(OnEntityAfterSave);
                }
                _pRLExportTemplate = (PRLExportTemplateEntity)info.GetValue("_pRLExportTemplate", typeof(PRLExportTemplateEntity));
                if(_pRLExportTemplate!=null)
                {
                    _pRLExportTemplate.AfterSave += new EventHandler(OnEntityAfterSave);
                }

                // Runs after both navigators are restored so the framework can rebuild its field
                // state with the related objects already present.
                this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
            }
        }
        #endregion

        /// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="entity">Entity to set as an related entity</param>
        protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
        {
            switch(propertyName)
            {
                case "PRLClient":
                    this.PRLClient = (PRLClientEntity)entity;
                    break;
                case "PRLExportTemplate":
                    this.PRLExportTemplate = (PRLExportTemplateEntity)entity;
                    break;
                default:
                    this.OnSetRelatedEntityProperty(propertyName, entity);
                    break;
            }
        }
        
        /// <summary>Returns the relations the current entity has with the field with name specified</summary>
        /// <param name="fieldName">Name of the field to get the relations for.</param>
        /// <returns>Relations the current entity has with the related entity of the field specified</returns>
        protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
        {
            return PRLClientExcelTemplateMappingEntity.GetRelationsForField(fieldName);
        }

        /// <summary>
        /// Gets the relations a certain type of entity has with the field with name specified.
        /// </summary>
        /// <param name="fieldName">Name of the field to get the relations for.</param>
        /// <returns>Collection with the relations.</returns>
        internal static RelationCollection GetRelationsForField(string fieldName)
        {
            RelationCollection toReturn = new RelationCollection();
            // An unknown field name yields an empty collection, not an exception.
            switch (fieldName)
            {
                case "PRLClient":
                    toReturn.Add(PRLClientExcelTemplateMappingEntity.Relations.PRLClientEntityUsingCliId);
                    break;
                case "PRLExportTemplate":
                    toReturn.Add(PRLClientExcelTemplateMappingEntity.Relations.PRLExportTemplateEntityUsingPdtId);
                    break;
                default:
                    break;
            }
            return toReturn;
        }

        /// <summary>Determines whether the relation the entity has for the navigator specified needs to be checked in the checkOneWayRelations method. This can be used to prevent checking FK fields</summary>
        /// <param name="propertyName">Name of the navigator to test</param>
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
        
        /// <summary>Performs the desync setup when a FK field changed.</summary>
        protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
        {
            switch((PRLClientExcelTemplateMappingFieldIndex)fieldIndex)
            {
                case PRLClientExcelTemplateMappingFieldIndex.CliId:
                    // Changing a foreign key field drops the loaded related entity, so the
                    // navigator never points to a row that no longer matches the key.
                    DesetupSyncPRLClient(true, false);
                    break;
                case PRLClientExcelTemplateMappingFieldIndex.PdtId:
                    DesetupSyncPRLExportTemplate(true, false);
                    break;
                default:
                    base.PerformDesyncSetupFKFieldChange(fieldIndex);
                    break;
            }
        }

        /// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
        /// <param name="fieldName">Name of the property.</param>
        /// <param name="relatedEntity">Entity to set as the related entity of this entityType</param>
        protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
        {
            switch(fieldName)
            {
                case "PRLClient":
                    SetupSyncPRLClient(relatedEntity);
                    break;
                case "PRLExportTemplate":
                    SetupSyncPRLExportTemplate(relatedEntity);
                    break;
                default:
                    break;
            }
        }

        /// <summary>Unsets the related entity property for the field specified and removes the sync logic for it.</summary>
        /// <param name="relatedEntity">Entity which is to be removed as a related entity</param>
        /// <param name="fieldName">Name of the property.</param>
        /// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
        protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
        {
            switch(fieldName)
            {
                case "PRLClient":
                    DesetupSyncPRLClient(false, true);
                    break;
                case "PRLExportTemplate":
                    DesetupSyncPRLExportTemplate(false, true);
                    break;
                default:
                    break;
            }
        }

        /// <summary>Gets a list of all the EntityBase2 objects which depend on this entity (this entity is the PK side of their FK fields).</summary>
        /// <returns>List of entities which depend on this entity</returns>
        protected override List<IEntity2> GetDependingRelatedEntities()
        {
            List<IEntity2> toReturn = new List<IEntity2>();
            return toReturn;
        }

        /// <summary>Gets a list of all the EntityBase2 objects this entity depends on (this entity is the FK side of their PK fields).</summary>
        /// <returns>List of entities this entity depends on</returns>
        protected override List<IEntity2> GetDependentRelatedEntities()
        {
            List<IEntity2> toReturn = new List<IEntity2>();
            // Only loaded related entities are listed; a null navigator is skipped, so the list
            // can be empty.
            if(_pRLClient!=null)
            {
                toReturn.Add(_pRLClient);
            }
            if(_pRLExportTemplate!=null)
            {
                toReturn.Add(_pRLExportTemplate);
            }
            return toReturn;
        }

        /// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
        /// <returns>List of the member entity collections</returns>
        protected override List<IEntityCollection2> GetMemberEntityCollections()
        {
            List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
            return toReturn;
        }

        /// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The streaming context.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                // An entity marked for deletion is serialized without its related entities, so
                // those graphs are not sent along with it.
                info.AddValue("_pRLClient", (!this.MarkedForDeletion?_pRLClient:null));
                info.AddValue("_pRLExportTemplate", (!this.MarkedForDeletion?_pRLExportTemplate:null));
            }
            // Called last so the base class writes its own state after the navigator values.
            base.GetObjectData(info, context);
        }
        
        /// <summary>
        /// Gets the relation uses by the entity.
        /// </summary>
        /// <returns>A list with an entity relation</returns>
        protected override List<IEntityRelation> GetAllRelations()
        {
            return new PRLClientExcelTemplateMappingRelations().GetAllRelations();
        }

        /// <summary>
        /// Gets a predicate expression which filters on this entity
        /// </summary>
        /// <returns>A relation predicate bucket which contains a predicate expression and related entities
        /// It will return the PK field(s) as a filter to filter out related entities. It's up to the Dao to use the bucket
        /// as it sees fit</returns>
        public virtual IRelationPredicateBucket GetRelationInfoPRLClient()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            
            // Filters clients on this entity's CliId; when CliId is null the predicate compares to
            // null.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLClientFields.CliId, null, ComparisonOperator.Equal, this.CliId));
            
            return bucket;
        }
        
        /// <summary>
        /// Gets a predicate expression which filters on this entity
        /// </summary>
        /// <returns>A relation predicate bucket which contains a predicate expression and related entities
        /// It will return the PK field(s) as a filter to filter out related entities. It's up to the Dao to use the bucket
        /// as it sees fit</returns>
        public virtual IRelationPredicateBucket GetRelationInfoPRLExportTemplate()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLExportTemplateFields.PdtId, null, ComparisonOperator.Equal, this.PdtId));
            
            return bucket;
        }	

        /// <summary>
        /// Creates a new IEntityFactory instance which is capable of creating a new instance of this entity.
        /// </summary>
        /// <returns>Entity factory to create entities of the type of this entity</returns>
        protected override IEntityFactory2 CreateEntityFactory()
        {
            return EntityFactoryCache2.GetEntityFactory(typeof(PRLClientExcelTemplateMappingEntityFactory));
        }
        
        /// <summary>Adds the member collections to the collections queue.</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);
        }

        /// <summary>Gets the member collections queue from the queue specified.</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
        }

        /// <summary>
        /// Determines whether this entity has populated member related entity collections.
        /// </summary>
        /// <returns>
        /// 	<c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.
        /// </returns>
        protected override bool HasPopulatedMemberEntityCollections()
        {
            bool toReturn = false;
            return toReturn || base.HasPopulatedMemberEntityCollections();
        }
        
        /// <summary>Creates the collections queue and sets the lists passed in into the queue for fetch operation.</summary>
        protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
        {
            base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
        }
        
        /// <summary>
        /// Gets all related data objects, stored in member variables. 
        /// </summary>
        /// <remarks>This method will not initialize anything and will return related objects only if they are already in memory
        /// and referenced by this entity.
        /// </remarks>
        /// <returns>Dictionary with per member variable name a reference to the member variable requested, or an empty dictionary
        /// if no member variables were requested.</returns>
        protected override Dictionary<string, object> GetRelatedData()
        {
            Dictionary<string, object> toReturn = new Dictionary<string, object>();
            toReturn.Add("PRLClient", _pRLClient);
            toReturn.Add("PRLExportTemplate", _pRLExportTemplate);
            return toReturn;
        }

        /// <summary>Initializes the class members</summary>
        private void InitClassMembers()
        {
            PerformDependencyInjection();
            OnInitClassMembersComplete();
        }

		#region Custom Property Hashtable Setup
        /// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
        private static void SetupCustomPropertyHashtables()
        {
            // Runs once from the static constructor; every field gets an empty per-field map, and
            // the maps are shared by all instances.
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable;
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("CliId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PdtId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PtmCancelled", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PtmCreatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PtmCreatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PtmId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PtmUpdatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PtmUpdatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
        }
		#endregion
		
		/// <summary>Removes the sync logic for member _pRLClient</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPRLClient(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unhooks the property-changed handler and, when asked, resets CliId; afterwards the
			// navigator is always null.
			base.PerformDesetupSyncRelatedEntity(_pRLClient, new PropertyChangedEventHandler( OnPRLClientPropertyChanged ), "PRLClient", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLClientExcelTemplateMappingRelations.PRLClientEntityUsingCliIdStatic, true, signalRelatedEntity, "PRLClientExcelTemplateMappings", resetFKFields, new int[] { (int)PRLClientExcelTemplateMappingFieldIndex.CliId } );		
			_pRLClient = null;
		}
		
		/// <summary>setups the sync logic for member _pRLClient</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPRLClient(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, so handlers are not unhooked and then
			// hooked twice.
			if(_pRLClient!=relatedEntity)
			{		
				// The old entity is detached and CliId reset before the new one is attached; the
				// setup then syncs CliId from the new entity.
				DesetupSyncPRLClient(true, true);
				_pRLClient = (PRLClientEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _pRLClient, new PropertyChangedEventHandler( OnPRLClientPropertyChanged ), "PRLClient", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLClientExcelTemplateMappingRelations.PRLClientEntityUsingCliIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Event handler for handling the PropertyChanged event of related entity PRLClient</summary>
		/// <param name="sender">The sender object</param>
		/// <param name="e">The event parameter.</param>
		private void OnPRLClientPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}


		/// <summary>Removes the sync logic for member _pRLExportTemplate</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPRLExportTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_pRLExportTemplate, new PropertyChangedEventHandler( OnPRLExportTemplatePropertyChanged ), "PRLExportTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLClientExcelTemplateMappingRelations.PRLExportTemplateEntityUsingPdtIdStatic, true, signalRelatedEntity, "PRLClientExcelTemplateMappings", resetFKFields, new int[] { (int)PRLClientExcelTemplateMappingFieldIndex.PdtId } );		
			_pRLExportTemplate = null;
		}
		
		/// <summary>setups the sync logic for member _pRLExportTemplate</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPRLExportTemplate(IEntityCore relatedEntity)
		{
			if(_pRLExportTemplate!=relatedEntity)
			{		
				// Same order as for the client: detach the old template and reset PdtId, then
				// attach the new one.
				DesetupSyncPRLExportTemplate(true, true);
				_pRLExportTemplate = (PRLExportTemplateEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _pRLExportTemplate, new PropertyChangedEventHandler( OnPRLExportTemplatePropertyChanged ), "PRLExportTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLClientExcelTemplateMappingRelations.PRLExportTemplateEntityUsingPdtIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Event handler for handling the PropertyChanged event of related entity PRLExportTemplate</summary>
		/// <param name="sender">The sender object</param>
		/// <param name="e">The event parameter.</param>
		private void OnPRLExportTemplatePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PRLClientExcelTemplateMappingEntity</param>
		/// <param name="fields">The fields object to set the class in</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Supplied fields are used as given; when none are passed, a fresh field set is
			// created for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
        }

		#region Class Property Declarations
		/// <summary>Gets the custom properties of this entity type in a Dictionary, 
		/// mapped on fieldname. It contains the per-entity mapping of fieldname to custom property</summary>
		/// <remarks>Be aware that the CustomProperties entity level collection is mapped on the name in the hashtable and NOT the name of the underlying
		/// database field. The CustomPropertiesOfType Dictionary is mapped on the name of the model object field as specified in the LLBLGen Pro project.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PRLClientExcelTemplateMappingEntity.CustomProperties;}
		}
		
		/// <summary>Gets the custom properties of the entity type in a static Dictionary, mapped on fieldname. It contains the per-entity mapping of fieldname to custom property. This dictionary is used to supply each instance with a set of custom properties. 
		///</summary>
		/// <remarks>Be aware that the CustomProperties entity level collection is mapped on the name in the hashtable and NOT the name of the underlying
		/// database field. The CustomPropertiesOfType Dictionary is mapped on the name of the model object field as specified in the LLBLGen Pro project.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Gets the PrefetchPathElement to use for this entity type, based on the navigator specified</summary>
		/// <returns>
		/// Requested PrefetchPathElement object
		/// </returns>
		/// <remarks>
		/// This method will return a requested PrefetchPathElement object for a certain relation. The PrefetchPathElement
		/// object can be used in a fetch action to prefetch the relation. This method can't be accessed in an inheritance hierarchy
		/// if the root object is an interface (implements IEntityCore). In that case use the static method
		/// with the fieldname instead.
		/// </remarks>
		public static IPrefetchPathElement2 PrefetchPathPRLClient
		{
			get	
			{ 
				// Index 0 is valid because GetRelationsForField adds exactly one relation for
				// "PRLClient".
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PRLClientEntityFactory))), (IEntityRelation)GetRelationsForField("PRLClient")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLClientExcelTemplateMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLClientEntity, 0, null, null, null, null, "PRLClient", RelationType.ManyToOne); 
			}
		}

		/// <summary>Gets the PrefetchPathElement to use for this entity type, based on the navigator specified</summary>
		/// <returns>
		/// Requested PrefetchPathElement object
		/// </returns>
		/// <remarks>
		/// This method will return a requested PrefetchPathElement object for a certain relation. The PrefetchPathElement
		/// object can be used in a fetch action to prefetch the relation. This method can't be accessed in an inheritance hierarchy
		/// if the root object is an interface (implements IEntityCore). In that case use the static method
		/// with the fieldname instead.
		/// </remarks>
		public static IPrefetchPathElement2 PrefetchPathPRLExportTemplate
		{
			get	
			{ 
				// Index 0 is valid because GetRelationsForField adds exactly one relation for
				// "PRLExportTemplate".
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PRLExportTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("PRLExportTemplate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLClientExcelTemplateMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLExportTemplateEntity, 0, null, null, null, null, "PRLExportTemplate", RelationType.ManyToOne); 
			}
		}
	
		/// <summary>Gets the field custom properties of the entity type in a static Dictionary, mapped on fieldname, which will provide per field entity specific custom properties, 
		/// which are mapped on fieldname. It contains the per-entity mapping of fieldname to custom property. </summary>
		/// <remarks>Be aware that the CustomProperties collection in the EntityFields/EntityField instances are mapped on the name in the hashtable 
		/// and NOT the name of the field as mapped in the MappedFields collection/MappedField instances.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Gets the field custom properties of the entity type in a Dictionary, mapped on fieldname, which will provide per field entity instance specific custom properties, 
		/// which are mapped on fieldname. It contains the per-entity mapping of fieldname to custom property. </summary>
		/// <remarks>Be aware that the CustomProperties collection in the EntityFields/EntityField instances are mapped on the name in the hashtable 
		/// and NOT the name of the field as mapped in the MappedFields collection/MappedField instances.</remarks>
		[Browsable(false), XmlIgnore]		
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PRLClientExcelTemplateMappingEntity.FieldsCustomProperties;}
		}
		
		/// <summary>Gets the relations available in PRLClientExcelTemplateMappingRelations.</summary>
		public static PRLClientExcelTemplateMappingRelations Relations 
		{
			// Each access creates a new relations object.
			get { return new PRLClientExcelTemplateMappingRelations();}
		}
		
		/// <summary>Property which defines the name of the member variable which will be used to back the property containing the field value for
		/// the CliId property of the Entity PRLClientExcelTemplateMapping<br/><br/></summary>
		public virtual System.String CliId
		{
			get { return (System.String)GetValue((int)PRLClientExcelTemplateMappingFieldIndex.CliId, true); }
			set	{ SetValue((int)PRLClientExcelTemplateMappingFieldIndex.CliId, value); }
		}

		/// <summary>Property which defines the name of the member variable which will be used to back the property containing the field value for
		/// the PdtId property of the Entity PRLClientExcelTemplateMapping<br/><br/></summary>
		public virtual System.String PdtId
		{
			get { return (System.String)GetValue((int)PRLClientExcelTemplateMappingFieldIndex.PdtId, true); }
			set	{ SetValue((int)PRLClientExcelTemplateMappingFieldIndex.PdtId, value); }
		}

		/// <summary>Property which defines the name of the member variable which will be used to back the property containing the field value for
		/// the PtmCancelled property of the Entity PRLClientExcelTemplateMapping<br/><br/></summary>
		public virtual Nullable<System.Boolean> PtmCancelled
		{
			// Read without the default-value flag used by the other fields, so an unset value
			// comes back as null.
			get { return (Nullable<System.Boolean>)GetValue((int)PRLClientExcelTemplateMappingFieldIndex.PtmCancelled, false); }
			set	{ SetValue((int)PRLClientExcelTemplateMappingFieldIndex.PtmCancelled, value); }
		}

		/// <summary>Property which defines the name of the member variable which will be used to back the property containing the field value for
		/// the PtmCreatedBy property of the Entity PRLClientExcelTemplateMapping<br/><br/></summary>
		public virtual System.String PtmCreatedBy
		{
			get { return (System.String)GetValue((int)PRLClientExcelTemplateMappingFieldIndex.PtmCreatedBy, true); }
			set	{ SetValue((int)PRLClientExcelTemplateMappingFieldIndex.PtmCreatedBy, value); }
		}

		/// <summary>Property which defines the name of the member variable which will be used to back the property containing the field value for
		/// the PtmCreatedOn property of the Entity PRLClientExcelTemplateMapping<br/><br/></summary>
		public virtual System.DateTime PtmCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PRLClientExcelTemplateMappingFieldIndex.PtmCreatedOn, true); }
			set	{ SetValue((int)PRLClientExcelTemplateMappingFieldIndex.PtmCreatedOn, value); }
		}

		/// <summary>Property which defines the name of the member variable which will be used to back the property containing the field value for
		/// the PtmId property of the Entity PRLClientExcelTemplateMapping<br/><br/></summary>
		public virtual System.String PtmId
		{
			get { return (System.String)GetValue((int)PRLClientExcelTemplateMappingFieldIndex.PtmId, true); }
			set	{ SetValue((int)PRLClientExcelTemplateMappingFieldIndex.PtmId, value); }
		}

		/// <summary>Property which defines the name of the member variable which will be used to back the property containing the field value for
		/// the PtmUpdatedBy property of the Entity PRLClientExcelTemplateMapping<br/><br/></summary>
		public virtual System.String PtmUpdatedBy
		{
			get { return (System.String)GetValue((int)PRLClientExcelTemplateMappingFieldIndex.PtmUpdatedBy, true); }
			set	{ SetValue((int)PRLClientExcelTemplateMappingFieldIndex.PtmUpdatedBy, value); }
		}

		/// <summary>Property which defines the name of the member variable which will be used to back the property containing the field value for
		/// the PtmUpdatedOn property of the Entity PRLClientExcelTemplateMapping<br/><br/></summary>
		public virtual System.DateTime PtmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PRLClientExcelTemplateMappingFieldIndex.PtmUpdatedOn, true); }
			set	{ SetValue((int)PRLClientExcelTemplateMappingFieldIndex.PtmUpdatedOn, value); }
		}

		/// <summary>Property which defines the name of the member variable which will be used to back the property containing the field value for
		/// the Rowguid property of the Entity PRLClientExcelTemplateMapping<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PRLClientExcelTemplateMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PRLClientExcelTemplateMappingFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'PRLClientEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PRLClientEntity PRLClient
		{
			get { return _pRLClient; }
			set
			{
				// During deserialization sync is set up directly, without the navigator logic that
				// would also update the related entity's collection.
				if(this.IsDeserializing)
				{
					SetupSyncPRLClient(value);
				}
				else
				{
					// Outside deserialization the framework also keeps the client's
					// PRLClientExcelTemplateMappings collection in step.
					SetSingleRelatedEntityNavigator(value, "PRLClientExcelTemplateMappings", "PRLClient", _pRLClient, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PRLExportTemplateEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PRLExportTemplateEntity PRLExportTemplate
		{
			get { return _pRLExportTemplate; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPRLExportTemplate(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PRLClientExcelTemplateMappings", "PRLExportTemplate", _pRLExportTemplate, true);
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Gets a value indicating whether this instance is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Returns the value of the hierarchy type value associated with this entity instance. 
		/// For TargetPerEntityHierarchy entities, it returns the hierarchyvalue of the entity seen as a subtype, i.e. the hierarchyvalue mapped onto this entity type.
		/// For TargetPerEntity / not in a hierarchy entities it returns -1</summary>
		[XmlIgnore]
		[Browsable(false)]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLClientExcelTemplateMappingEntity; } 
		}
		#endregion
			

		#region Custom Entity code	
		/// <summary>
		/// OnInitialized is called after the entity has been completely initialized, so all members and related subsystems, such as relations, are ready for use.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion

		#region Custom entity implementation

        /// <summary>
        /// Raised when the validation state of this entity changes
        /// </summary>
        public event EventHandler ValidationChanged;
        /// <summary>
        /// Contains the validation state of this entity
        /// </summary>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // The event fires only on an actual change of state, so repeated validation with
                // the same outcome raises nothing.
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
        /// Validates this entity based on it's validation rules
        /// </summary>
        /// <returns>true if the entity has no field errors; otherwise false.</returns>
        public bool ValidateThis()
        {
            // Rules only add errors; a rule returning null or empty leaves any earlier error on
            // that field in place.
            foreach (var rule in _validationRules)
            {
                var errorMessage = rule.Value();
                if (!string.IsNullOrEmpty(errorMessage))
                {
                    SetEntityFieldError(rule.Key, errorMessage, false);
                    // Raised per failing field so bound UI refreshes the error display for that
                    // property.
                    OnPropertyChanged(rule.Key);
                }
            }

            // Validity is derived from all recorded field errors, not only from errors the rules
            // just added, so errors set through SetRelatedEntityFieldError also block a save.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        /// <summary>
        /// Stamps audit columns by field-name suffix rather than by fixed field names. Here the
        /// suffixes match PtmCreatedBy, PtmCreatedOn, PtmUpdatedBy and PtmUpdatedOn.
        /// </summary>
        private void SetAuditFields()
        {
            // Resolved on every save; a missing IContextUserService registration makes the save
            // throw before anything is written.
            IContextUserService s = ServiceLocator.Current.GetInstance<IContextUserService>();


            foreach (var field in Fields.GetFieldNames())
            {
                // Created columns are set only on insert, so later saves keep the original creator
                // and creation time.
                if (IsNew)
                {
                    //insert operation, set CreatedBy and CreatedOn..

                    if (field.EndsWith("CreatedBy"))
                    {
                        //this is the created by column, set it to the current user's id, if there is one..
                        if (s.GetCurrentUser().UserId != null) Fields[field].CurrentValue = s.GetCurrentUser().UserId;
                    }
                    // Local time is used, not UTC, for both created and updated stamps.
                    if (field.EndsWith("CreatedOn"))
                    {
                        Fields[field].CurrentValue = DateTime.Now;
                    }
                }
                // Updated columns are stamped on every save, including the first insert, so a new
                // row gets matching created and updated values.
                if (field.EndsWith("UpdatedBy"))
                {
                    // When the current user has no id, the existing UpdatedBy value is left
                    // unchanged rather than cleared.
                    if (s.GetCurrentUser().UserId != null) Fields[field].CurrentValue = s.GetCurrentUser().UserId;
                }
                if (field.EndsWith("UpdatedOn"))
                {
                    Fields[field].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Gets or sets the bypass automatic auditing.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [bypass automatic auditing]; otherwise, <c>false</c>.
        /// </value>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Executed before save operation is performed over the entity
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            // Base save hooks run first; then audit stamping, then validation, then key
            // generation. Validation comes after stamping so rules see the audit values that will
            // be written.
            base.OnBeforeEntitySave();
            
            // Manage Audit fields at single point
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Any rule error, or any field error already recorded by other code, aborts the save
            // by throwing, so an invalid entity never reaches key generation or the database.
            if (!ValidateThis())
            {
                StringBuilder sb = new StringBuilder();
                // Each recorded field error becomes one line of the message; when the error map is
                // null the message carries only the fixed prefix.
                if (DataErrorInfoErrorsPerField != null)

                    foreach (var field in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(field.Value);
                    }

                throw new ORMEntityValidationException
                    (
                        "An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(),
                        this
                    );
            }

            // A key is generated only for a new entity with exactly one primary key field of type
            // string whose value is still null. A caller-supplied key, including an empty string,
            // is kept as is.
            if (IsNew)
            {
                //check if the primary field is empty
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // Only null counts as empty here.
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {

                            // The generator is resolved from the service locator, so a save fails
                            // if no IPrimaryKeyGenerator is registered. It is asked only when a
                            // key is actually needed.
                            IPrimaryKeyGenerator gen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            //if the primary field is string.. check if our standard keys are followed..
                            if (gen.IsEvraToStandardIdentifier(this))
                            {
                                // A new key is assigned only when the generator accepts this
                                // entity as following the standard identifier scheme; otherwise
                                // the key stays null.
                                var newKey = gen.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = newKey;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the specified error on the field and signals the change of that field.
        /// </summary>
        /// <param name="fieldname">Fieldname.</param>
        /// <param name="result">Validation error context.</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        #endregion

        /// <summary>
        /// Public class which is used to represent member names in a type-safe manner. USAGE: Use these values to construct a property filter for this Entity.
        /// </summary>
        public static class MemberNames
        {
            public static readonly string PRLClient = "PRLClient";
            public static readonly string PRLExportTemplate = "PRLExportTemplate";
        }
    }
}
