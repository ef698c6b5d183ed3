namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using Microsoft.Practices.ServiceLocation;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.ComponentModel;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using EvraTo.DataServices.Shared.Interfaces;

	/// <summary>
	/// Entity class which represents the entity 'CrewMobilisationCheckListSnapshot'.<br />
	/// <br />
	/// </summary>
	[Serializable]
	public class CrewMobilisationCheckListSnapshotEntity : CommonEntityBase
	{
		private CrewMobilisationCheckListHeaderEntity _crewMobilisationCheckListHeader;
		private CrewMobilisationCheckListTypeEntity _crewMobilisationCheckListType;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Class Constructors

		/// <summary> Static CTor for setting up custom property hashtables. </summary>
		static CrewMobilisationCheckListSnapshotEntity()
		{
			// Runs once per type before first use, so the static custom property dictionaries are
			// ready before any instance or static property reads them.
			SetupCustomPropertyHashtables();
		}


		/// <summary> Per-field validation rules storage </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();


		/// <summary> CTor</summary>
		public CrewMobilisationCheckListSnapshotEntity()
			: base("CrewMobilisationCheckListSnapshotEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. The fields object will be owned by this entity instance.</param>
		public CrewMobilisationCheckListSnapshotEntity(IEntityFields2 fields)
			: base("CrewMobilisationCheckListSnapshotEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewMobilisationCheckListSnapshotEntity</param>
		public CrewMobilisationCheckListSnapshotEntity(IValidator validator)
			: base("CrewMobilisationCheckListSnapshotEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="mlsId">PK value for CrewMobilisationCheckListSnapshot which data should be fetched into this CrewMobilisationCheckListSnapshot object</param>
		public CrewMobilisationCheckListSnapshotEntity(System.String mlsId) 
			: base("CrewMobilisationCheckListSnapshotEntity")
		{
			// The key is set after initialisation, because InitClassEmpty replaces the fields and
			// would discard a value set earlier.
			InitClassEmpty(null, null);
			this.MlsId = mlsId;
		}

		/// <summary> CTor</summary>
		/// <param name="mlsId">PK value for CrewMobilisationCheckListSnapshot which data should be fetched into this CrewMobilisationCheckListSnapshot object</param>
		/// <param name="validator">The custom validator object for this CrewMobilisationCheckListSnapshotEntity</param>
		public CrewMobilisationCheckListSnapshotEntity(System.String mlsId, IValidator validator)
			: base("CrewMobilisationCheckListSnapshotEntity")
		{
			InitClassEmpty(validator, null);
			this.MlsId = mlsId;
		}

		/// <summary>Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewMobilisationCheckListSnapshotEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Reset the validation rules from deserialization
			_validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization the related entities are not written by GetObjectData, so
			// nothing is read back here and both navigators stay null after deserialization.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewMobilisationCheckListHeader = (CrewMobilisationCheckListHeaderEntity)info.GetValue("_crewMobilisationCheckListHeader", typeof(CrewMobilisationCheckListHeaderEntity));
				if(_crewMobilisationCheckListHeader!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription on the
					// related header has to be attached again here, or saving the header would no
					// longer notify this entity.
					_crewMobilisationCheckListHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewMobilisationCheckListType = (CrewMobilisationCheckListTypeEntity)info.GetValue("_crewMobilisationCheckListType", typeof(CrewMobilisationCheckListTypeEntity));
				if(_crewMobilisationCheckListType!=null)
				{
					// Same re-subscription as for the header, for the related checklist type.
					_crewMobilisationCheckListType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Must run after both related entities are restored, so the base class can rebuild
				// its field and sync state with the navigators in place.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		/// <summary>Performs the entity specific desync behavior after a field in the PK/FK fields list has changed (by passing FK Field index fieldIndex). Is called inside PerformDesyncSetupFKFieldChange() after the internal desync is done.</summary>
		/// <param name="fieldIndex">Field which had an FK field in its PK / FK collection and was changed</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Called when an FK field value changes directly. Changing MchId or MltId detaches the
			// matching related entity so the navigator can no longer point at a different row than
			// the FK value.
			CrewMobilisationCheckListSnapshotFieldIndex fieldIndexTyped = (CrewMobilisationCheckListSnapshotFieldIndex)fieldIndex;
			switch(fieldIndexTyped)
			{
				case CrewMobilisationCheckListSnapshotFieldIndex.MchId:
					// Signals the header to drop this entity but keeps the FK value, since the
					// caller has just set it.
					DesetupSyncCrewMobilisationCheckListHeader(true, false);
					break;
				case CrewMobilisationCheckListSnapshotFieldIndex.MltId:
					DesetupSyncCrewMobilisationCheckListType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewMobilisationCheckListHeader":
					this.CrewMobilisationCheckListHeader = (CrewMobilisationCheckListHeaderEntity)entity;
					break;
				case "CrewMobilisationCheckListType":
					this.CrewMobilisationCheckListType = (CrewMobilisationCheckListTypeEntity)entity;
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
			// Unknown field names give an empty collection rather than an error.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewMobilisationCheckListHeader":
					toReturn.Add(Relations.CrewMobilisationCheckListHeaderEntityUsingMchId);
					break;
				case "CrewMobilisationCheckListType":
					toReturn.Add(Relations.CrewMobilisationCheckListTypeEntityUsingMltId);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check</param>
		/// <returns>true if the relation is single sided / one way, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// There are no one-way relations here, so the null case just defers to the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewMobilisationCheckListHeader":
					SetupSyncCrewMobilisationCheckListHeader(relatedEntity);
					break;
				case "CrewMobilisationCheckListType":
					SetupSyncCrewMobilisationCheckListType(relatedEntity);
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
				case "CrewMobilisationCheckListHeader":
					// Here the FK field is reset but the related entity is not signalled, because
					// it is the related side that started the unset.
					DesetupSyncCrewMobilisationCheckListHeader(false, true);
					break;
				case "CrewMobilisationCheckListType":
					DesetupSyncCrewMobilisationCheckListType(false, true);
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity through an FK, so this list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only related entities that are actually loaded are returned; null navigators are
			// skipped.
			if(_crewMobilisationCheckListHeader!=null)
			{
				toReturn.Add(_crewMobilisationCheckListHeader);
			}
			if(_crewMobilisationCheckListType!=null)
			{
				toReturn.Add(_crewMobilisationCheckListType);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is written without its related entities, so
				// deserializing it does not bring the header or type back with it.
				info.AddValue("_crewMobilisationCheckListHeader", (!this.MarkedForDeletion?_crewMobilisationCheckListHeader:null));
				info.AddValue("_crewMobilisationCheckListType", (!this.MarkedForDeletion?_crewMobilisationCheckListType:null));
			}
			// The base call comes after the entity's own values so it serializes the remaining
			// state the same way in both optimization modes.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewMobilisationCheckListSnapshotRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewMobilisationCheckListHeader' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewMobilisationCheckListHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on the local MchId value, so the bucket only finds the header once MchId is
			// set.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewMobilisationCheckListHeaderFields.MchId, null, ComparisonOperator.Equal, this.MchId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewMobilisationCheckListType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewMobilisationCheckListType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on the local MltId value; with MltId null the match has no row to find.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewMobilisationCheckListTypeFields.MltId, null, ComparisonOperator.Equal, this.MltId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewMobilisationCheckListSnapshotEntityFactory));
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
			bool toReturn = false;
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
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
			// Both entries are always present, with null for a navigator that is not loaded.
			toReturn.Add("CrewMobilisationCheckListHeader", _crewMobilisationCheckListHeader);
			toReturn.Add("CrewMobilisationCheckListType", _crewMobilisationCheckListType);
			return toReturn;
		}

		#region Custom Property Hashtable Setup
		/// <summary> Fills the custom properties hashtables </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary; the keys must match the field names
			// exactly, since lookups are by name.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MchId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlsBackgroundColor", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlsCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlsComplianceDetails", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlsConfirmationDetails", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlsConfirmationStatus1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlsConfirmationStatus2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlsCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlsCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlsDetails", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlsGangwayStatusId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlsIsValid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlsNavParameters", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlsRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlsStatusDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlsUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlsUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MltId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		/// <summary>Removes the sync logic for member _crewMobilisationCheckListHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewMobilisationCheckListHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewMobilisationCheckListHeader, new PropertyChangedEventHandler( OnCrewMobilisationCheckListHeaderPropertyChanged ), "CrewMobilisationCheckListHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewMobilisationCheckListSnapshotRelations.CrewMobilisationCheckListHeaderEntityUsingMchIdStatic, true, signalRelatedEntity, "CrewMobilisationCheckListSnapshots", resetFKFields, new int[] { (int)CrewMobilisationCheckListSnapshotFieldIndex.MchId } );
			// The field is cleared after the base call because the base call needs the old
			// instance to remove its handlers.
			_crewMobilisationCheckListHeader = null;
		}

		/// <summary>setups the sync logic for member _crewMobilisationCheckListHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewMobilisationCheckListHeader(IEntityCore relatedEntity)
		{
			// Reassigning the same instance does nothing, which prevents an endless set/unset
			// cycle between this entity and the related one.
			if(_crewMobilisationCheckListHeader!=relatedEntity)
			{
				// The old header is fully detached, including its FK value, before the new one is
				// attached, so the entity never points at two headers at once.
				DesetupSyncCrewMobilisationCheckListHeader(true, true);
				_crewMobilisationCheckListHeader = (CrewMobilisationCheckListHeaderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewMobilisationCheckListHeader, new PropertyChangedEventHandler( OnCrewMobilisationCheckListHeaderPropertyChanged ), "CrewMobilisationCheckListHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewMobilisationCheckListSnapshotRelations.CrewMobilisationCheckListHeaderEntityUsingMchIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are propagated by contained entities</summary>
		private void OnCrewMobilisationCheckListHeaderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _crewMobilisationCheckListType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewMobilisationCheckListType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewMobilisationCheckListType, new PropertyChangedEventHandler( OnCrewMobilisationCheckListTypePropertyChanged ), "CrewMobilisationCheckListType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewMobilisationCheckListSnapshotRelations.CrewMobilisationCheckListTypeEntityUsingMltIdStatic, true, signalRelatedEntity, "CrewMobilisationCheckListSnapshots", resetFKFields, new int[] { (int)CrewMobilisationCheckListSnapshotFieldIndex.MltId } );
			// Cleared after the base call for the same reason as the header field.
			_crewMobilisationCheckListType = null;
		}

		/// <summary>setups the sync logic for member _crewMobilisationCheckListType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewMobilisationCheckListType(IEntityCore relatedEntity)
		{
			// Same guard as for the header: assigning the current instance again is a no-op.
			if(_crewMobilisationCheckListType!=relatedEntity)
			{
				// Detaches the previous type and resets MltId before the new type is attached.
				DesetupSyncCrewMobilisationCheckListType(true, true);
				_crewMobilisationCheckListType = (CrewMobilisationCheckListTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewMobilisationCheckListType, new PropertyChangedEventHandler( OnCrewMobilisationCheckListTypePropertyChanged ), "CrewMobilisationCheckListType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewMobilisationCheckListSnapshotRelations.CrewMobilisationCheckListTypeEntityUsingMltIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are propagated by contained entities</summary>
		private void OnCrewMobilisationCheckListTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
		
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewMobilisationCheckListSnapshotEntity</param>
		/// <param name="fields">Fields of this entity</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1307:SpecifyStringComparison", MessageId = "System.String.Replace(System.String,System.String)", Justification = "Generated code.")]
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Fields passed in are owned by this entity from now on; without them a fresh field
			// set is created, as for a new entity.
			this.Fields = fields ?? CreateFields();
			// A null validator is allowed and means no custom validator is used.
			this.Validator = validator;

			InitClassMembers();


			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrewMobilisationCheckListSnapshotRelations Relations
		{
			// A new relations object is created on every access, so callers must not rely on
			// getting the same instance back.
			get { return new CrewMobilisationCheckListSnapshotRelations(); }
		}
		#endregion

		#region Custom Property Hashtables

		/// <summary>Dictionary of all entity type specific Custom Properties</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		#endregion


		#region Entity Relation Get methods

	
		/// <summary>Creates and initializes a PrefetchPathElement object which can be used for eager loading of related entities. </summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewMobilisationCheckListHeader
		{
			// Index [0] is safe because GetRelationsForField always adds exactly one relation for
			// this name.
			get { return new PrefetchPathElement2((IEntityCollection2) new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewMobilisationCheckListHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("CrewMobilisationCheckListHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobilisationCheckListSnapshotEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobilisationCheckListHeaderEntity, 0, null, null, null, null, "CrewMobilisationCheckListHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

	
		/// <summary>Creates and initializes a PrefetchPathElement object which can be used for eager loading of related entities. </summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewMobilisationCheckListType
		{
			// Same single-relation case as the header prefetch path, so [0] always exists.
			get { return new PrefetchPathElement2((IEntityCollection2) new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewMobilisationCheckListTypeEntityFactory))), (IEntityRelation)GetRelationsForField("CrewMobilisationCheckListType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobilisationCheckListSnapshotEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobilisationCheckListTypeEntity, 0, null, null, null, null, "CrewMobilisationCheckListType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		#endregion

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The MchId property of the Entity CrewMobilisationCheckListSnapshot</summary>
		public virtual System.String MchId
		{
			// The true argument asks for the field's default value instead of null when the field
			// is empty; for the DateTime and Guid fields this is what keeps the cast from failing.
			get { return (System.String)GetValue((int)CrewMobilisationCheckListSnapshotFieldIndex.MchId, true); }
			set	{ SetValue((int)CrewMobilisationCheckListSnapshotFieldIndex.MchId, value); }
		}

		/// <summary> The MlsBackgroundColor property of the Entity CrewMobilisationCheckListSnapshot</summary>
		public virtual System.String MlsBackgroundColor
		{
			get { return (System.String)GetValue((int)CrewMobilisationCheckListSnapshotFieldIndex.MlsBackgroundColor, true); }
			set	{ SetValue((int)CrewMobilisationCheckListSnapshotFieldIndex.MlsBackgroundColor, value); }
		}

		/// <summary> The MlsCancelled property of the Entity CrewMobilisationCheckListSnapshot</summary>
		public virtual Nullable<System.Boolean> MlsCancelled
		{
			// Nullable fields pass false so an empty column comes back as null rather than a
			// default value.
			get { return (Nullable<System.Boolean>)GetValue((int)CrewMobilisationCheckListSnapshotFieldIndex.MlsCancelled, false); }
			set	{ SetValue((int)CrewMobilisationCheckListSnapshotFieldIndex.MlsCancelled, value); }
		}

		/// <summary> The MlsComplianceDetails property of the Entity CrewMobilisationCheckListSnapshot</summary>
		public virtual System.String MlsComplianceDetails
		{
			get { return (System.String)GetValue((int)CrewMobilisationCheckListSnapshotFieldIndex.MlsComplianceDetails, true); }
			set	{ SetValue((int)CrewMobilisationCheckListSnapshotFieldIndex.MlsComplianceDetails, value); }
		}

		/// <summary> The MlsConfirmationDetails property of the Entity CrewMobilisationCheckListSnapshot</summary>
		public virtual System.String MlsConfirmationDetails
		{
			get { return (System.String)GetValue((int)CrewMobilisationCheckListSnapshotFieldIndex.MlsConfirmationDetails, true); }
			set	{ SetValue((int)CrewMobilisationCheckListSnapshotFieldIndex.MlsConfirmationDetails, value); }
		}

		/// <summary> The MlsConfirmationStatus1 property of the Entity CrewMobilisationCheckListSnapshot</summary>
		public virtual Nullable<System.Byte> MlsConfirmationStatus1
		{
			get { return (Nullable<System.Byte>)GetValue((int)CrewMobilisationCheckListSnapshotFieldIndex.MlsConfirmationStatus1, false); }
			set	{ SetValue((int)CrewMobilisationCheckListSnapshotFieldIndex.MlsConfirmationStatus1, value); }
		}

		/// <summary> The MlsConfirmationStatus2 property of the Entity CrewMobilisationCheckListSnapshot</summary>
		public virtual Nullable<System.Byte> MlsConfirmationStatus2
		{
			get { return (Nullable<System.Byte>)GetValue((int)CrewMobilisationCheckListSnapshotFieldIndex.MlsConfirmationStatus2, false); }
			set	{ SetValue((int)CrewMobilisationCheckListSnapshotFieldIndex.MlsConfirmationStatus2, value); }
		}

		/// <summary> The MlsCreatedBy property of the Entity CrewMobilisationCheckListSnapshot</summary>
		public virtual System.String MlsCreatedBy
		{
			get { return (System.String)GetValue((int)CrewMobilisationCheckListSnapshotFieldIndex.MlsCreatedBy, true); }
			set	{ SetValue((int)CrewMobilisationCheckListSnapshotFieldIndex.MlsCreatedBy, value); }
		}

		/// <summary> The MlsCreatedOn property of the Entity CrewMobilisationCheckListSnapshot</summary>
		public virtual System.DateTime MlsCreatedOn
		{
			// Returns the type default rather than null when empty, so a new entity reads
			// DateTime.MinValue here until auditing or a caller sets it.
			get { return (System.DateTime)GetValue((int)CrewMobilisationCheckListSnapshotFieldIndex.MlsCreatedOn, true); }
			set	{ SetValue((int)CrewMobilisationCheckListSnapshotFieldIndex.MlsCreatedOn, value); }
		}

		/// <summary> The MlsDetails property of the Entity CrewMobilisationCheckListSnapshot</summary>
		public virtual System.String MlsDetails
		{
			get { return (System.String)GetValue((int)CrewMobilisationCheckListSnapshotFieldIndex.MlsDetails, true); }
			set	{ SetValue((int)CrewMobilisationCheckListSnapshotFieldIndex.MlsDetails, value); }
		}

		/// <summary> The MlsGangwayStatusId property of the Entity CrewMobilisationCheckListSnapshot</summary>
		public virtual System.String MlsGangwayStatusId
		{
			get { return (System.String)GetValue((int)CrewMobilisationCheckListSnapshotFieldIndex.MlsGangwayStatusId, true); }
			set	{ SetValue((int)CrewMobilisationCheckListSnapshotFieldIndex.MlsGangwayStatusId, value); }
		}

		/// <summary> The MlsId property of the Entity CrewMobilisationCheckListSnapshot</summary>
		public virtual System.String MlsId
		{
			get { return (System.String)GetValue((int)CrewMobilisationCheckListSnapshotFieldIndex.MlsId, true); }
			set	{ SetValue((int)CrewMobilisationCheckListSnapshotFieldIndex.MlsId, value); }
		}

		/// <summary> The MlsIsValid property of the Entity CrewMobilisationCheckListSnapshot</summary>
		public virtual Nullable<System.Boolean> MlsIsValid
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewMobilisationCheckListSnapshotFieldIndex.MlsIsValid, false); }
			set	{ SetValue((int)CrewMobilisationCheckListSnapshotFieldIndex.MlsIsValid, value); }
		}

		/// <summary> The MlsNavParameters property of the Entity CrewMobilisationCheckListSnapshot</summary>
		public virtual System.String MlsNavParameters
		{
			get { return (System.String)GetValue((int)CrewMobilisationCheckListSnapshotFieldIndex.MlsNavParameters, true); }
			set	{ SetValue((int)CrewMobilisationCheckListSnapshotFieldIndex.MlsNavParameters, value); }
		}

		/// <summary> The MlsRemarks property of the Entity CrewMobilisationCheckListSnapshot</summary>
		public virtual System.String MlsRemarks
		{
			get { return (System.String)GetValue((int)CrewMobilisationCheckListSnapshotFieldIndex.MlsRemarks, true); }
			set	{ SetValue((int)CrewMobilisationCheckListSnapshotFieldIndex.MlsRemarks, value); }
		}

		/// <summary> The MlsStatusDesc property of the Entity CrewMobilisationCheckListSnapshot</summary>
		public virtual System.String MlsStatusDesc
		{
			get { return (System.String)GetValue((int)CrewMobilisationCheckListSnapshotFieldIndex.MlsStatusDesc, true); }
			set	{ SetValue((int)CrewMobilisationCheckListSnapshotFieldIndex.MlsStatusDesc, value); }
		}

		/// <summary> The MlsUpdatedBy property of the Entity CrewMobilisationCheckListSnapshot</summary>
		public virtual System.String MlsUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewMobilisationCheckListSnapshotFieldIndex.MlsUpdatedBy, true); }
			set	{ SetValue((int)CrewMobilisationCheckListSnapshotFieldIndex.MlsUpdatedBy, value); }
		}

		/// <summary> The MlsUpdatedOn property of the Entity CrewMobilisationCheckListSnapshot</summary>
		public virtual System.DateTime MlsUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewMobilisationCheckListSnapshotFieldIndex.MlsUpdatedOn, true); }
			set	{ SetValue((int)CrewMobilisationCheckListSnapshotFieldIndex.MlsUpdatedOn, value); }
		}

		/// <summary> The MltId property of the Entity CrewMobilisationCheckListSnapshot</summary>
		public virtual System.String MltId
		{
			get { return (System.String)GetValue((int)CrewMobilisationCheckListSnapshotFieldIndex.MltId, true); }
			set	{ SetValue((int)CrewMobilisationCheckListSnapshotFieldIndex.MltId, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewMobilisationCheckListSnapshot</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewMobilisationCheckListSnapshotFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewMobilisationCheckListSnapshotFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'CrewMobilisationCheckListHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual CrewMobilisationCheckListHeaderEntity CrewMobilisationCheckListHeader
		{
			get { return _crewMobilisationCheckListHeader; }
			set
			{
				// While deserializing, the navigator is wired directly; going through
				// SetSingleRelatedEntityNavigator would try to notify the other side, which may
				// not be fully deserialized yet.
				if(this.IsDeserializing)
				{
					SetupSyncCrewMobilisationCheckListHeader(value);
				}
				else
				{
					// Outside deserialization the navigator keeps both sides in step: it adds this
					// entity to the header's CrewMobilisationCheckListSnapshots collection and
					// sets MchId from the header.
					SetSingleRelatedEntityNavigator(value, "CrewMobilisationCheckListSnapshots", "CrewMobilisationCheckListHeader", _crewMobilisationCheckListHeader, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewMobilisationCheckListTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual CrewMobilisationCheckListTypeEntity CrewMobilisationCheckListType
		{
			get { return _crewMobilisationCheckListType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewMobilisationCheckListType(value);
				}
				else
				{
					// Keeps both sides in step: adds this entity to the type's
					// CrewMobilisationCheckListSnapshots collection and sets MltId from the type.
					SetSingleRelatedEntityNavigator(value, "CrewMobilisationCheckListSnapshots", "CrewMobilisationCheckListType", _crewMobilisationCheckListType, true); 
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
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobilisationCheckListSnapshotEntity; }
		}

		#region Custom Entity code

		/// <summary>Initialization called after all data has been set.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Integrate custom code that gets executed before saving an entity</summary>
		protected override void OnBeforeEntitySave()
		{
			// Runs the base hook first, then stamps audit fields, then validates, then assigns a
			// key. Stamping comes before validation so rules see the final audit values, and the
			// key comes last so a save rejected by validation never uses up a generated
			// identifier.
			base.OnBeforeEntitySave();

			// ByPassAutoAuditing lets a caller keep audit values it set itself, for example when
			// copying rows; nothing else in this class sets the flag, so auditing is on by
			// default.
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// validate entity
			if (!ValidateThis())
			{
				// Collects every per-field error, each on its own line, so the exception lists all
				// problems at once rather than only the first one found.
				var errorBuilder = new System.Text.StringBuilder();
				// DataErrorInfoErrorsPerField can be null when no error was ever recorded, but
				// ValidateThis can only return false when it is non-null and non-empty, so this
				// check only guards against a reader assuming otherwise.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						errorBuilder.Append(Environment.NewLine);
						errorBuilder.Append(item.Value);
					}
				}

				// Throwing here aborts the save. Audit fields have already been written to the
				// entity in memory, so a failed save still leaves them changed.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorBuilder.ToString(), this);
			}

			// Auto generate standard identifiers for new entities
			if (this.IsNew && this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(string) && this.PrimaryKeyFields[0].CurrentValue == null)
			{
				// The generator comes from the service locator at save time, so a locator must be
				// configured before any new entity is saved, or this line throws.
				IPrimaryKeyGenerator primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

				// The generator decides whether this entity type uses the standard identifier
				// scheme. If it says no, the key stays null and the save goes ahead with it.
				if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
				{
					string generateId = primaryKeyGenerator.GeneratePrimaryKey(this);
					this.PrimaryKeyFields[0].CurrentValue = generateId;
				}
			}
		}

		/// <summary>Performs validation of this entity and assigns the error messages to the DataErrorInfo properties.</summary>
		public bool ValidateThis()
		{
			// Rules are only run here, on demand, and a rule reports a problem by returning a
			// non-empty message. A null or empty string means the field passed.
			foreach (var rule in _validationRules)
			{
				string result = rule.Value();
				if (!String.IsNullOrEmpty(result))
				{
					// A rule can only add or overwrite an error here; passing rules do not clear
					// an earlier error on their field, so errors set before this call, including
					// through SetRelatedEntityFieldError, still count.
					this.SetEntityFieldError(rule.Key, result, false);
					// Raises the change notification for the field so bound UI picks up the new
					// error text.
					this.OnPropertyChanged(rule.Key);
				}
			}
			// Validity is read from the whole error dictionary rather than from the rules just
			// run, so with no rules registered the entity is valid exactly when no error has been
			// recorded by other means.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Set Audit fields based on Auditing Configuration
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved once per save. GetCurrentUser is called again for each
			// matching field, so the current user is looked up several times.
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Audit fields are found by name suffix, not by a fixed index. Any field whose name
			// ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, which here means
			// MlsCreatedBy, MlsCreatedOn, MlsUpdatedBy and MlsUpdatedOn.
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are only written for new entities, so an update never overwrites
				// who created the row or when.
				if (this.IsNew)
				{
					// set Created By
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the CreatedBy field keeps whatever
						// value it already had instead of being set to null.
						if (userService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}

					// set created on
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC, so values depend on the time
						// zone of the machine doing the save.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}

				}

				// set updated by
				if (fieldName.EndsWith("UpdatedBy"))
				{
					// As with CreatedBy, a missing user id leaves the existing UpdatedBy value in
					// place.
					if (userService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}

				// set updated on
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Specifies whether to by pass the auditing
		/// </summary>
		public bool ByPassAutoAuditing
		{
			get; set;
		}

		/// <summary>
		/// Raised when the IsValid changes state.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Specifies whether this instance is valid.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event is only raised when the value actually flips, so repeated validation
				// with the same result stays silent.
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
		/// Utility method for UI Validation when related fields changes that affect the other entities
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Lets code outside this entity mark one of its fields as invalid; the error then
			// makes the next ValidateThis call, and so the next save, fail until it is cleared.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		#endregion

		#region MemberNames
		/// <summary>Statics for the member names</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewMobilisationCheckListHeader</summary>
			public static readonly string CrewMobilisationCheckListHeader = "CrewMobilisationCheckListHeader";

			/// <summary>Member name CrewMobilisationCheckListType</summary>
			public static readonly string CrewMobilisationCheckListType = "CrewMobilisationCheckListType";
		}
		#endregion
	}
}
