using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'MocSpecificAttribute'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class MocSpecificAttributeEntity : CommonEntityBase
	{
		private MocAttributeLookupEntity _mocAttributeLookup;
		private SecSubModuleEntity _secSubModule;
		private VesselEntity _vessel;
		/// <summary>
		/// Shared by all instances and filled once by the static constructor; no field has custom
		/// properties, so every inner dictionary is empty.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		bool _isValid = false;

		#region Static Constructor

		static MocSpecificAttributeEntity()
		{
			// Must run before any instance or static property is used, since CustomProperties and
			// FieldsCustomProperties return these dictionaries as they are.
			SetupCustomPropertyHashtables();
		}

		#endregion

		/// <summary>
		/// Keyed by field name; each rule returns an error message or null/empty when the field is
		/// valid. The dictionary starts empty and is filled by code outside this class.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> CTor</summary>
		public MocSpecificAttributeEntity()
			: base("MocSpecificAttributeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public MocSpecificAttributeEntity(IEntityFields2 fields)
			: base("MocSpecificAttributeEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this MocSpecificAttributeEntity</param>
		public MocSpecificAttributeEntity(IValidator validator)
			: base("MocSpecificAttributeEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary> CTor</summary>
		/// <param name="msaId">PK value for MocSpecificAttribute which data should be fetched into this MocSpecificAttribute object</param>
		public MocSpecificAttributeEntity(System.String msaId):base("MocSpecificAttributeEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only marks which row to fetch; the constructor does not load data
			// itself.
			this.MsaId = msaId;
		}

		/// <summary> CTor</summary>
		/// <param name="msaId">PK value for MocSpecificAttribute which data should be fetched into this MocSpecificAttribute object</param>
		/// <param name="validator">The custom validator object for this MocSpecificAttributeEntity</param>
		public MocSpecificAttributeEntity(System.String msaId, IValidator validator):base("MocSpecificAttributeEntity")
		{
			InitClassEmpty(validator, null);
			this.MsaId = msaId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected MocSpecificAttributeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initialisers do not run on the deserialization path, so the rule dictionary
			// must be created here or ValidateThis would fail with a null reference.
			_validationRules = new Dictionary<string, Func<string>>();

			// With Fast optimisation the related entities are not written by GetObjectData, so
			// nothing is read back and no event handlers are rewired.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._mocAttributeLookup = (MocAttributeLookupEntity)info.GetValue("_mocAttributeLookup", typeof(MocAttributeLookupEntity));
				if(this._mocAttributeLookup!=null)
				{
					// Rehooks the AfterSave notification that the normal setup path would have
					// attached; without it, changes in the related entity after a save would not
					// flow back into this entity's FK.
					this._mocAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._secSubModule = (SecSubModuleEntity)info.GetValue("_secSubModule", typeof(SecSubModuleEntity));
				if(this._secSubModule!=null)
				{
					this._secSubModule.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(this._vessel!=null)
				{
					this._vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Must run after all related entities are restored, because it fixes up references
				// between the deserialized objects.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changes value.</summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A direct change to an FK value breaks the link to the matching related object so the
			// navigator cannot disagree with the new key. The related side is signalled, but the
			// FK is not reset, because it holds the new value.
			switch((MocSpecificAttributeFieldIndex)fieldIndex)
			{
				case MocSpecificAttributeFieldIndex.MoaId:
					DesetupSyncMocAttributeLookup(true, false);
					break;
				case MocSpecificAttributeFieldIndex.SsmId:
					DesetupSyncSecSubModule(true, false);
					break;
				case MocSpecificAttributeFieldIndex.VesId:
					DesetupSyncVessel(true, false);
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
				case "MocAttributeLookup":
					this.MocAttributeLookup = (MocAttributeLookupEntity)entity;
					break;
				case "SecSubModule":
					this.SecSubModule = (SecSubModuleEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for field with the name specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with all relations the field with the name specified is involved in, in which it has the role as FK</returns>
		/// <remarks>fieldName will be converted to a type-safe enum value, retrieved via a call to GetEnumValue</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations collection for field with the name specified. Static.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with all relations the field with the name specified is involved in, in which it has the role as FK</returns>
		/// <remarks>fieldName will be converted to a type-safe enum value, retrieved via a call to GetEnumValue</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			// Unknown field names return an empty collection instead of throwing.
			switch(fieldName)
			{
				case "MocAttributeLookup":
					toReturn.Add(Relations.MocAttributeLookupEntityUsingMoaId);
					break;
				case "SecSubModule":
					toReturn.Add(Relations.SecSubModuleEntityUsingSsmId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary> Checks one way relations for the propertyname specified, at least once. If one doesn't exist, returns false</summary>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations exist here, so the count stays 0 and the result comes from the
			// base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// A null property name asks whether any one-way relation exists.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <remarks>The parameter fieldname will be converted to a type-safe value by a call to GetEnumValue of the enum with type BelongsToTypeOfField.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "MocAttributeLookup":
					SetupSyncMocAttributeLookup(relatedEntity);
					break;
				case "SecSubModule":
					SetupSyncSecSubModule(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
			}
		}

		
		/// <summary>Unsets the related entity property of the type specified with the fieldname specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will remove an event handler</param>
		/// <remarks>The parameter fieldname will be converted to a type-safe value by a call to GetEnumValue of the enum with type BelongsToTypeOfField.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "MocAttributeLookup":
					// Unset is called by the related side, which has already dropped this entity,
					// so it is not signalled back; the FK field is reset because the link is gone.
					DesetupSyncMocAttributeLookup(false, true);
					break;
				case "SecSubModule":
					DesetupSyncSecSubModule(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Collects all IEntity objects which directly depend on this entity. (so entities where this entity has a relation with and that one is the 'parent'). Not recursive, because we only need to marked these objects for delete, which causes the delete
		/// action to recursive anyway.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity, so deleting it cascades to nothing.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
				
		/// <summary>Collects all IEntity objects which are depended on by this entity. (so entities where this entity has a relation with and that one is the 'dependent entity') Not recursive, because we only need to save these entities before we save this entity
		/// because they're required.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// These entities are saved before this one, since this row holds their keys. A null
			// navigator is skipped and the FK value as set is used.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_mocAttributeLookup!=null)
			{
				toReturn.Add(_mocAttributeLookup);
			}
			if(_secSubModule!=null)
			{
				toReturn.Add(_secSubModule);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}
		
		/// <summary>Collects all member collections which are generally non-recursive, this means to collect all collections on this entity, related to this entity. These are all collections
		/// in this entity, except self referencing collections.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary> Adds the related entities of this entity to the serialization data</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is not serialized while this entity is marked for deletion, so
				// the deserialized copy comes back without that link.
				info.AddValue("_mocAttributeLookup", (!this.MarkedForDeletion?_mocAttributeLookup:null));
				info.AddValue("_secSubModule", (!this.MarkedForDeletion?_secSubModule:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}

			base.GetObjectData(info, context);
		}

		/// <summary> Returns all relations of this entity</summary>
		/// <returns>List with IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new MocSpecificAttributeRelations().GetAllRelations();
		}

		/// <summary>Gets the related RelationInfo for the property with the specified name</summary>
		/// <returns></returns>
		/// <remarks>Used for adding filters/excludes to predicatebuckets, bucket filter generation, other-side manipulation of relations etc.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoMocAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on this entity's MoaId; when MoaId is null the predicate compares with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)MocAttributeLookupFields.MoaId, null, ComparisonOperator.Equal, this.MoaId));
			return bucket;
		}				
		/// <summary>Gets the related RelationInfo for the property with the specified name</summary>
		/// <returns></returns>
		/// <remarks>Used for adding filters/excludes to predicatebuckets, bucket filter generation, other-side manipulation of relations etc.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoSecSubModule()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)SecSubModuleFields.SsmId, null, ComparisonOperator.Equal, this.SsmId));
			return bucket;
		}				
		/// <summary>Gets the related RelationInfo for the property with the specified name</summary>
		/// <returns></returns>
		/// <remarks>Used for adding filters/excludes to predicatebuckets, bucket filter generation, other-side manipulation of relations etc.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}				

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(MocSpecificAttributeEntityFactory));
		}
		/// <summary>Adds the member collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if at least one member entity collection is populated (has an instance which represents a row in the db) or required on new. otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates member entity collection queue with all to-be-deleted entities filled with the entities in the passed in queues respectively.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets all related data objects, stored in related private members</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("MocAttributeLookup", _mocAttributeLookup);
			toReturn.Add("SecSubModule", _secSubModule);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}
	
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field name must appear exactly once, because a duplicate Add throws and would
			// fail the static constructor, making the type unusable.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MoaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MoaIdStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModCompany", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModCrewName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModIdentityNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModPosition", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MsaComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MsaCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MsaCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MsaDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MsaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MsaRefId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MsaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MsaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MsaValueBit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MsaValueDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MsaValueInt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MsaValueText", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SsmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		
		/// <summary> Removes the sync logic for member _mocAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncMocAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_mocAttributeLookup, new PropertyChangedEventHandler(OnMocAttributeLookupPropertyChanged), "MocAttributeLookup", StaticMocSpecificAttributeRelations.MocAttributeLookupEntityUsingMoaIdStatic, true, signalRelatedEntity, "MocSpecificAttributes", resetFKFields, new int[] { (int)MocSpecificAttributeFieldIndex.MoaId } );
			_mocAttributeLookup = null;
		}

		/// <summary> setups the sync logic for member _mocAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMocAttributeLookup(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, which avoids unhooking and rehooking
			// events and resetting the FK.
			if(_mocAttributeLookup==relatedEntity)
			{
				return;
			}
			// The old related entity is detached and the FK is reset before the new one is
			// attached; the new entity's key is then copied into the FK by the setup call.
			DesetupSyncMocAttributeLookup(true, true);
			_mocAttributeLookup = (MocAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_mocAttributeLookup, new PropertyChangedEventHandler(OnMocAttributeLookupPropertyChanged), "MocAttributeLookup", StaticMocSpecificAttributeRelations.MocAttributeLookupEntityUsingMoaIdStatic, true, new string[] {  } );
		}

		/// <summary>Event handler for property changed events in related entity MocAttributeLookup</summary>
		private void OnMocAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _secSubModule</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncSecSubModule(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_secSubModule, new PropertyChangedEventHandler(OnSecSubModulePropertyChanged), "SecSubModule", StaticMocSpecificAttributeRelations.SecSubModuleEntityUsingSsmIdStatic, true, signalRelatedEntity, "MocSpecificAttributes", resetFKFields, new int[] { (int)MocSpecificAttributeFieldIndex.SsmId } );
			_secSubModule = null;
		}

		/// <summary> setups the sync logic for member _secSubModule</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSecSubModule(IEntityCore relatedEntity)
		{
			if(_secSubModule==relatedEntity)
			{
				return;
			}
			DesetupSyncSecSubModule(true, true);
			_secSubModule = (SecSubModuleEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_secSubModule, new PropertyChangedEventHandler(OnSecSubModulePropertyChanged), "SecSubModule", StaticMocSpecificAttributeRelations.SecSubModuleEntityUsingSsmIdStatic, true, new string[] {  } );
		}

		/// <summary>Event handler for property changed events in related entity SecSubModule</summary>
		private void OnSecSubModulePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", StaticMocSpecificAttributeRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "MocSpecificAttributes", resetFKFields, new int[] { (int)MocSpecificAttributeFieldIndex.VesId } );
			_vessel = null;
		}

		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel==relatedEntity)
			{
				return;
			}
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", StaticMocSpecificAttributeRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
		}

		/// <summary>Event handler for property changed events in related entity Vessel</summary>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Initializes all class members, sets the Validator to the specified validator and sets the fields object using the fields
		/// parameter. Doesn't initialize any collection.
		/// </summary>
		/// <param name="validator">Validator object to set.</param>
		/// <param name="fields">Fields object to set</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields object is passed, a fresh one is created; a supplied one is used as
			// is, not copied.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialised after Fields and Validator are set, so dependency injection
			// can see both.
			InitClassMembers();
			OnInitialized();
		}
		
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static MocSpecificAttributeRelations Relations
		{
			// A new relations object is built on each access, so callers must not expect the same
			// instance twice.
			get	{ return new MocSpecificAttributeRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MocAttributeLookup' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathMocAttributeLookup
		{
			// The relation is taken as element 0 of GetRelationsForField, so the field name here
			// must match a case in that switch or the index throws.
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(MocAttributeLookupEntityFactory)))), (IEntityRelation)GetRelationsForField("MocAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocSpecificAttributeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocAttributeLookupEntity, 0, null, null, null, null, "MocAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'SecSubModule' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathSecSubModule
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SecSubModuleEntityFactory)))), (IEntityRelation)GetRelationsForField("SecSubModule")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocSpecificAttributeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SecSubModuleEntity, 0, null, null, null, null, "SecSubModule", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vessel' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory)))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocSpecificAttributeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns the custom properties defined for this entity type</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		
		/// <summary>Returns the custom properties defined for all fields for this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Returns the custom properties defined for all fields for this entity type</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The MoaId property of the Entity MocSpecificAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOC_SPECIFIC_ATTRIBUTES"."MOA_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String MoaId
		{
			get { return (System.String)GetValue((int)MocSpecificAttributeFieldIndex.MoaId, true); }
			set	{ SetValue((int)MocSpecificAttributeFieldIndex.MoaId, value); }
		}
		/// <summary> The MoaIdStatus property of the Entity MocSpecificAttribute<br/><br/></summary>
		public virtual System.String MoaIdStatus
		{
			get { return (System.String)GetValue((int)MocSpecificAttributeFieldIndex.MoaIdStatus, true); }
			set	{ SetValue((int)MocSpecificAttributeFieldIndex.MoaIdStatus, value); }
		}
		/// <summary> The ModCompany property of the Entity MocSpecificAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOC_SPECIFIC_ATTRIBUTES"."MOA_COMPANY".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 128.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ModCompany
		{
			get { return (System.String)GetValue((int)MocSpecificAttributeFieldIndex.ModCompany, true); }
			set	{ SetValue((int)MocSpecificAttributeFieldIndex.ModCompany, value); }
		}
		/// <summary> The ModCrewName property of the Entity MocSpecificAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOC_SPECIFIC_ATTRIBUTES"."MOA_CREW_NAME".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 128.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ModCrewName
		{
			get { return (System.String)GetValue((int)MocSpecificAttributeFieldIndex.ModCrewName, true); }
			set	{ SetValue((int)MocSpecificAttributeFieldIndex.ModCrewName, value); }
		}
		/// <summary> The ModIdentityNo property of the Entity MocSpecificAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOC_SPECIFIC_ATTRIBUTES"."MOA_IDENTITY_NO".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 128.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ModIdentityNo
		{
			get { return (System.String)GetValue((int)MocSpecificAttributeFieldIndex.ModIdentityNo, true); }
			set	{ SetValue((int)MocSpecificAttributeFieldIndex.ModIdentityNo, value); }
		}
		/// <summary> The ModPosition property of the Entity MocSpecificAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOC_SPECIFIC_ATTRIBUTES"."MOA_POSITION".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 128.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ModPosition
		{
			get { return (System.String)GetValue((int)MocSpecificAttributeFieldIndex.ModPosition, true); }
			set	{ SetValue((int)MocSpecificAttributeFieldIndex.ModPosition, value); }
		}
		/// <summary> The MsaComments property of the Entity MocSpecificAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOC_SPECIFIC_ATTRIBUTES"."MSA_COMMENTS".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 512.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MsaComments
		{
			get { return (System.String)GetValue((int)MocSpecificAttributeFieldIndex.MsaComments, true); }
			set	{ SetValue((int)MocSpecificAttributeFieldIndex.MsaComments, value); }
		}
		/// <summary> The MsaCreatedBy property of the Entity MocSpecificAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOC_SPECIFIC_ATTRIBUTES"."MSA_CREATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String MsaCreatedBy
		{
			get { return (System.String)GetValue((int)MocSpecificAttributeFieldIndex.MsaCreatedBy, true); }
			set	{ SetValue((int)MocSpecificAttributeFieldIndex.MsaCreatedBy, value); }
		}
		/// <summary> The MsaCreatedOn property of the Entity MocSpecificAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOC_SPECIFIC_ATTRIBUTES"."MSA_CREATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime MsaCreatedOn
		{
			// A non-nullable DateTime reads as a default value until set; OnBeforeEntitySave
			// stamps it on new entities unless auditing is bypassed.
			get { return (System.DateTime)GetValue((int)MocSpecificAttributeFieldIndex.MsaCreatedOn, true); }
			set	{ SetValue((int)MocSpecificAttributeFieldIndex.MsaCreatedOn, value); }
		}
		/// <summary> The MsaDeleted property of the Entity MocSpecificAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOC_SPECIFIC_ATTRIBUTES"."MSA_DELETED".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean MsaDeleted
		{
			get { return (System.Boolean)GetValue((int)MocSpecificAttributeFieldIndex.MsaDeleted, true); }
			set	{ SetValue((int)MocSpecificAttributeFieldIndex.MsaDeleted, value); }
		}
		/// <summary> The MsaId property of the Entity MocSpecificAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOC_SPECIFIC_ATTRIBUTES"."MSA_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String MsaId
		{
			get { return (System.String)GetValue((int)MocSpecificAttributeFieldIndex.MsaId, true); }
			set	{ SetValue((int)MocSpecificAttributeFieldIndex.MsaId, value); }
		}
		/// <summary> The MsaRefId property of the Entity MocSpecificAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOC_SPECIFIC_ATTRIBUTES"."MSA_REF_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String MsaRefId
		{
			get { return (System.String)GetValue((int)MocSpecificAttributeFieldIndex.MsaRefId, true); }
			set	{ SetValue((int)MocSpecificAttributeFieldIndex.MsaRefId, value); }
		}
		/// <summary> The MsaUpdatedBy property of the Entity MocSpecificAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOC_SPECIFIC_ATTRIBUTES"."MSA_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String MsaUpdatedBy
		{
			get { return (System.String)GetValue((int)MocSpecificAttributeFieldIndex.MsaUpdatedBy, true); }
			set	{ SetValue((int)MocSpecificAttributeFieldIndex.MsaUpdatedBy, value); }
		}
		/// <summary> The MsaUpdatedOn property of the Entity MocSpecificAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOC_SPECIFIC_ATTRIBUTES"."MSA_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime MsaUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)MocSpecificAttributeFieldIndex.MsaUpdatedOn, true); }
			set	{ SetValue((int)MocSpecificAttributeFieldIndex.MsaUpdatedOn, value); }
		}
		/// <summary> The MsaValueBit property of the Entity MocSpecificAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOC_SPECIFIC_ATTRIBUTES"."MSA_VALUE_BIT".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> MsaValueBit
		{
			// The nullable value columns are read with false for the second argument so a null
			// column comes back as null instead of a default value.
			get { return (System.Nullable<System.Boolean>)GetValue((int)MocSpecificAttributeFieldIndex.MsaValueBit, false); }
			set	{ SetValue((int)MocSpecificAttributeFieldIndex.MsaValueBit, value); }
		}
		/// <summary> The MsaValueDate property of the Entity MocSpecificAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOC_SPECIFIC_ATTRIBUTES"."MSA_VALUE_DATE".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> MsaValueDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)MocSpecificAttributeFieldIndex.MsaValueDate, false); }
			set	{ SetValue((int)MocSpecificAttributeFieldIndex.MsaValueDate, value); }
		}
		/// <summary> The MsaValueInt property of the Entity MocSpecificAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOC_SPECIFIC_ATTRIBUTES"."MSA_VALUE_INT".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> MsaValueInt
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)MocSpecificAttributeFieldIndex.MsaValueInt, false); }
			set	{ SetValue((int)MocSpecificAttributeFieldIndex.MsaValueInt, value); }
		}
		/// <summary> The MsaValueText property of the Entity MocSpecificAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOC_SPECIFIC_ATTRIBUTES"."MSA_VALUE_TEXT".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 512.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MsaValueText
		{
			get { return (System.String)GetValue((int)MocSpecificAttributeFieldIndex.MsaValueText, true); }
			set	{ SetValue((int)MocSpecificAttributeFieldIndex.MsaValueText, value); }
		}
		/// <summary> The Rowguid property of the Entity MocSpecificAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOC_SPECIFIC_ATTRIBUTES"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)MocSpecificAttributeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)MocSpecificAttributeFieldIndex.Rowguid, value); }
		}
		/// <summary> The SsmId property of the Entity MocSpecificAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOC_SPECIFIC_ATTRIBUTES"."SSM_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String SsmId
		{
			get { return (System.String)GetValue((int)MocSpecificAttributeFieldIndex.SsmId, true); }
			set	{ SetValue((int)MocSpecificAttributeFieldIndex.SsmId, value); }
		}
		/// <summary> The VesId property of the Entity MocSpecificAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOC_SPECIFIC_ATTRIBUTES"."VES_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)MocSpecificAttributeFieldIndex.VesId, true); }
			set	{ SetValue((int)MocSpecificAttributeFieldIndex.VesId, value); }
		}

		/// <summary> Gets / sets related entity of type 'MocAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual MocAttributeLookupEntity MocAttributeLookup
		{
			get { return _mocAttributeLookup; }
			set
			{
				// During deserialization the navigator must not notify the other side, since that
				// side may not be fully restored yet, so sync is set up directly.
				if(this.IsDeserializing)
				{
					SetupSyncMocAttributeLookup(value);
				}
				else
				{
					// Outside deserialization this also adds or removes this entity in the related
					// entity's MocSpecificAttributes collection, keeping both sides consistent.
					SetSingleRelatedEntityNavigator(value, "MocSpecificAttributes", "MocAttributeLookup", _mocAttributeLookup, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'SecSubModuleEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual SecSubModuleEntity SecSubModule
		{
			get { return _secSubModule; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncSecSubModule(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MocSpecificAttributes", "SecSubModule", _secSubModule, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MocSpecificAttributes", "Vessel", _vessel, true); 
				}
			}
		}

		/// <summary>Gets the type of the inheritance hierarchy this entity is in.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }	}

		/// <summary>Gets a value indicating whether this entity is a subtype.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Returns the EntityType value of this entity.</summary>
		/// <returns>Value of type EvraTo.DataServices.ShipSure.DAL.EntityType.</returns>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocSpecificAttributeEntity; } }

		///<summary>Called when Initialized success</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

        public event EventHandler ValidationChanged;
        /// <summary>
        /// Raises ValidationChanged only when the value actually flips, so setting the same value
        /// twice fires nothing.
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                if (_isValid != value)
                {
                    _isValid = value;

                    // The handler is read twice, so a handler removed on another thread between
                    // the check and the call could leave a null invoke; the entity is not meant
                    // for concurrent use.
                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Runs every registered rule. A rule returns null or empty for success, otherwise an error
        /// text stored against the field named by its key. With no rules registered the result
        /// depends only on errors already on the entity.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var item in _validationRules)
            {
                var result = item.Value();
                // Errors are only added here, never cleared, so a field that failed once stays in
                // error until something else removes it. A later call with all rules passing can
                // still return false.
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(item.Key, result, false);
                    OnPropertyChanged(item.Key);
                }
            }

            // Validity is computed from all recorded field errors, including those added through
            // SetRelatedEntityFieldError, not just the rules run above.
            IsValidEntity = ((DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0));

            return IsValidEntity;
        }

        /// <summary>
        /// Stamps audit columns by name suffix rather than by field index, so any field ending in
        /// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is touched. Here that is MsaCreatedBy,
        /// MsaCreatedOn, MsaUpdatedBy and MsaUpdatedOn. Renaming a column so it loses the suffix
        /// silently stops its stamping.
        /// </summary>
        private void SetAuditFields()
        {
            var currentUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (var x in Fields.GetFieldNames())
            {
                // Created* columns are set only while the entity is new, so later saves never
                // overwrite who created the row or when.
                if (IsNew)
                {
                    if (x.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the CreatedBy field unchanged instead of writing
                        // null; since the column is not nullable, a new entity then needs the
                        // value set by the caller.
                        if (currentUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[x].CurrentValue = currentUserService.GetCurrentUser().UserId;
                        }
                    }

                    if (x.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC. Each field gets its own
                        // call, so CreatedOn and UpdatedOn on a new row can differ by a few ticks.
                        Fields[x].CurrentValue = DateTime.Now;
                    }
                }

                // Updated* columns are stamped on every save, new or existing, unless auditing is
                // bypassed.
                if (x.EndsWith("UpdatedBy"))
                {
                    if (currentUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[x].CurrentValue = currentUserService.GetCurrentUser().UserId;
                    }
                }

                if (x.EndsWith("UpdatedOn"))
                {
                    Fields[x].CurrentValue = DateTime.Now;
                }
            }
        }

	    /// <summary>
	    /// Set to true to keep audit values assigned by the caller, for example when copying rows;
	    /// validation and key generation still run.
	    /// </summary>
	    public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Runs before every save. Order matters: audit fields are stamped first so validation sees
        /// them, and the key is generated last, only after validation passed, so an invalid entity
        /// never consumes a generated key.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // When ByPassAutoAuditing is true the caller must set the created/updated columns
            // itself; those columns are not nullable, so leaving them unset makes the save fail at
            // the database.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // A failed validation aborts the save by throwing, so nothing is written. The message
            // lists every field error, one per line, in the order the error dictionary yields
            // them.
            if (!ValidateThis())
            {
                System.Text.StringBuilder errorMessage = new System.Text.StringBuilder();
                // DataErrorInfoErrorsPerField can be null when no error was ever recorded;
                // ValidateThis treats that as valid, so this guard only matters if the rules pass
                // but the collection is null.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in DataErrorInfoErrorsPerField)
                    {
                        errorMessage.Append(Environment.NewLine);
                        errorMessage.Append(item.Value);
                    }
                }

                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessage.ToString(), this);
            }
            // Keys are generated only for new entities; an existing row keeps its key even if the
            // key field reads null.
            if (IsNew)
            {
                // Generation applies only to a single-column string key whose value is still null.
                // A caller-supplied MsaId, including an empty string, is kept as it is.
                if (this.PrimaryKeyFields.Count == 1)
                {
                    // single column Pk
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides whether this entity follows the standard
                            // identifier scheme; when it says no, the key stays null and the save
                            // proceeds with whatever the database does with a null key.
                            if (keyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string key = keyGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = key;
                            }
                        }
                    }
                }
            }
            
        }

        /// <summary>
        /// Sometimes we want to add the error of another field to THIS entity to report to the user
        /// Alone these error codes will not report IsValid = false, but they should be considered as such
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // The error is stored with no effect on validity by itself; it counts only once
            // ValidateThis or IsValidEntity recomputes from the collected field errors.
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        
        /// <summary>
        /// Names of the navigators, matching the strings used in the relation switches above; they
        /// must stay in step with those cases.
        /// </summary>
        public static class MemberNames
        {
            public static readonly string MocAttributeLookup = "MocAttributeLookup";
            public static readonly string SecSubModule = "SecSubModule";
            public static readonly string Vessel = "Vessel";
        }
	}
}
