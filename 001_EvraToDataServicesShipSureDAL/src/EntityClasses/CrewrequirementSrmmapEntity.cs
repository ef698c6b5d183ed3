using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewrequirementSrmmap'.<br/><br/></summary>
	[Serializable]
	public class CrewrequirementSrmmapEntity : 
		CommonEntityBase
		
	{
		private CrewRequirementEntity _crewRequirement;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
	
		#region Statics
		
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static CrewrequirementSrmmapEntity()
		{
			// Runs once per type, so the custom property dictionaries are shared by all instances.
			SetupCustomPropertyHashtables();
		}

		#endregion
		
		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary>CTor which constructs an empty entity without a validator. The Validator property can be used afterwards to assign a Validator to the entity.</summary>
	
		public CrewrequirementSrmmapEntity() : base("CrewrequirementSrmmapEntity")
		{
			// Every constructor goes through InitClassEmpty, so field creation and dependency
			// injection always happen before the primary key is assigned.
			InitClassEmpty(null, null);
		}
		
		/// <summary> .ctor to construct an entity using an existing set of fields. It is typically used in Dependency Injection scenarios. </summary>
		/// <param name="fields">Fields object to construct the entity around</param>
	
		public CrewrequirementSrmmapEntity(IEntityFields2 fields) : base("CrewrequirementSrmmapEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor which passes in a validator </summary>
		/// <param name="validator">validator Instance to pass to the entity. It will be used in all subsequent validation calls.</param>
		public CrewrequirementSrmmapEntity(IValidator validator) : base("CrewrequirementSrmmapEntity")
		{
			InitClassEmpty(validator, null);
		}



		/// <summary> CTor which fills in the primary key field of this entity.</summary>
		/// <param name="rsmId">PK value for CrewrequirementSrmmap which data should be fetched into this CrewrequirementSrmmap object</param>
		public CrewrequirementSrmmapEntity(System.String rsmId) : base("CrewrequirementSrmmapEntity")
		{
			InitClassEmpty(null, null); 
			// Setting RsmId here makes the key non-null, so OnBeforeEntitySave will not generate
			// one for this instance.
			this.RsmId = rsmId;
		}

		/// <summary> CTor which fills in the primary key field of this entity.<br/><br/>
		/// The validator is passed to the entity instance for use in subsequent validation calls.</summary>
		/// <param name="validator">validator Instance to pass to the entity. It will be used in all subsequent validation calls.</param>
		/// <param name="rsmId">PK value for CrewrequirementSrmmap which data should be fetched into this CrewrequirementSrmmap object</param>
		public CrewrequirementSrmmapEntity(System.String rsmId, IValidator validator) : base("CrewrequirementSrmmapEntity")
		{
			InitClassEmpty(validator, null); 
			this.RsmId = rsmId;
		}
		
		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewrequirementSrmmapEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Validation rules are not serialized; the dictionary is recreated empty, so rules
			// must be registered again after deserialization.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization the related entity is not written by GetObjectData, so it is
			// not read here either; both sides must use the same setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewRequirement = (CrewRequirementEntity)info.GetValue("_crewRequirement", typeof(CrewRequirementEntity));
				if(_crewRequirement!=null)
				{
					// Re-attaches the after-save handler that the normal sync setup would add,
					// because the relation was restored directly into the field.
					_crewRequirement.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrewrequirementSrmmapFieldIndex)fieldIndex)
			{
				// Changing ReqId by hand breaks the link to the loaded CrewRequirement, since it
				// may no longer match. The parent is signalled, but the FK field keeps the new
				// value.
				case CrewrequirementSrmmapFieldIndex.ReqId:
					DesetupSyncCrewRequirement(true, false);
					break;
				default:
					// used by derived entities
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection. </summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewRequirement":
					this.CrewRequirement = (CrewRequirementEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations which have the fieldName as a parent field specified.</summary>
		/// <param name="fieldName">Name of the field which should be a parent in the relations to return.</param>
		/// <returns>A collection of relations which have the field specified as the parent field.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewrequirementSrmmapEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations which have the fieldName as a parent field specified.</summary>
		/// <param name="fieldName">Name of the field which should be a parent in the relations to return.</param>
		/// <returns>A collection of relations which have the field specified as the parent field.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewRequirement":
					toReturn.Add(Relations.CrewRequirementEntityUsingReqId);
					break;
			}
			
			return toReturn;
		}
		
		/// <summary>Checks whether the property specified takes part in a one-way relation.</summary>
		/// <param name="propertyName">The property name.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by data-binding logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewRequirement":
					SetupSyncCrewRequirement(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewRequirement":
					// Here the FK field is reset, unlike the ReqId change path, because the
					// relation itself is being removed.
					DesetupSyncCrewRequirement(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary> Gets a list of all entities where this entity have a relation to. If the entity has no depending relations, it returns an empty list.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which have a relation to this entity. If no entities have a relation to this entity, it returns an empty list.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// CrewRequirement is the parent side, so it is listed as a dependent related entity,
			// meaning it must be saved before this row so ReqId can be filled.
			if(_crewRequirement!=null)
			{
				toReturn.Add(_crewRequirement);
			}
			return toReturn;
		}




		/// <summary>Gets a list of all member entity collections, including those pointed to by prefetch paths or related entity properties of related entities which are currently in-memory.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		
		/// <summary>Populates the object with the data from the entity graph it belongs to, necessary for the exchange of data with the client tier</summary>
		/// <param name="info">The SerializationInfo object.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related CrewRequirement,
				// so the graph sent across does not pull in the parent.
				info.AddValue("_crewRequirement", (!this.MarkedForDeletion?_crewRequirement:null));
			}
			base.GetObjectData (info, context);
		}

		/// <summary>Gets all relations of the CrewrequirementSrmmapEntity.</summary>
		/// <returns>A list of all relations.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewrequirementSrmmapRelations().GetAllRelations();
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains all the information to fetch the related entity of type 'CrewRequirement' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRequirement()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Builds the filter from this entity's current ReqId; a null ReqId gives a predicate
			// comparing with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRequirementFields.ReqId, null, ComparisonOperator.Equal, this.ReqId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewrequirementSrmmapEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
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
			toReturn.Add("CrewRequirement", _crewRequirement);
			return toReturn;
		}
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
		
		/// <summary>Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// One empty per-field dictionary per mapped field; the names must match the field
			// names for lookups by name to work.
			_fieldsCustomProperties.Add("ReqId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RsmCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RsmCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RsmCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RsmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RsmIsPrimary", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RsmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RsmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SrmUsrId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _crewRequirement</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewRequirement(bool signalRelatedEntity, bool resetFKFields)
		{
			// The related entity's collection name "CrewrequirementSrmmaps" must match the
			// property on CrewRequirementEntity, or the reverse side is not kept in sync.
			this.PerformDesetupSyncRelatedEntity( _crewRequirement, new PropertyChangedEventHandler( OnCrewRequirementPropertyChanged ), "CrewRequirement", StaticCrewrequirementSrmmapRelations.CrewRequirementEntityUsingReqIdStatic, true, signalRelatedEntity, "CrewrequirementSrmmaps", resetFKFields, new int[] { (int)CrewrequirementSrmmapFieldIndex.ReqId } );
			_crewRequirement = null;
		}
		
		/// <summary>setups the sync logic for member _crewRequirement</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRequirement(IEntityCore relatedEntity)
		{
			// Setting the same instance again does nothing, so no extra unsubscribe and subscribe
			// cycle happens.
			if(_crewRequirement!=relatedEntity)
			{		
				// The old parent is detached first, with FK reset and signalling, so it drops this
				// entity from its collection before the new one is linked.
				DesetupSyncCrewRequirement(true, true);
				_crewRequirement = (CrewRequirementEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewRequirement, new PropertyChangedEventHandler( OnCrewRequirementPropertyChanged ), "CrewRequirement", StaticCrewrequirementSrmmapRelations.CrewRequirementEntityUsingReqIdStatic, true, new string[] {  } );
			}
		}


		/// <summary>Handles property change notifications which are forwarded from a related entity of type CrewRequirementEntity</summary>
		/// <param name="sender">The sending entity</param>
		/// <param name="e">Detailed information for the related entity's property changed event.</param>
		private void OnCrewRequirementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}





		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewrequirementSrmmapEntity which will be used for validating the entity.</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			this.OnInitializing();
			// Injected fields are used as given; otherwise a fresh empty field set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();




			
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>Gets the RelationFactory for the relations this entity has.</summary>
		public static CrewrequirementSrmmapRelations Relations { get { return new CrewrequirementSrmmapRelations(); } }

		/// <summary>Gets the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;} }
		


		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewRequirement' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewRequirement
		{
			get
			{
				// Index 0 assumes GetRelationsForField returns exactly the one relation for
				// "CrewRequirement"; a rename there would break this prefetch path.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRequirementEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRequirement")[0],
					(int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewrequirementSrmmapEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRequirementEntity, 0, null, null, null, null, "CrewRequirement", RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the custom properties for this entity instance, which are set/get on a per field base
		/// Allows get/set access to a field's custom properties</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;} }
		
		/// <summary>Gets the custom properties hashtable per field. Allows get access to the custom properties per field</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary>Gets the custom properties hashtable per field. Allows get access to the custom properties per field</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;} }

		/// <summary>The ReqId property of the Entity CrewrequirementSrmmap<br/><br/></summary>
		public virtual System.String ReqId
		{
			get { return (System.String)GetValue((int)CrewrequirementSrmmapFieldIndex.ReqId, true); }
			set	{ SetValue((int)CrewrequirementSrmmapFieldIndex.ReqId, value); }
		}
		/// <summary>The Rowguid property of the Entity CrewrequirementSrmmap<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewrequirementSrmmapFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewrequirementSrmmapFieldIndex.Rowguid, value); }
		}
		/// <summary>The RsmCancelled property of the Entity CrewrequirementSrmmap<br/><br/></summary>
		public virtual System.Boolean RsmCancelled
		{
			get { return (System.Boolean)GetValue((int)CrewrequirementSrmmapFieldIndex.RsmCancelled, true); }
			set	{ SetValue((int)CrewrequirementSrmmapFieldIndex.RsmCancelled, value); }
		}
		/// <summary>The RsmCreatedBy property of the Entity CrewrequirementSrmmap<br/><br/></summary>
		public virtual System.String RsmCreatedBy
		{
			get { return (System.String)GetValue((int)CrewrequirementSrmmapFieldIndex.RsmCreatedBy, true); }
			set	{ SetValue((int)CrewrequirementSrmmapFieldIndex.RsmCreatedBy, value); }
		}
		/// <summary>The RsmCreatedOn property of the Entity CrewrequirementSrmmap<br/><br/></summary>
		public virtual System.DateTime RsmCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewrequirementSrmmapFieldIndex.RsmCreatedOn, true); }
			set	{ SetValue((int)CrewrequirementSrmmapFieldIndex.RsmCreatedOn, value); }
		}
		/// <summary>The RsmId property of the Entity CrewrequirementSrmmap<br/><br/></summary>
		public virtual System.String RsmId
		{
			get { return (System.String)GetValue((int)CrewrequirementSrmmapFieldIndex.RsmId, true); }
			set	{ SetValue((int)CrewrequirementSrmmapFieldIndex.RsmId, value); }
		}
		/// <summary>The RsmIsPrimary property of the Entity CrewrequirementSrmmap<br/><br/></summary>
		public virtual System.Boolean RsmIsPrimary
		{
			get { return (System.Boolean)GetValue((int)CrewrequirementSrmmapFieldIndex.RsmIsPrimary, true); }
			set	{ SetValue((int)CrewrequirementSrmmapFieldIndex.RsmIsPrimary, value); }
		}
		/// <summary>The RsmUpdatedBy property of the Entity CrewrequirementSrmmap<br/><br/></summary>
		public virtual System.String RsmUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewrequirementSrmmapFieldIndex.RsmUpdatedBy, true); }
			set	{ SetValue((int)CrewrequirementSrmmapFieldIndex.RsmUpdatedBy, value); }
		}
		/// <summary>The RsmUpdatedOn property of the Entity CrewrequirementSrmmap<br/><br/></summary>
		public virtual System.DateTime RsmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewrequirementSrmmapFieldIndex.RsmUpdatedOn, true); }
			set	{ SetValue((int)CrewrequirementSrmmapFieldIndex.RsmUpdatedOn, value); }
		}
		/// <summary>The SrmUsrId property of the Entity CrewrequirementSrmmap<br/><br/></summary>
		public virtual System.String SrmUsrId
		{
			get { return (System.String)GetValue((int)CrewrequirementSrmmapFieldIndex.SrmUsrId, true); }
			set	{ SetValue((int)CrewrequirementSrmmapFieldIndex.SrmUsrId, value); }
		}

		/// <summary>Gets / sets related entity of type 'CrewRequirementEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewRequirementEntity CrewRequirement
		{
			get { return _crewRequirement; }
			set { 
				// During deserialization the navigator logic is skipped and the sync is set up
				// directly, since the related graph may still be partly built.
				if(this.IsDeserializing)
				{
					SetupSyncCrewRequirement(value);
				}
				else
				{	
					// Outside deserialization this also updates ReqId and the parent's
					// CrewrequirementSrmmaps collection.
					SetSingleRelatedEntityNavigator(value, "CrewrequirementSrmmaps", "CrewRequirement", _crewRequirement, true);
				}
			}
		}
		
		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Returns false, the class is not a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of this entity, as a value of the enum EvraTo.DataServices.ShipSure.DAL.EntityType.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
 			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewrequirementSrmmapEntity; }
		}


		/// <summary>Performs post instantiation tasks.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion


        #region Custom Methods

        public event EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // The event fires only on an actual change, so repeated validations with the same
                // outcome do not notify listeners again.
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
        /// Call the validation rules of this instance
        /// </summary>
        /// <returns>True if all validations returned true</returns>
        public bool ValidateThis()
        {
            // Runs every registered rule, keyed by field name. A rule returns null or empty for
            // success, otherwise the message stored as that field's error. Passing rules do not
            // clear earlier errors.
            foreach (var kvp in _validationRules)
            {
                var result = kvp.Value();

                if (!string.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(kvp.Key, result, false);
                    // Raised so bound UI controls re-query the error for that field.
                    OnPropertyChanged(kvp.Key);
                }
            }

            // Valid only when no field holds an error; a null error dictionary counts as no
            // errors.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }

        /// <summary>
        /// Stamps audit columns by field-name suffix, so any field ending in CreatedBy, CreatedOn,
        /// UpdatedBy or UpdatedOn is overwritten, not only the Rsm ones. Created fields are set
        /// only while the entity is new; updated fields are set on every save, so a new record gets
        /// both pairs with the same user and local time.
        /// </summary>
        private void SetAuditFields()
        {
            // Resolved through the service locator on each call, so a container must be configured
            // before any save or this throws.
            var currentUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (var fieldname in this.Fields.GetFieldNames())
            {
                if (this.IsNew)
                {
                    if (fieldname.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the existing value untouched rather than clearing
                        // it; the lookup runs again on assignment, so the current user must not
                        // change between the check and the set.
                        if (currentUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldname].CurrentValue = currentUserService.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldname.EndsWith("CreatedOn"))
                    {
                        // Local time from DateTime.Now, not UTC; readers comparing these values
                        // across time zones must account for that.
                        Fields[fieldname].CurrentValue = DateTime.Now;
                    }
                }

                if (fieldname.EndsWith("UpdatedBy"))
                {
                    if (currentUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldname].CurrentValue = currentUserService.GetCurrentUser().UserId;
                    }
                }

                if (fieldname.EndsWith("UpdatedOn"))
                {
                    Fields[fieldname].CurrentValue = DateTime.Now;
                }
            }
        }

        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Order matters here: audit fields are stamped before validation so rules can see the
        /// filled values, and the key is generated only after validation passes, so an invalid
        /// entity never consumes a generated key.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // ByPassAutoAuditing lets callers keep audit values they set themselves, for example
            // when copying records; validation and key generation still run.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Errors already recorded on fields, including those set through
            // SetRelatedEntityFieldError, also make this fail, because validity is judged from all
            // per-field errors and not just the rules run now.
            if (!ValidateThis())
            {
                //Get the validation error messages
                var sb = new StringBuilder();

                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(item.Value);
                    }
                }

                // Throwing here aborts the save; each field's message is put on its own line after
                // the header.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }

            if (IsNew)
            {
                // A key is generated only for a new entity with a single string primary key still
                // null. An empty string is not null and is kept as given, and a key set in the
                // constructor is never replaced.
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                            // The generator decides per entity whether the standard identifier
                            // scheme applies; if it declines, the key stays null and the save goes
                            // on.
                            if (generator.IsEvraToStandardIdentifier(this))
                            {
                                var nextValue = generator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = nextValue;
                            }
                        }
                    }
                }
            }
        }





        /// <summary>
        /// Lets other code, such as related entities, attach an error to a field of this entity.
        /// The error stays until cleared and makes the next ValidateThis and save fail.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        #endregion

        /// <summary>Member names class, which is meant for usage when databinding scenario's are used, as it will give you compile time safety </summary>
        public static class MemberNames
        {
			/// <summary>Member name CrewRequirement</summary>
			public static readonly string CrewRequirement = "CrewRequirement";

        }
    }
	
}
