using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	/// <summary>Entity class which represents the entity 'CompanyPort'.<br/><br/></summary>
	[Serializable]
	public partial class CompanyPortEntity : CommonEntityBase {
		#region Class Member Declarations
		private CompanyEntity _company;
		private PortEntity _port;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers() {
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		private bool _isValid;
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static CompanyPortEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public CompanyPortEntity()
			: base("CompanyPortEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object. The new entity will use this object as its Fields container.</param>
		public CompanyPortEntity(IEntityFields2 fields)
			: base("CompanyPortEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this CompanyPortEntity</param>
		public CompanyPortEntity(IValidator validator)
			: base("CompanyPortEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="cmpId">PK value for CompanyPort which data should be fetched into this CompanyPort object</param>
		/// <param name="prtId">PK value for CompanyPort which data should be fetched into this CompanyPort object</param>
		public CompanyPortEntity(System.String cmpId, System.String prtId)
			: base("CompanyPortEntity")
		{
			InitClassEmpty(null, null);
			this.CmpId = cmpId;
			this.PrtId = prtId;
		}

		/// <summary>CTor</summary>
		/// <param name="cmpId">PK value for CompanyPort which data should be fetched into this CompanyPort object</param>
		/// <param name="prtId">PK value for CompanyPort which data should be fetched into this CompanyPort object</param>
		/// <param name="validator">The custom validator object for this CompanyPortEntity</param>
		public CompanyPortEntity(System.String cmpId, System.String prtId, IValidator validator)
			: base("CompanyPortEntity")
		{
			InitClassEmpty(validator, null);
			this.CmpId = cmpId;
			this.PrtId = prtId;
		}

		/// <summary>Required for Dataset Serialization and Deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CompanyPortEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Re-init lists for member (non-serialized) fields
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			

			// __LLBLGENPRO_USER_CODE_REGION_END

			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Related entities are only written to the stream when fast serialization is off,
				// so they are only read back in that same mode.
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					// The deserialized related entity gets the same AfterSave subscription that a
					// normal setup would have given it.
					_company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_port = (PortEntity)info.GetValue("_port", typeof(PortEntity));
				if(_port!=null)
				{
					_port.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// This runs only after both related entities have been restored, so the fixup sees
				// the complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		
		
		/// <summary>Performs the field sync when a FK field is changed. This function is called when a related entity is de-setupped, the sync is not performed and the current related entity is remembered for later cleanup in ResetFKFields</summary>
		/// <param name="fieldIndex">Index of the field which is to be synced</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key field changes, the matching related entity is detached without
			// resetting the FK fields. Otherwise the new value just written would be cleared.
			switch((CompanyPortFieldIndex)fieldIndex)
			{
				case CompanyPortFieldIndex.CmpId:
					// This signals the company side but leaves CmpId as it is, because CmpId is
					// the field that just changed.
					DesetupSyncCompany(true, false);
					break;
				case CompanyPortFieldIndex.PrtId:
					DesetupSyncPort(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to add to the collection property, or to set as a single entity property.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Prefetch path logic calls this by property name. These names must match the strings
			// passed to GetRelationsForField and the prefetch path elements.
			switch(propertyName)
			{
				case "Company":
					Company = (CompanyEntity)entity;
					break;
				case "Port":
					Port = (PortEntity)entity;
					break;
				default:
					// Names not handled here go to the partial hook, so user code can handle extra
					// related properties.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations this entity has for the field specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations for the field specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for the field specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations for the field specified</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// An unknown field name returns an empty collection, not an error. PrefetchPathCompany
			// and PrefetchPathPort index [0], so they rely on "Company" and "Port" always
			// producing one relation.
			switch(fieldName)
			{
				case "Company":
					toReturn.Add(Relations.CompanyEntityUsingCmpId);
					break;
				case "Port":
					toReturn.Add(Relations.PortEntityUsingPrtId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks if it's necessary to set/ sync any one-way relations which are represented as a FK field in this entity.</summary>
		/// <param name="propertyName">Name of related property to store new related entity in</param>
		/// <returns>true if an additional sync is required, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the result comes only from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					numberOfOneWayRelations = 0;
					break;
			}
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="relatedEntity">The entity to set the related entity property to.</param>
		/// <param name="fieldName">Name of the field which related entity property we want to set</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "Port":
					SetupSyncPort(relatedEntity);
					break;
			}
		}

		/// <summary>Unsets the related entity property. </summary>
		/// <param name="relatedEntity">The entity to unset the related entity property for.</param>
		/// <param name="fieldName">Name of the field which    related entity property we want to unset</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Unlike the FK-change path, unsetting here resets the FK fields and does not signal
			// back. The related entity already initiated the unset.
			switch(fieldName)
			{
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "Port":
					DesetupSyncPort(false, true);
					break;
			}
		}
		
		/// <summary>Gets a list of all entities this entity depends on, using dependency information to walk the graph recursively</summary>
		/// <returns>List of entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity in the graph, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities this entity has a dependency on, using dependency information to walk the graph recursively</summary>
		/// <returns>List of entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Company and Port must be saved before this entity, because it holds their keys in
			// CmpId and PrtId. Null members are left out.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			if(_port!=null)
			{
				toReturn.Add(_port);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all member entity collections that have been populated, using dependency information to walk the graph recursively</summary>
		/// <returns>List of member entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Performs the serialization of this entity using the serialization routines optimized for speed.</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			
			// __LLBLGENPRO_USER_CODE_REGION_END
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes without its related entities, so the
				// deleted row does not drag the graph along.
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_port", (!this.MarkedForDeletion?_port:null));
			}

			// This runs after the related entities are added, so the base serialization runs
			// whichever optimization mode is active.
			base.GetObjectData(info, context);
		}


		/// <summary>Returns the hierarchy of this hierarchy/type of entity, as well as the hierarchy of all subtype entities.</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new CompanyPortRelations().GetAllRelations();
		}



		/// <summary> Gets a predicate expression synchronously which represents the relation to the related entity </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCompany()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This filters Company on this entity's current CmpId. If CmpId is null, the predicate
			// compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}


		/// <summary> Gets a predicate expression synchronously which represents the relation to the related entity </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPort()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortFields.PrtId, null, ComparisonOperator.Equal, this.PrtId));
			return bucket;
		}
		


		/// <summary>Creates a new IEntityFactory2 instance which is capable of producing instances of the entity this metadata class is for.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CompanyPortEntityFactory));
		}
		
		/// <summary>Adds the member entity collections queue for deletion logic of this entity.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets from member entity collections queue for save logic of this entity.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity instance has any member entity collections with entities. </summary>
		/// <returns>True if there is at least one member collection with entities, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue for save / delete logic of this entity.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue, (bool) storing if the element at the same position in collectionsqueue is required to be new or dirty</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the dependency information related to the creation/deletion/update of this entity, and the passed along related entities. Ignores any depending entities whos FK fields this entity has, as well as entities depending on this entity if they are in the related data structure.</summary>
		/// <returns>Filled data structure for the dependency information</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The keys "Company" and "Port" are the related property names. Null values are kept,
			// so both keys are always present.
			toReturn.Add("Company", _company);
			toReturn.Add("Port", _port);
			return toReturn;
		}

		/// <summary> Sets up the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will update the information in the opposite direction as well</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the old related entity. Not used for 1:1 relations.</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			// The "CompanyPorts" argument is the collection name on the company side that this
			// entity is removed from when signalRelatedEntity is true. The FK index list limits
			// any reset to CmpId.
			this.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", StaticCompanyPortRelations.CompanyEntityUsingCmpIdStatic, true, signalRelatedEntity, "CompanyPorts", resetFKFields, new int[] { (int)CompanyPortFieldIndex.CmpId } );
			// The field is cleared after the framework call, because the call needs the old
			// instance to unsubscribe and detach it.
			_company = null;
		}
	
		/// <summary> setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			// Reference comparison: setting the same instance again is a no-op, so there is no
			// unsubscribe and resubscribe cycle.
			if(_company!=relatedEntity)
			{		
				// The old company is fully detached, signalled and FK-reset, before the new one is
				// stored. This keeps at most one subscribed company at a time.
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", StaticCompanyPortRelations.CompanyEntityUsingCmpIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Called when a property is changed in a related entity, which was subscribed with the PerformSetupSyncRelatedEntity method to an handler.</summary>
		private void OnCompanyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No company property changes are mirrored into this entity. The handler exists only
			// so the subscription can be made and removed.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Sets up the sync logic for member _port</summary>
		/// <param name="signalRelatedEntity">If set to true, it will update the information in the opposite direction as well</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the old related entity. Not used for 1:1 relations.</param>
		private void DesetupSyncPort(bool signalRelatedEntity, bool resetFKFields)
		{
			// This is the same as for Company, but for PrtId and the port side's "CompanyPorts"
			// collection.
			this.PerformDesetupSyncRelatedEntity( _port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", StaticCompanyPortRelations.PortEntityUsingPrtIdStatic, true, signalRelatedEntity, "CompanyPorts", resetFKFields, new int[] { (int)CompanyPortFieldIndex.PrtId } );
			_port = null;
		}
	
		/// <summary> setups the sync logic for member _port</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPort(IEntityCore relatedEntity)
		{
			if(_port!=relatedEntity)
			{		
				// The old port is detached with signalling and FK reset before the new one is
				// stored.
				DesetupSyncPort(true, true);
				_port = (PortEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", StaticCompanyPortRelations.PortEntityUsingPrtIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Called when a property is changed in a related entity, which was subscribed with the PerformSetupSyncRelatedEntity method to an handler.</summary>
		private void OnPortPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CompanyPortEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A caller-supplied fields container is used as is. Only when it is null are fresh
			// fields created.
			Fields = fields ?? CreateFields();
			Validator = validator;
			// Members are set up after Fields and Validator are assigned, so dependency injection
			// and the completion hook see a configured entity.
			this.InitClassMembers();
			

			OnInitialized();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables() 
		{
			// This runs once from the static constructor. Every field gets an empty property
			// table, and these keys must match the field names.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpoDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpoId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpoUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpoUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrtId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion


		#region Custom Property Hashtables
		/// <summary>Contains custom properties for this Entity type. Is used when creating the resultset to return to the client from FetchEntityTypedList. </summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties 
		{
			get { return _customProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{ 
			get { return CompanyPortEntity.CustomProperties;}
		}

		/// <summary>Contains the custom properties for the fields of this Entity type, which can be used to specify db mapping info per field when creating the resultset to return to the client from FetchEntityTypedList. </summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties 
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get { return CompanyPortEntity.FieldsCustomProperties;}
		}

		#endregion

		
		#region Class Property Declarations
		/// <summary>Gets / sets the value of the CmpId field.<br/><br/></summary>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)CompanyPortFieldIndex.CmpId, true); }
			set	{ SetValue((int)CompanyPortFieldIndex.CmpId, value);}
		}
		/// <summary>Gets / sets the value of the CpoDeleted field.<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> CpoDeleted
		{
			// This reads without the second-argument flag the other getters pass. CpoDeleted is
			// nullable, so a null database value comes back as null rather than being cast.
			get { return (System.Nullable<System.Boolean>)GetValue((int)CompanyPortFieldIndex.CpoDeleted, false); }
			set	{ SetValue((int)CompanyPortFieldIndex.CpoDeleted, value);}
		}
		/// <summary>Gets / sets the value of the CpoId field.<br/><br/></summary>
		public virtual System.String CpoId
		{
			get { return (System.String)GetValue((int)CompanyPortFieldIndex.CpoId, true); }
			set	{ SetValue((int)CompanyPortFieldIndex.CpoId, value);}
		}
		/// <summary>Gets / sets the value of the CpoUpdatedBy field.<br/><br/></summary>
		public virtual System.String CpoUpdatedBy
		{
			get { return (System.String)GetValue((int)CompanyPortFieldIndex.CpoUpdatedBy, true); }
			set	{ SetValue((int)CompanyPortFieldIndex.CpoUpdatedBy, value);}
		}
		/// <summary>Gets / sets the value of the CpoUpdatedOn field.<br/><br/></summary>
		public virtual System.DateTime CpoUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CompanyPortFieldIndex.CpoUpdatedOn, true); }
			set	{ SetValue((int)CompanyPortFieldIndex.CpoUpdatedOn, value);}
		}
		/// <summary>Gets / sets the value of the PrtId field.<br/><br/></summary>
		public virtual System.String PrtId
		{
			get { return (System.String)GetValue((int)CompanyPortFieldIndex.PrtId, true); }
			set	{ SetValue((int)CompanyPortFieldIndex.PrtId, value);}
		}
		/// <summary>Gets / sets the value of the Rowguid field.<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CompanyPortFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CompanyPortFieldIndex.Rowguid, value);}
		}

		/// <summary>Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CompanyEntity Company
		{
			get	{ return _company; }
			// During deserialization the navigator logic is bypassed and the sync is wired
			// directly. The rest of the graph may not be rebuilt yet.
			set { if(this.IsDeserializing) { SetupSyncCompany(value); } else { SetSingleRelatedEntityNavigator(value, "CompanyPorts", "Company", _company, true); } }
		}

		/// <summary>Gets / sets related entity of type 'PortEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PortEntity Port
		{
			get	{ return _port; }
			// This follows the same deserialization rule as Company: set up the sync directly,
			// without the navigator.
			set { if(this.IsDeserializing) { SetupSyncPort(value); } else { SetSingleRelatedEntityNavigator(value, "CompanyPorts", "Port", _port, true); } }
		}

		/// <summary>Gets the hierarchy type of this entity</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Gets if this entity is a subtype of another entity.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.CompanyPortEntity; }
		}
		
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static CompanyPortRelations Relations
		{
			// A new relations object is returned on every access. Callers should not rely on
			// instance identity.
			get	{ return new CompanyPortRelations(); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Company' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			// Many-to-one prefetch from this entity to Company, using the first relation for
			// "Company".
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EntityType.CompanyPortEntity, (int)EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Port' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPort
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortEntityFactory))), (IEntityRelation)GetRelationsForField("Port")[0], (int)EntityType.CompanyPortEntity, (int)EntityType.PortEntity, 0, null, null, null, null, "Port", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		#endregion
	}
}
