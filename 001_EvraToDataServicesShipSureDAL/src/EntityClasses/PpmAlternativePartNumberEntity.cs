using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Text;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PpmAlternativePartNumber'.<br/><br/></summary>
	[global::System.Serializable]
	public class PpmAlternativePartNumberEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private PpmAttributeLookupEntity _ppmAttributeLookup;
		private VesInventoryEntity _vesInventory;

		private bool _isValid;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		#region Static CTor for customproperty hashtables
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is fetched.</summary>
		static PpmAlternativePartNumberEntity()
		{
			// Runs once per type, before any instance exists, so the static dictionaries are ready
			// for every instance and are shared by all of them.
			SetupCustomPropertyHashtables();
		}
		#endregion
		
		/// <summary>
		/// Starts empty. Rules are added by key, the field name, so each field has at most one
		/// rule, and ValidateThis runs them in dictionary order.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		#region Constructors
		/// <summary>CTor</summary>
		public PpmAlternativePartNumberEntity()
			: base("PpmAlternativePartNumberEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PpmAlternativePartNumberEntity(IEntityFields2 fields)
			: base("PpmAlternativePartNumberEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this PpmAlternativePartNumberEntity</param>
		public PpmAlternativePartNumberEntity(IValidator validator)
			: base("PpmAlternativePartNumberEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="apnId">PK value for PpmAlternativePartNumber which data should be fetched into this PpmAlternativePartNumber object</param>
		public PpmAlternativePartNumberEntity(System.String apnId) : this(apnId, null)
		{
		}

		/// <summary>CTor</summary>
		/// <param name="apnId">PK value for PpmAlternativePartNumber which data should be fetched into this PpmAlternativePartNumber object</param>
		/// <param name="validator">The custom validator object for this PpmAlternativePartNumberEntity</param>
		public PpmAlternativePartNumberEntity(System.String apnId, IValidator validator)
			: base("PpmAlternativePartNumberEntity")
		{
			InitClassEmpty(validator, null);
			this.ApnId = apnId;
		}

		/// <summary>Private CTor for deserialization</summary>
		#pragma warning disable 628
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected PpmAlternativePartNumberEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
			#pragma warning restore 628
		{
			// The dictionary is created anew here so a deserialized entity has an empty rule set
			// of its own; rules are not part of the serialized state.
			this._validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// With fast serialization the related entities are not written into the stream (see
			// GetObjectData), so there is nothing to read back here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_ppmAttributeLookup = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookup!=null)
				{
					// Event subscriptions do not survive serialization, so the AfterSave handler
					// is attached again to each restored related entity.
					_ppmAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesInventory = (VesInventoryEntity)info.GetValue("_vesInventory", typeof(VesInventoryEntity));
				if(_vesInventory!=null)
				{
					_vesInventory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs after both related entities are restored, so the fixup sees the complete
				// graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		/// <summary> Performs the desync setup when a FK field is changed.</summary>
		/// <param name="fieldIndex">The fieldindex which is changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A change to the MlaId or VivId foreign key field detaches the matching related
			// entity, since it no longer matches the key. The related entity is told, but the FK
			// field is not reset because it already holds the new value.
			switch((PpmAlternativePartNumberFieldIndex)fieldIndex)
			{
				case PpmAlternativePartNumberFieldIndex.MlaId:
					DesetupSyncPpmAttributeLookup(true, false);
					break;
				case PpmAlternativePartNumberFieldIndex.VivId:
					DesetupSyncVesInventory(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PpmAttributeLookup":
					this.PpmAttributeLookup = (PpmAttributeLookupEntity)entity;
					break;
				case "VesInventory":
					this.VesInventory = (VesInventoryEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations the passed in field has. If the passed in field doesn't exist it will return an empty list</summary>
		/// <param name="fieldName">Fieldname to testfor</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return PpmAlternativePartNumberEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations the passed in field has. If the passed in field doesn't exist it will return an empty list</summary>
		/// <param name="fieldName">Fieldname to testfor</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			// An unknown field name gives an empty collection rather than an exception.
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					toReturn.Add(PpmAlternativePartNumberEntity.Relations.PpmAttributeLookupEntityUsingMlaId);
					break;
				case "VesInventory":
					toReturn.Add(PpmAlternativePartNumberEntity.Relations.VesInventoryEntityUsingVivId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks the one way relations set and determines if this entity is self referencing.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					SetupSyncPpmAttributeLookup(relatedEntity);
					break;
				case "VesInventory":
					SetupSyncVesInventory(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property. Reverses the actions taken by SetRelatedEntityProperty().</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					// Here the related side starts the unset, so it is not signalled back (which
					// would loop) and the FK field is reset so it no longer points at the removed
					// entity.
					DesetupSyncPpmAttributeLookup(false, true);
					break;
				case "VesInventory":
					DesetupSyncVesInventory(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a List of all entity references stored in field of fieldname. If a field is specified which doesn't representing an entity reference or a collection of entity references, it will throw a NotSupportedException. </summary>
		/// <returns>Empty list if no reference are found, or a list with 1 or more references to IEntity2 instances</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity has no entities that depend on it, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a List of all entity references stored in field of fieldname. If a field is specified which doesn't representing an entity reference or a collection of entity references, it will throw a NotSupportedException. </summary>
		/// <returns>Empty list if no reference are found, or a list with 1 or more references to IEntity2 instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only entities that are actually set are listed. Both sides are on the primary-key
			// side of the relation, so they are saved before this entity.
			if(_ppmAttributeLookup!=null)
			{
				toReturn.Add(_ppmAttributeLookup);
			}
			if(_vesInventory!=null)
			{
				toReturn.Add(_vesInventory);
			}
			return toReturn;
		}

		/// <summary>Gets a List of all EntityCollections residing as member variables in this instance.</summary>
		/// <returns>List with zero or more IEntityCollection2 objects</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Each field gets its own empty dictionary; no field has custom properties, but the
			// key has to exist so lookups by field name succeed.
			_fieldsCustomProperties.Add("ApnDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApnId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApnUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApnUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApnValue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivId", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmAlternativePartNumberRelations.PpmAttributeLookupEntityUsingMlaIdStatic, true, signalRelatedEntity, "PpmAlternativePartNumbers", resetFKFields, new int[] { (int)PpmAlternativePartNumberFieldIndex.MlaId } );		
			_ppmAttributeLookup = null;
		}		
		
		/// <summary> setups the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookup(IEntityCore relatedEntity)
		{
			// Assigning the entity that is already set does nothing; without this check the sync
			// would be torn down and built again, and the FK field reset on the way.
			if(_ppmAttributeLookup!=relatedEntity)
			{			
				// The old entity is detached and its FK field reset before the new one is set up,
				// so the FK only ever reflects the entity now held.
				DesetupSyncPpmAttributeLookup(true, true);
				_ppmAttributeLookup = (PpmAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmAlternativePartNumberRelations.PpmAttributeLookupEntityUsingMlaIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are propagated by the syncing logic for PpmAttributeLookup</summary>
		/// <param name="sender">sending object</param>
		/// <param name="e">The event parameters</param>
		private void OnPpmAttributeLookupPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary> Removes the sync logic for member _vesInventory</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesInventory(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesInventory, new PropertyChangedEventHandler( OnVesInventoryPropertyChanged ), "VesInventory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmAlternativePartNumberRelations.VesInventoryEntityUsingVivIdStatic, true, signalRelatedEntity, "PpmAlternativePartNumbers", resetFKFields, new int[] { (int)PpmAlternativePartNumberFieldIndex.VivId } );		
			_vesInventory = null;
		}		
		
		/// <summary> setups the sync logic for member _vesInventory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesInventory(IEntityCore relatedEntity)
		{
			// The same rule as for PpmAttributeLookup: setting the current entity again leaves the
			// sync untouched.
			if(_vesInventory!=relatedEntity)
			{			
				// Detaches the old VesInventory and resets VivId before the new entity takes over.
				DesetupSyncVesInventory(true, true);
				_vesInventory = (VesInventoryEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesInventory, new PropertyChangedEventHandler( OnVesInventoryPropertyChanged ), "VesInventory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmAlternativePartNumberRelations.VesInventoryEntityUsingVivIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are propagated by the syncing logic for VesInventory</summary>
		/// <param name="sender">sending object</param>
		/// <param name="e">The event parameters</param>
		private void OnVesInventoryPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PpmAlternativePartNumberEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields are used as they are; otherwise a fresh set is created, which makes
			// the entity new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}


		/// <summary> Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PpmAlternativePartNumberEntityFactory));
		}
		#region Serialization Routines
		/// <summary>Gets the info.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so the
				// graph that is sent does not drag them along with the delete.
				info.AddValue("_ppmAttributeLookup", (!this.MarkedForDeletion?_ppmAttributeLookup:null));
				info.AddValue("_vesInventory", (!this.MarkedForDeletion?_vesInventory:null));
			}
			base.GetObjectData(info, context);
		}
		/// <summary>Gets all relations of this entity, including those set in the relation functions (if not overridden), though it doesn't include the recursive relations</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PpmAlternativePartNumberRelations().GetAllRelations();
		}


		/// <summary>Gets the relation information for the related entity of the specified relation (relationid matches). If the related entity is the Primary Key part, relationInfo.IsPkSide is set to true.</summary>
		/// <returns>a sealed IRelationPredicateBucket instance filled with information about the relation between the entity mapped on this instance and the entity targeted by the relation if the relation matches an entity relation. If no related fields were found, an empty bucket is returned</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The filter uses the current MlaId, so it finds the lookup row this entity points at;
			// when MlaId is null, the predicate compares against null.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaId));

			return toReturn;
		}


		/// <summary>Gets the relation information for the related entity of the specified relation (relationid matches). If the related entity is the Primary Key part, relationInfo.IsPkSide is set to true.</summary>
		/// <returns>a sealed IRelationPredicateBucket instance filled with information about the relation between the entity mapped on this instance and the entity targeted by the relation if the relation matches an entity relation. If no related fields were found, an empty bucket is returned</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesInventory()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The filter uses the current VivId, with the same behaviour when it is null.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesInventoryFields.VivId, null, ComparisonOperator.Equal, this.VivId));

			return toReturn;
		}


		/// <summary>Determines whether this instance has populated member entity collections or not. </summary>
		/// <returns>
		/// 	<br/>true: this instance has one or more populated member collections
		/// 	<br/>false: this instance either has no member collections or it has some initialized member collections which are populated.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}


		/// <summary>Adds the member entity collections to the queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Gets the member entity collections from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Creates the member collections queue from the entity passed in, of the type of the entity passed in, according to the SQL specification in the 'from' specified.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}



		/// <summary>Creates a dictionary with the related data available in this object graph.</summary>
		/// <remarks>Only related entities are added to the dictionary which are in a specific relation with this entity and with each other, so all entities added are part of a single related chain.</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Both keys are always present, with null values when nothing is related.
			toReturn.Add("PpmAttributeLookup", _ppmAttributeLookup);
			toReturn.Add("VesInventory", _vesInventory);
			return toReturn;
		}

		#endregion


		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static PpmAlternativePartNumberRelations Relations
		{
			// A new relations object is built on each access.
			get { return new PpmAlternativePartNumberRelations(); }
		}

		#region Custom Property Hashtable Setup
		/// <summary> Gets the custom properties for this entity type</summary>
		/// <returns>A dictionary with field name as the key and custom property collection as value</returns>
		public static new global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Gets the custom properties for a field in this entity type</summary>
		/// <returns>The custom properties list for this field</returns>
		public static new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		#endregion
	

		#region Included Code

		#endregion
		/// <summary>Gets the prefetch path for the navigator with one of the passed in enum value named PpmAttributeLookup</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup
		{
			get
			{
				// The [0] index relies on GetRelationsForField returning exactly one relation for
				// this name; the relation is many-to-one from this entity to the lookup.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAlternativePartNumberEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne));}
		}

		/// <summary>Gets the prefetch path for the navigator with one of the passed in enum value named VesInventory</summary>
		public static IPrefetchPathElement2 PrefetchPathVesInventory
		{
			get
			{
				// It relies in the same way on exactly one relation for VesInventory.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesInventoryEntityFactory))), (IEntityRelation)GetRelationsForField("VesInventory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAlternativePartNumberEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryEntity, 0, null, null, null, null, "VesInventory", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne));}
		}

		#region Custom Property Hashtable Setup
		/// <summary> Gets the custom properties for this entityType type.</summary>
		/// <returns>A Dictionary with string as key and string as value, containing custom properties.</returns>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore] 
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return PpmAlternativePartNumberEntity.CustomProperties;}  }
		
		/// <summary> Gets the custom properties for the passed in field name, for this entityType type.</summary>
		/// <returns>A Dictionary with string as key and string as value, containing custom properties</returns>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore] 
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return PpmAlternativePartNumberEntity.FieldsCustomProperties;}  }
		#endregion

		
		#region Custom Attributes
		/// <summary> The ApnDeleted property of the Entity PpmAlternativePartNumber<br/><br/></summary>
		public virtual global::System.Nullable<System.Boolean> ApnDeleted
		{
			get { return (global::System.Nullable<System.Boolean>)GetValue((int)PpmAlternativePartNumberFieldIndex.ApnDeleted, false); }
			set	{ SetValue((int)PpmAlternativePartNumberFieldIndex.ApnDeleted, value); }
		}
		/// <summary> The ApnId property of the Entity PpmAlternativePartNumber<br/><br/></summary>
		public virtual System.String ApnId
		{
			get { return (System.String)GetValue((int)PpmAlternativePartNumberFieldIndex.ApnId, true); }
			set	{ SetValue((int)PpmAlternativePartNumberFieldIndex.ApnId, value); }
		}
		/// <summary> The ApnUpdatedBy property of the Entity PpmAlternativePartNumber<br/><br/></summary>
		public virtual System.String ApnUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmAlternativePartNumberFieldIndex.ApnUpdatedBy, true); }
			set	{ SetValue((int)PpmAlternativePartNumberFieldIndex.ApnUpdatedBy, value); }
		}
		/// <summary> The ApnUpdatedOn property of the Entity PpmAlternativePartNumber<br/><br/></summary>
		public virtual System.DateTime ApnUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PpmAlternativePartNumberFieldIndex.ApnUpdatedOn, true); }
			set	{ SetValue((int)PpmAlternativePartNumberFieldIndex.ApnUpdatedOn, value); }
		}
		/// <summary> The ApnValue property of the Entity PpmAlternativePartNumber<br/><br/></summary>
		public virtual System.String ApnValue
		{
			get { return (System.String)GetValue((int)PpmAlternativePartNumberFieldIndex.ApnValue, true); }
			set	{ SetValue((int)PpmAlternativePartNumberFieldIndex.ApnValue, value); }
		}
		/// <summary> The MlaId property of the Entity PpmAlternativePartNumber<br/><br/></summary>
		public virtual System.String MlaId
		{
			get { return (System.String)GetValue((int)PpmAlternativePartNumberFieldIndex.MlaId, true); }
			set	{ SetValue((int)PpmAlternativePartNumberFieldIndex.MlaId, value); }
		}
		/// <summary> The Rowguid property of the Entity PpmAlternativePartNumber<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PpmAlternativePartNumberFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PpmAlternativePartNumberFieldIndex.Rowguid, value); }
		}
		/// <summary> The VivId property of the Entity PpmAlternativePartNumber<br/><br/></summary>
		public virtual System.String VivId
		{
			get { return (System.String)GetValue((int)PpmAlternativePartNumberFieldIndex.VivId, true); }
			set	{ SetValue((int)PpmAlternativePartNumberFieldIndex.VivId, value); }
		}
		#endregion
		
		#region Custom Attributes

		/// <summary> Gets / sets related entity of type 'PpmAttributeLookupEntity' which has to be handled outside of the regular graph.<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public  virtual PpmAttributeLookupEntity PpmAttributeLookup
		{
			get { return _ppmAttributeLookup; }
			// During deserialization the sync is set up directly, without the navigator logic that
			// would signal the other side while the graph is still half built.
			set { if(base.IsDeserializing)
						{ this.SetupSyncPpmAttributeLookup(value);	}
						else
						{
						SetSingleRelatedEntityNavigator(value, "PpmAlternativePartNumbers", "PpmAttributeLookup", _ppmAttributeLookup, true); } }
		}

		/// <summary> Gets / sets related entity of type 'VesInventoryEntity' which has to be handled outside of the regular graph.<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public  virtual VesInventoryEntity VesInventory
		{
			get { return _vesInventory; }
			// The same deserialization shortcut as for PpmAttributeLookup.
			set { if(base.IsDeserializing)
						{ this.SetupSyncVesInventory(value);	}
						else
						{
						SetSingleRelatedEntityNavigator(value, "PpmAlternativePartNumbers", "VesInventory", _vesInventory, true); } }
		}
		#endregion

		#region LLBLGen Pro-->ORM Mapping Info
		/// <summary> Gets the type of the hierarchy this entity is in. LLBLGen Pro 'Hierarchies' are created when an inheritance mapping is defined on the catalog which has been selected in the O/R mapper. This property should not be used to retrieve subtype instances in the context of the framework. Use the IsSubType Property to check whether the current instance is part of a hierarchy and then use the SubType property to retrieve an instance properly typed as the subtype.
		/// </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary> Determines whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		
		/// <summary> Gets the type of this entity instance as an int, represented by an enum. This property should be used in infrastructure code only, never in user code. </summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue{ get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAlternativePartNumberEntity; } }
		#endregion

		#region Custom Code


		/// <summary> Called at the end of the constructor of this Entity Class</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#region DataErrorInfo members
		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only on a real change, so assigning the same value twice
				// raises it once.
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

		public bool ValidateThis()
		{
			// Each rule returns an error message, or null or empty when it passes. A rule that
			// passes does not clear an error left by an earlier run, so errors stay until they are
			// removed some other way.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					// Raising the change notification makes bound UI re-read the error for that
					// field.
					OnPropertyChanged(rule.Key);
				}
			}
			// The entity counts as valid when no field holds an error, whether the error came from
			// these rules or from elsewhere.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}
		#endregion
		/// <summary>
		/// Fields are picked by name suffix, not by a fixed list, so any field whose name ends in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. For this entity only
		/// ApnUpdatedBy and ApnUpdatedOn match.
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are stamped only for a new entity, so an update never overwrites
				// who created the row or when.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the field is left as it was rather
						// than being cleared. The user is fetched again for every matching field.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC, and each field gets its own
						// call, so two stamped fields can differ by a few ticks.
						this.Fields[fieldName].CurrentValue = System.DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = System.DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }
		/// <summary>
		/// The order here matters: audit fields are filled first so validation sees the values that
		/// will be written, validation runs before any key is generated so an invalid entity never
		/// consumes a key, and a failed validation throws, which aborts the save.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// A null-free bool compare: auditing runs unless ByPassAutoAuditing is set to true. A
			// caller that sets it keeps whatever ApnUpdatedBy and ApnUpdatedOn values it assigned
			// itself.
			if (ByPassAutoAuditing != true)
			{
				SetAuditFields();
			}
			// ValidateThis also counts errors already held in DataErrorInfoErrorsPerField, so an
			// error set through SetRelatedEntityFieldError or elsewhere blocks the save even when
			// every rule passes.
			if (!ValidateThis())
			{
				// Every field error goes on its own line after the fixed lead-in, so for two
				// errors the message ends with the lead-in, a newline, then newline plus first
				// error and newline plus second error.
				StringBuilder messages = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						messages.Append(Environment.NewLine);
						messages.Append(error.Value);
					}
				}
				// The exception carries this entity, so a handler can read the per-field errors
				// from it instead of parsing the message.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + messages.ToString(), this);
			}

			// PrimaryKey
			if (IsNew)
			{
				// A key is generated only when all four conditions hold: the entity is new, the
				// key is a single field, that field is a string, and no value has been assigned
				// yet. Any value set before the save, including an empty string, is kept as it is.
				if (PrimaryKeyFields.Count == 1) // Single primary key
				{
					if (PrimaryKeyFields[0].DataType == typeof(String))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator itself decides whether this entity uses the standard
							// identifier. When it declines, the key stays null and the save
							// continues without a generated key.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion
		

		#region Included Code

		#endregion



		public static class MemberNames
		{
			public static readonly string PpmAttributeLookup = "PpmAttributeLookup";
			public static readonly string VesInventory = "VesInventory";
		}
	}
}
