using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FNFundRequestContact'.<br/><br/></summary>
	[Serializable]
	public class FNFundRequestContactEntity : CommonEntityBase
	{
		private FNFundRequestContactTypeEntity _fNFundRequestContactType;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>
		/// The custom property tables are static and built once per type. All instances share them.
		/// </summary>
		static FNFundRequestContactEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules =
			new Dictionary<string, Func<string>>();

		/// <summary>Initializes a new instance of the <see cref="FNFundRequestContactEntity"/> class.</summary>
		public FNFundRequestContactEntity() : base("FNFundRequestContactEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="FNFundRequestContactEntity"/> class.</summary>
		/// <param name="fields">Fields object. May not be null.</param>
		public FNFundRequestContactEntity(IEntityFields2 fields) : base("FNFundRequestContactEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="FNFundRequestContactEntity"/> class using a custom validator.</summary>
		/// <param name="validator">The validator object for this FNFundRequestContactEntity</param>
		public FNFundRequestContactEntity(IValidator validator) : base("FNFundRequestContactEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="FNFundRequestContactEntity"/> class.</summary>
		/// <param name="frcId">PK value for FNFundRequestContact which data should be fetched into this FNFundRequestContact object</param>
		public FNFundRequestContactEntity(System.String frcId) : base("FNFundRequestContactEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned only after InitClassEmpty, because the fields do not exist
			// before that. This only sets the value and fetches nothing.
			FrcId = frcId;
		}

		/// <summary>Initializes a new instance of the <see cref="FNFundRequestContactEntity"/> class using a custom validator.</summary>
		/// <param name="frcId">PK value for FNFundRequestContact which data should be fetched into this FNFundRequestContact object</param>
		/// <param name="validator">The custom validator object for this FNFundRequestContactEntity</param>
		public FNFundRequestContactEntity(System.String frcId, IValidator validator) : base("FNFundRequestContactEntity")
		{
			InitClassEmpty(validator, null);
			FrcId = frcId;
		}

		/// <summary> CTor for deserialization</summary>
		#pragma warning disable 1591 // disable warning Missing XML comment for deserialization CTor
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FNFundRequestContactEntity(SerializationInfo info, StreamingContext context) : base(info, context)
	#pragma warning restore 1591
		{
			_validationRules = new Dictionary<string, Func<string>>();

			// In fast serialization mode the related type and the deserialization fixup are both
			// skipped here, which mirrors GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_fNFundRequestContactType = (FNFundRequestContactTypeEntity)info.GetValue("_fNFundRequestContactType", typeof(FNFundRequestContactTypeEntity));
				if(_fNFundRequestContactType!=null)
				{
					// Event subscriptions do not survive serialization. The AfterSave handler is
					// re-attached on the restored copy so that it still reacts to saves of the
					// related type.
					_fNFundRequestContactType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
			
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((FNFundRequestContactFieldIndex)fieldIndex)
			{
				case FNFundRequestContactFieldIndex.FctId:
					// When FctId is changed directly, the related type object no longer matches
					// the key, so it is dropped. The reverse side is signalled, but the FK field
					// keeps the value just set.
					DesetupSyncFNFundRequestContactType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "FNFundRequestContactType":
					FNFundRequestContactType = (FNFundRequestContactTypeEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return FNFundRequestContactEntity.GetRelationsForField(fieldName);
		}
		
		internal new static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "FNFundRequestContactType":
					toReturn.Add(Relations.FNFundRequestContactTypeEntityUsingFctId);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks the one way relations.
		/// This is overriden so one-way Many-to-One relations can be properly synchronized in code when a new entity
		/// is saved. In a httpcontext it's safer to sync programmatically then to rely on a re-fetch of the entity.</summary>
		/// <param name="propertyName">The property name.</param>
		/// <returns>true if there's 1 or more one-way Many-to-One relations defined for this entity</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					break;
				default:
					return base.CheckOneWayRelations(propertyName);
			}

			// This entity defines no one-way relations, so the counter stays zero and the result
			// comes from the base class.
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FNFundRequestContactType":
					SetupSyncFNFundRequestContactType(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property which relates to the fieldName specified.</summary>
		/// <param name="relatedEntity">Entity to unset.</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity property.</param>
		/// <param name="signalRelatedEntityManyToOne">flag indicating if the many-to-one reverse related field targeting this entity should be unset as well</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FNFundRequestContactType":
					// Unsetting the relation also resets FctId, so key and reference stay
					// consistent.
					DesetupSyncFNFundRequestContactType(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities this entity depends on, is related to without being the target of the relation.</summary>
		/// <returns>List with all entities this entity has a dependency on. This doesn't include entities of which this entity is the depending entity in the dependency.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which depend on this entity, are related to this entity without this entity being the target of the relation</summary>
		/// <returns>List with all entities this entity has a depending relationship with, e.g. the entities that depend on this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_fNFundRequestContactType!=null)
			{
				toReturn.Add(_fNFundRequestContactType);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List of IEntityCollection2 instances</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary> Gets the object data for serialization.</summary>
		#pragma warning disable 1591 // disable warning Missing XML comment for deserialization CTor		
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		#pragma warning restore 1591
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related type is not written out when this entity is marked for deletion. The
				// copy then comes back without that reference.
				info.AddValue("_fNFundRequestContactType", (!this.MarkedForDeletion?_fNFundRequestContactType:null));
			}

			base.GetObjectData(info, context);
		}
		
		/// <summary> Returns all the internal RelationDAO objects for relating to other entities from this entity</summary>
		#pragma warning disable 1591 // disable warning Missing XML comment for deserialization CTor
		protected override List<IEntityRelation> GetAllRelations()
		#pragma warning restore 1591
		{
			return new FNFundRequestContactRelations().GetAllRelations();
		}


		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicate expression to apply to a predicate bucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFNFundRequestContactType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// The filter uses the current FctId. When FctId is null, the filter compares against
			// null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FNFundRequestContactTypeFields.FctId, null, ComparisonOperator.Equal, this.FctId));
			
			return bucket;
		}

		/// <summary>Creates the entity factory for the entity represented by this instance</summary>
		/// <returns>Ready to use IEntityFactory instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FNFundRequestContactEntityFactory));	
		}
		
		/// <summary> Adds the member entity collections queue.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets the member entity collections queue from.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether [has populated member entity collections].</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return 
				base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary> Creates the queue with the required member entity collections to fetch.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{

			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Get all the related data of this entity for entities containing denormalized data</summary>
		/// <returns>All the related data directly related to this entity</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("FNFundRequestContactType", _fNFundRequestContactType);
			return toReturn;
		}

		#region Custom Property Hashtable Setup

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
	
		/// <summary>Sets up the custom properties hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// There is one empty table per field name. Adding the same name twice would throw in
			// the static constructor and make the type unusable.
			_fieldsCustomProperties.Add("FctId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FltId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FnlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrcCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrcCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrcDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrcUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrcUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrId", fieldHashtable);
		}

		#endregion
				
		private void DesetupSyncFNFundRequestContactType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _fNFundRequestContactType, new PropertyChangedEventHandler( OnFNFundRequestContactTypePropertyChanged ), "FNFundRequestContactType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNFundRequestContactRelations.FNFundRequestContactTypeEntityUsingFctIdStatic, true, signalRelatedEntity, "FNFundRequestContacts", resetFKFields, new int[] { (int)FNFundRequestContactFieldIndex.FctId } );
			// The reference is cleared after the framework call, because that call needs the old
			// instance to unhook it.
			_fNFundRequestContactType = null;
		}
		
		/// <summary> setups the sync logic for member _fNFundRequestContactType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFNFundRequestContactType(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. It does not desync, reset FctId and
			// then resync.
			if(_fNFundRequestContactType!=relatedEntity)
			{		
				// The old related type is detached and FctId is reset before the new one is
				// attached. This way no stale handler or key value stays behind.
				DesetupSyncFNFundRequestContactType(true, true);
				_fNFundRequestContactType = (FNFundRequestContactTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _fNFundRequestContactType, new PropertyChangedEventHandler( OnFNFundRequestContactTypePropertyChanged ), "FNFundRequestContactType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNFundRequestContactRelations.FNFundRequestContactTypeEntityUsingFctIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of one of the relatedEntities related to this entity.</summary>
		/// <param name="sender">The object triggering the event.</param>
		/// <param name="e">The actual event data.</param>
		private void OnFNFundRequestContactTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FNFundRequestContactEntity.</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
				
			// A null fields argument gets a fresh field set, so the entity starts as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}

	
		/// <summary>The relationships that exist with other entities.</summary>
		public static FNFundRequestContactRelations Relations
		{
			// Each access builds a new relations object. Cache it in a local variable when it is
			// used repeatedly.
			get	{ return new FNFundRequestContactRelations(); }
		}
		
		/// <summary>A collection containing custom properties (free form) which belong to this type of entity. The collection is a name-value pair list, is not type-safe
		/// and is not supported for databinding.</summary>
		/// <remarks>It's recommended to use the generated properties in the partial classes for each entity, if available.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}	

		#region Class Property Declarations
		/// <summary>Returns a prefetch path element which can be used to eagerly fetch the related entity(ies), or to exclude them from being prefetched using an exclude prefetch path element.</summary>
		public static IPrefetchPathElement2 PrefetchPathFNFundRequestContactType
		{
			// The [0] index relies on GetRelationsForField returning exactly one relation for this
			// name. It adds one for "FNFundRequestContactType".
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FNFundRequestContactTypeEntityFactory))), (IEntityRelation)GetRelationsForField("FNFundRequestContactType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNFundRequestContactEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNFundRequestContactTypeEntity, 0, null, null, null, null, "FNFundRequestContactType", RelationType.ManyToOne); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return FNFundRequestContactEntity.CustomProperties;}
		}

		/// <summary>A collection containing per field a collection of custom properties (free form) which belong to that field(e.g. it extends the meta-data of the field). The collection is a name-value pair list, is not type-safe
		/// and is not supported for databinding.</summary>
		/// <remarks>It's recommended to use the generated properties in the partial classes for each entity, if available.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FNFundRequestContactEntity.FieldsCustomProperties;}
		}

		/// <summary>Represents the field FctId in the FNFundRequestContact table.</summary>
		public virtual System.String FctId
		{
			get { return (System.String)GetValue((int)FNFundRequestContactFieldIndex.FctId, true); }
			set	{ SetValue((int)FNFundRequestContactFieldIndex.FctId, value); }
		}
		/// <summary>Represents the field FltId in the FNFundRequestContact table.</summary>
		public virtual System.String FltId
		{
			get { return (System.String)GetValue((int)FNFundRequestContactFieldIndex.FltId, true); }
			set	{ SetValue((int)FNFundRequestContactFieldIndex.FltId, value); }
		}
		/// <summary>Represents the field FnlId in the FNFundRequestContact table.</summary>
		public virtual System.String FnlId
		{
			get { return (System.String)GetValue((int)FNFundRequestContactFieldIndex.FnlId, true); }
			set	{ SetValue((int)FNFundRequestContactFieldIndex.FnlId, value); }
		}
		/// <summary>Represents the field FrcCreatedBy in the FNFundRequestContact table.</summary>
		public virtual System.String FrcCreatedBy
		{
			get { return (System.String)GetValue((int)FNFundRequestContactFieldIndex.FrcCreatedBy, true); }
			set	{ SetValue((int)FNFundRequestContactFieldIndex.FrcCreatedBy, value); }
		}
		/// <summary>Represents the field FrcCreatedOn in the FNFundRequestContact table.</summary>
		public virtual System.DateTime FrcCreatedOn
		{
			get { return (System.DateTime)GetValue((int)FNFundRequestContactFieldIndex.FrcCreatedOn, true); }
			set	{ SetValue((int)FNFundRequestContactFieldIndex.FrcCreatedOn, value); }
		}
		/// <summary>Represents the field FrcDeleted in the FNFundRequestContact table.</summary>
		public virtual System.Boolean FrcDeleted
		{
			get { return (System.Boolean)GetValue((int)FNFundRequestContactFieldIndex.FrcDeleted, true); }
			set	{ SetValue((int)FNFundRequestContactFieldIndex.FrcDeleted, value); }
		}
		/// <summary>Represents the field FrcId in the FNFundRequestContact table.</summary>
		/// <remarks>PK</remarks>
		public virtual System.String FrcId
		{
			get { return (System.String)GetValue((int)FNFundRequestContactFieldIndex.FrcId, true); }
			set	{ SetValue((int)FNFundRequestContactFieldIndex.FrcId, value); }
		}
		/// <summary>Represents the field FrcUpdatedBy in the FNFundRequestContact table.</summary>
		public virtual System.String FrcUpdatedBy
		{
			get { return (System.String)GetValue((int)FNFundRequestContactFieldIndex.FrcUpdatedBy, true); }
			set	{ SetValue((int)FNFundRequestContactFieldIndex.FrcUpdatedBy, value); }
		}
		/// <summary>Represents the field FrcUpdatedOn in the FNFundRequestContact table.</summary>
		public virtual System.DateTime FrcUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)FNFundRequestContactFieldIndex.FrcUpdatedOn, true); }
			set	{ SetValue((int)FNFundRequestContactFieldIndex.FrcUpdatedOn, value); }
		}
		/// <summary>Represents the field Rowguid in the FNFundRequestContact table.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FNFundRequestContactFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FNFundRequestContactFieldIndex.Rowguid, value); }
		}
		/// <summary>Represents the field UsrId in the FNFundRequestContact table.</summary>
		public virtual System.String UsrId
		{
			get { return (System.String)GetValue((int)FNFundRequestContactFieldIndex.UsrId, true); }
			set	{ SetValue((int)FNFundRequestContactFieldIndex.UsrId, value); }
		}

		/// <summary>Gets / sets related entity of type 'FNFundRequestContactTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual FNFundRequestContactTypeEntity FNFundRequestContactType
		{
			get { return _fNFundRequestContactType; }
			set
			{
				// While deserializing, the sync is set up directly instead of through the
				// navigator. This keeps the reverse FNFundRequestContacts side from being updated
				// during deserialization.
				if(this.IsDeserializing)
				{
					SetupSyncFNFundRequestContactType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "FNFundRequestContacts", "FNFundRequestContactType", _fNFundRequestContactType, true); 
				}
			}
		}
		
		/// <summary>Gets a value indicating the hierarchy type for the entity represented by this instance.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get {return InheritanceHierarchyType.None;}}
		/// <summary>Gets a value indicating if the entity is a subtype in an inheritance structure.</summary>
		protected override bool LLBLGenProIsSubType { get {return false;}}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The returned value is of type int and maps onto a value of the enum EvraTo.DataServices.ShipSure.DAL.EntityType. Using an int to prevent an
		/// unnecessary dependency on the generated enum type.</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNFundRequestContactEntity; }
		}

		#endregion

		#region Custom Entity code
		
		/// <summary>Called when a new entity object is initializing. This event is raised before the fields are initializing and the relations are setup. 
		/// Specify custom initialization code here.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion		
		/// <summary>Occurs when the status of the validation of this instance has changed.</summary>
		public event EventHandler ValidationChanged;
		/// <summary>Private Member variable for backing public IsValidEntity property</summary>
		private bool _isValid;

		/// <summary>Whether this entity is in a valid state after calling Validate.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only when validity actually changes. Calling ValidateThis twice
				// with the same outcome raises it only once.
				if (_isValid == value) return;
				_isValid = value;
				if (ValidationChanged != null)
					ValidationChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>Validates this object. Will return true if it is valid, otherwise false. </summary>
		public bool ValidateThis()
		{
			// With no rules registered, the result depends only on errors already recorded on the
			// entity.
			foreach (var kvp in _validationRules)
			{
				var validationMessage = kvp.Value();
				if(!string.IsNullOrEmpty(validationMessage))
				{
					SetEntityFieldError(kvp.Key, validationMessage, false);
					// Raising the change for the field lets bound controls pick up the new error
					// text.
					OnPropertyChanged(kvp.Key);
				}
			}
			// Validity depends on every error recorded on the entity, not only on errors from the
			// rules above. An error set earlier through SetRelatedEntityFieldError, or left over
			// from an earlier call, still makes this false. This loop never clears errors, so a
			// rule that now passes does not remove its old message.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>
		/// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is stamped, including FrcCreatedBy and FrcUpdatedOn. Created
		/// fields are written only on insert. Updated fields are written on every save.
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach(var fieldName in Fields.GetFieldNames())
			{
				// When the current user has a null UserId, the existing value is kept instead of
				// being overwritten with null.
				if(IsNew && fieldName.EndsWith("CreatedBy"))
				{
					if(contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if(IsNew && fieldName.EndsWith("CreatedOn"))
				{
					// This uses local server time, not UTC.
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
				if(fieldName.EndsWith("UpdatedBy"))
				{
					if(contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if(fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>Gets or sets whether the audit fields are left untouched when the entity is saved.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Called when a new entity object is about to be saved. Fields have been prepared for sending to the database. Specify code you want to execute right before the fields are sent to the database
		/// in this method. AfterSave is called right after the fields are sent and are processed by the database.
		/// Do not use code to update fields in the BeforeSave method, that's what validation methods are for. Setting field values is therefor not allowed in this method.</summary>
		protected override void OnBeforeEntitySave()
		{
			// Audit fields are filled before validation runs, so validation rules see the stamped
			// user and time values. ValidateThis throws before the key step, so an invalid entity
			// never gets a generated key. Moving these steps around changes what the rules see and
			// when a key is used up.
			base.OnBeforeEntitySave();
			if(!ByPassAutoAuditing) SetAuditFields();
			// Validation failure always aborts the save with an exception rather than returning.
			// The caller gets every recorded field error at once.
			if(!ValidateThis())
			{
				var validationExceptionMessage = new StringBuilder();
				if(DataErrorInfoErrorsPerField != null)
				{
					// Each error goes on its own line after the fixed heading. Two field errors
					// give a heading followed by two lines.
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						validationExceptionMessage.Append(Environment.NewLine);
						validationExceptionMessage.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + validationExceptionMessage, this);
			}
			// A key is generated only when all of these hold: the entity is new, the key has
			// exactly one field, that field is a string and it is still null. Composite keys,
			// non-string keys and keys the caller already set are left alone. An empty string
			// counts as set.
			if(IsNew && PrimaryKeyFields.Count == 1)
			{
				if(PrimaryKeyFields[0].DataType == typeof(string))
				{
					if(PrimaryKeyFields[0].CurrentValue == null)
					{ 
						var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
						// The generator decides whether this entity uses the standard identifier.
						// If it does not, the key stays null and the insert goes ahead without
						// one.
						if(primaryKeyGenerator.IsEvraToStandardIdentifier(this))
						{
							var generatedPrimaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
							PrimaryKeyFields[0].CurrentValue = generatedPrimaryKey;
						}
					}
				}
			}
		}

		/// <summary>Sets the relatedEntityFieldError.</summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This uses the same path as rule failures. The error stays recorded, so the next
			// ValidateThis returns false until it is cleared.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Member names class, which is meant to be used when databinding data, it contains for every member of the entity a static string member with its name.
		/// This is especially useful when using databinding via reflection, as it doesn't use strings but compiler checked symbols.</summary>
		public static class MemberNames
		{
			/// <summary>Member name FNFundRequestContactType </summary>
			public static readonly string FNFundRequestContactType = "FNFundRequestContactType";
		}
	}
}
