using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;

using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;



namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'EUMRVEmissionSource'.<br/><br/></summary>
	[Serializable]
	public class EUMRVEmissionSourceEntity : CommonEntityBase
	{
		private EUMRVAttributeLookupEntity _eUMRVAttributeLookup;
		private EUMRVAttributeLookupEntity _eumrvattributeLookup_;
		private EUMRVAttributeLookupEntity _eumrvattributeLookup__;
		private EUMRVAttributeLookupEntity _eumrvattributeLookup1;
		private VesselEntity _vessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is fetched.</summary>
		static EUMRVEmissionSourceEntity()
		{
			// The custom property tables are static and filled once for the type. Every instance
			// then shares the same dictionaries, and changes through FieldsCustomProperties affect
			// all instances.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public EUMRVEmissionSourceEntity():base("EUMRVEmissionSourceEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public EUMRVEmissionSourceEntity(IEntityFields2 fields):base("EUMRVEmissionSourceEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this EUMRVEmissionSourceEntity</param>
		public EUMRVEmissionSourceEntity(IValidator validator):base("EUMRVEmissionSourceEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor. Sets the primary key value of this EUMRVEmissionSource entity.</summary>
		/// <param name="easId">PK value for EUMRVEmissionSource</param>
		public EUMRVEmissionSourceEntity(System.String easId):base("EUMRVEmissionSourceEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, so it goes through SetValue on fully created
			// fields.
			this.EasId = easId;
		}

		/// <summary> CTor. Sets the primary key value of this EUMRVEmissionSource entity.</summary>
		/// <param name="easId">PK value for EUMRVEmissionSource</param>
		/// <param name="validator">The validator object for this EUMRVEmissionSourceEntity</param>
		public EUMRVEmissionSourceEntity(System.String easId, IValidator validator):base("EUMRVEmissionSourceEntity")
		{
			InitClassEmpty(validator, null);
			this.EasId = easId;
		}

		/// <summary>Protected CTor, for (de)serialization initialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected EUMRVEmissionSourceEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rule dictionary is recreated because field initializers do not run for the
			// serialization constructor path. Without this, ValidateThis would fail with a null
			// reference after deserialization.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast serialization the related references were never written by GetObjectData.
			// The base class restores them, so reading them here would fail. Both methods must
			// test the same setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast) {
				_eUMRVAttributeLookup = (EUMRVAttributeLookupEntity)info.GetValue("_eUMRVAttributeLookup", typeof(EUMRVAttributeLookupEntity));
				if(_eUMRVAttributeLookup!=null)
				{
					// Event handlers are not serialized, so each restored related entity is hooked
					// to AfterSave again. Without this, saving a related entity after a round trip
					// would no longer notify this one.
					_eUMRVAttributeLookup.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_eumrvattributeLookup_ = (EUMRVAttributeLookupEntity)info.GetValue("_eumrvattributeLookup_", typeof(EUMRVAttributeLookupEntity));
				if(_eumrvattributeLookup_!=null)
				{
					_eumrvattributeLookup_.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_eumrvattributeLookup__ = (EUMRVAttributeLookupEntity)info.GetValue("_eumrvattributeLookup__", typeof(EUMRVAttributeLookupEntity));
				if(_eumrvattributeLookup__!=null)
				{
					_eumrvattributeLookup__.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_eumrvattributeLookup1 = (EUMRVAttributeLookupEntity)info.GetValue("_eumrvattributeLookup1", typeof(EUMRVAttributeLookupEntity));
				if(_eumrvattributeLookup1!=null)
				{
					_eumrvattributeLookup1.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				// Fix-up runs only after all five references are restored, so relation syncing
				// sees the complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field is changed. This method desets all field values of the entity which are mapped onto the related entity's pk fields.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the navigator it points at. The pairing is not
			// alphabetical: EalIdEmissionSource maps to EUMRVAttributeLookup, EalIdMethod to
			// EumrvattributeLookup1, EasSourceType to EumrvattributeLookup__,
			// EasUncertaintyLevelSource to EumrvattributeLookup_, and VesId to Vessel. Keep this
			// pairing in step with the Desetup methods, GetRelationInfo methods and
			// GetRelationsForField.
			switch((EUMRVEmissionSourceFieldIndex)fieldIndex)
			{
				case EUMRVEmissionSourceFieldIndex.EalIdEmissionSource:
					// The FK field is not reset here because the caller has just assigned it. The
					// related entity is signalled so it drops this entity from its own collection.
					DesetupSyncEUMRVAttributeLookup(true, false);
					break;
				case EUMRVEmissionSourceFieldIndex.EalIdMethod:
					DesetupSyncEumrvattributeLookup1(true, false);
					break;
				case EUMRVEmissionSourceFieldIndex.EasSourceType:
					DesetupSyncEumrvattributeLookup__(true, false);
					break;
				case EUMRVEmissionSourceFieldIndex.EasUncertaintyLevelSource:
					DesetupSyncEumrvattributeLookup_(true, false);
					break;
				case EUMRVEmissionSourceFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <remarks>This method is recursive meaning that it sets properties of the entity specified by the propertyname on this entity.</remarks>
		/// <param name="propertyName">Name of the property(single) to set the related entity for. When it doesn't exist it will recursively traverse the tree.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <exception cref="ArgumentException">Thrown when unable to set related entity for entity.</exception>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "EUMRVAttributeLookup":
					this.EUMRVAttributeLookup = (EUMRVAttributeLookupEntity)entity;
					break;
				case "EumrvattributeLookup_":
					this.EumrvattributeLookup_ = (EUMRVAttributeLookupEntity)entity;
					break;
				case "EumrvattributeLookup__":
					this.EumrvattributeLookup__ = (EUMRVAttributeLookupEntity)entity;
					break;
				case "EumrvattributeLookup1":
					this.EumrvattributeLookup1 = (EUMRVAttributeLookupEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations the entity with the name specified has with other entities. This method is recursive</summary>
		/// <param name="fieldName">Name of the field to get the relations of, recursive format.</param>
		/// <returns>The requested relations or an empty collection if the entity has no relation with the passed in entityname</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations the entity with the name specified has with other entities.</summary>
		/// <param name="fieldName">Name of the field to get the relations of</param>
		/// <returns>The requested relations or an empty collection if the entity has no relation with the passed in fieldName</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection rather than throwing. The prefetch
			// path properties assume each of their own names is present here.
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "EUMRVAttributeLookup":
					toReturn.Add(Relations.EUMRVAttributeLookupEntityUsingEalIdEmissionSource);
					break;
				case "EumrvattributeLookup_":
					toReturn.Add(Relations.EUMRVAttributeLookupEntityUsingEasUncertaintyLevelSource);
					break;
				case "EumrvattributeLookup__":
					toReturn.Add(Relations.EUMRVAttributeLookupEntityUsingEasSourceType);
					break;
				case "EumrvattributeLookup1":
					toReturn.Add(Relations.EUMRVAttributeLookupEntityUsingEalIdMethod);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Determines whether there is a collection or a single entity, stored under this field. </summary>
		/// <param name="propertyName">Name of the property(single or multi) to checkup.</param>
		/// <returns>True if there is something to fetch for this field, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The count is always zero, so the answer for a null name comes entirely from the base
			// class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the specified entity as a related entity in this entity, stored under the field with the fieldName specified.</summary>
		/// <param name="relatedEntity">Entity to set</param>
		/// <param name="fieldName">Name of the field with which the entity should be stored</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "EUMRVAttributeLookup":
					SetupSyncEUMRVAttributeLookup(relatedEntity);
					break;
				case "EumrvattributeLookup_":
					SetupSyncEumrvattributeLookup_(relatedEntity);
					break;
				case "EumrvattributeLookup__":
					SetupSyncEumrvattributeLookup__(relatedEntity);
					break;
				case "EumrvattributeLookup1":
					SetupSyncEumrvattributeLookup1(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Removes the entity which is stored under the fieldname specified, as a related entity.</summary>
		/// <param name="relatedEntity">Entity to remove</param>
		/// <param name="fieldName">Name of the field under which the entity is stored</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "EUMRVAttributeLookup":
					// Unsetting from the related side resets the FK field but does not signal
					// back, because the related entity started the change and signalling it again
					// would recurse.
					DesetupSyncEUMRVAttributeLookup(false, true);
					break;
				case "EumrvattributeLookup_":
					DesetupSyncEumrvattributeLookup_(false, true);
					break;
				case "EumrvattributeLookup__":
					DesetupSyncEumrvattributeLookup__(false, true);
					break;
				case "EumrvattributeLookup1":
					DesetupSyncEumrvattributeLookup1(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entity references stored in member variables of this entity with but not limited to a reference Ref(Of Entity) which points to the entity passed</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity has no entities that depend on it, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity references stored in member variables of this entity with but not limited to a reference Ref(Of Entity) which points to the entity passed</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Every related entity here is on the primary key side of a many-to-one relation.
			// Listing them lets the save logic persist them before this entity, so the FK values
			// exist when this row is written. Null references are skipped.
			if(_eUMRVAttributeLookup!=null)
			{
				toReturn.Add(_eUMRVAttributeLookup);
			}
			if(_eumrvattributeLookup_!=null)
			{
				toReturn.Add(_eumrvattributeLookup_);
			}
			if(_eumrvattributeLookup__!=null)
			{
				toReturn.Add(_eumrvattributeLookup__);
			}
			if(_eumrvattributeLookup1!=null)
			{
				toReturn.Add(_eumrvattributeLookup1);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}




		/// <summary> Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns> CollectionReferences</returns>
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
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is written as null when this entity is marked for deletion.
				// Serializing a deleted entity therefore does not carry its lookups or vessel
				// along. The keys must match the names read in the serialization constructor.
				info.AddValue("_eUMRVAttributeLookup", (!this.MarkedForDeletion?_eUMRVAttributeLookup:null));
				info.AddValue("_eumrvattributeLookup_", (!this.MarkedForDeletion?_eumrvattributeLookup_:null));
				info.AddValue("_eumrvattributeLookup__", (!this.MarkedForDeletion?_eumrvattributeLookup__:null));
				info.AddValue("_eumrvattributeLookup1", (!this.MarkedForDeletion?_eumrvattributeLookup1:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the EUMRVEmissionSourceEntity.</summary>
		/// <returns>A list of all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EUMRVEmissionSourceRelations().GetAllRelations();
		}

		/// <summary>Adds the member entity collections queue, which are used when saving an entity.</summary>
		/// <param name="collectionsQueue">The collections queue to add the collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections queue from the queue passed in to this entity, which are used when saving an entity.</summary>
		/// <param name="collectionsQueue">The collections queue to get the collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets whether the entity has populated any member entity collections.</summary>
		/// <returns>true if this entity has populated any member entity collections, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue, which are used when saving an entity.</summary>
		/// <param name="collectionsQueue">The collections queue to add the collections to.</param>
		/// <param name="requiredQueue">The required queue to add the required booleans to.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored in member variables of this entity. The name of the member variable is also returned so relations can be reestablished based on these variables. Override in derived classes to expose these variables/objects.</summary>
		/// <returns>A hashtable with the related data objects, stored in the member variables, keyed by the name of the member variable.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Null references are included under their names, so a consumer sees all five members
			// whether or not they are set.
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("EUMRVAttributeLookup", _eUMRVAttributeLookup);
			toReturn.Add("EumrvattributeLookup_", _eumrvattributeLookup_);
			toReturn.Add("EumrvattributeLookup__", _eumrvattributeLookup__);
			toReturn.Add("EumrvattributeLookup1", _eumrvattributeLookup1);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this EUMRVEmissionSourceEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields must exist before the validator and class members are set up, because
			// dependency injection and the initialization hooks may read fields. A caller-supplied
			// fields object is used as given, without creating new fields.
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			this.InitClassMembers();
			OnInitialized();
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			this.OnInitClassMembersComplete();
		}

		/// <summary>Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets its own empty dictionary. A field name added to the entity without
			// an entry here has no key in FieldsCustomProperties.
			_fieldsCustomProperties.Add("EalIdEmissionSource", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalIdMethod", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EasCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EasCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EasDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EasId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EasIdentificationNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EasMonitoringMethods", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EasPossibleFuels", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EasRatingPower", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EasSfoc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EasSourceName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EasSourceType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EasTechnicalDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EasUncertaintyLevel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EasUncertaintyLevelSource", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EasUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EasUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EasYearOfInstallation", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}



		/// <summary>Removes the sync logic for member _eUMRVAttributeLookup</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncEUMRVAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// The string after signalRelatedEntity is the navigator name on the related entity
			// that holds this entity. It must match the name used by the matching property setter,
			// or the reverse side is not updated.
			base.PerformDesetupSyncRelatedEntity(_eUMRVAttributeLookup, new PropertyChangedEventHandler(OnEUMRVAttributeLookupPropertyChanged), "EUMRVAttributeLookup", StaticEUMRVEmissionSourceRelations.EUMRVAttributeLookupEntityUsingEalIdEmissionSourceStatic, true, signalRelatedEntity, "EUMRVEmissionSources", resetFKFields, new int[] { (int)EUMRVEmissionSourceFieldIndex.EalIdEmissionSource } );		
			// The reference is cleared after the base call because the base call needs the old
			// instance to unhook its handler.
			_eUMRVAttributeLookup = null;
		}

		/// <summary>setups the sync logic for member _eUMRVAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEUMRVAttributeLookup(IEntityCore relatedEntity)
		{
			// Assigning the same instance is a no-op. Without this check, the old handler would be
			// removed and added again and the FK fields reset for nothing.
			if(_eUMRVAttributeLookup==relatedEntity)
			{
				return;
			}
			// The previous related entity is detached and the FK field reset before the new one is
			// stored. The new entity's key is then synced into the FK field by the base setup
			// call.
			DesetupSyncEUMRVAttributeLookup(true, true);
			_eUMRVAttributeLookup = (EUMRVAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_eUMRVAttributeLookup, new PropertyChangedEventHandler(OnEUMRVAttributeLookupPropertyChanged), "EUMRVAttributeLookup", StaticEUMRVEmissionSourceRelations.EUMRVAttributeLookupEntityUsingEalIdEmissionSourceStatic, true, new string[] {  } );
		}

		/// <summary>Event handler for property changed event in member _eUMRVAttributeLookup</summary>
		private void OnEUMRVAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Removes the sync logic for member _eumrvattributeLookup_</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncEumrvattributeLookup_(bool signalRelatedEntity, bool resetFKFields)
		{
			// This navigator uses the reverse name EumrvemissionSources_ and resets only
			// EasUncertaintyLevelSource.
			base.PerformDesetupSyncRelatedEntity(_eumrvattributeLookup_, new PropertyChangedEventHandler(OnEumrvattributeLookup_PropertyChanged), "EumrvattributeLookup_", StaticEUMRVEmissionSourceRelations.EUMRVAttributeLookupEntityUsingEasUncertaintyLevelSourceStatic, true, signalRelatedEntity, "EumrvemissionSources_", resetFKFields, new int[] { (int)EUMRVEmissionSourceFieldIndex.EasUncertaintyLevelSource } );		
			_eumrvattributeLookup_ = null;
		}

		/// <summary>setups the sync logic for member _eumrvattributeLookup_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEumrvattributeLookup_(IEntityCore relatedEntity)
		{
			if(_eumrvattributeLookup_==relatedEntity)
			{
				return;
			}
			DesetupSyncEumrvattributeLookup_(true, true);
			_eumrvattributeLookup_ = (EUMRVAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_eumrvattributeLookup_, new PropertyChangedEventHandler(OnEumrvattributeLookup_PropertyChanged), "EumrvattributeLookup_", StaticEUMRVEmissionSourceRelations.EUMRVAttributeLookupEntityUsingEasUncertaintyLevelSourceStatic, true, new string[] {  } );
		}

		/// <summary>Event handler for property changed event in member _eumrvattributeLookup_</summary>
		private void OnEumrvattributeLookup_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Removes the sync logic for member _eumrvattributeLookup__</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncEumrvattributeLookup__(bool signalRelatedEntity, bool resetFKFields)
		{
			// This navigator uses the reverse name EumrvemissionSources__ and resets only
			// EasSourceType.
			base.PerformDesetupSyncRelatedEntity(_eumrvattributeLookup__, new PropertyChangedEventHandler(OnEumrvattributeLookup__PropertyChanged), "EumrvattributeLookup__", StaticEUMRVEmissionSourceRelations.EUMRVAttributeLookupEntityUsingEasSourceTypeStatic, true, signalRelatedEntity, "EumrvemissionSources__", resetFKFields, new int[] { (int)EUMRVEmissionSourceFieldIndex.EasSourceType } );		
			_eumrvattributeLookup__ = null;
		}

		/// <summary>setups the sync logic for member _eumrvattributeLookup__</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEumrvattributeLookup__(IEntityCore relatedEntity)
		{
			if(_eumrvattributeLookup__==relatedEntity)
			{
				return;
			}
			DesetupSyncEumrvattributeLookup__(true, true);
			_eumrvattributeLookup__ = (EUMRVAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_eumrvattributeLookup__, new PropertyChangedEventHandler(OnEumrvattributeLookup__PropertyChanged), "EumrvattributeLookup__", StaticEUMRVEmissionSourceRelations.EUMRVAttributeLookupEntityUsingEasSourceTypeStatic, true, new string[] {  } );
		}

		/// <summary>Event handler for property changed event in member _eumrvattributeLookup__</summary>
		private void OnEumrvattributeLookup__PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Removes the sync logic for member _eumrvattributeLookup1</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncEumrvattributeLookup1(bool signalRelatedEntity, bool resetFKFields)
		{
			// This navigator uses the reverse name EumrvemissionSources1 and resets only
			// EalIdMethod.
			base.PerformDesetupSyncRelatedEntity(_eumrvattributeLookup1, new PropertyChangedEventHandler(OnEumrvattributeLookup1PropertyChanged), "EumrvattributeLookup1", StaticEUMRVEmissionSourceRelations.EUMRVAttributeLookupEntityUsingEalIdMethodStatic, true, signalRelatedEntity, "EumrvemissionSources1", resetFKFields, new int[] { (int)EUMRVEmissionSourceFieldIndex.EalIdMethod } );		
			_eumrvattributeLookup1 = null;
		}

		/// <summary>setups the sync logic for member _eumrvattributeLookup1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEumrvattributeLookup1(IEntityCore relatedEntity)
		{
			if(_eumrvattributeLookup1==relatedEntity)
			{
				return;
			}
			DesetupSyncEumrvattributeLookup1(true, true);
			_eumrvattributeLookup1 = (EUMRVAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_eumrvattributeLookup1, new PropertyChangedEventHandler(OnEumrvattributeLookup1PropertyChanged), "EumrvattributeLookup1", StaticEUMRVEmissionSourceRelations.EUMRVAttributeLookupEntityUsingEalIdMethodStatic, true, new string[] {  } );
		}

		/// <summary>Event handler for property changed event in member _eumrvattributeLookup1</summary>
		private void OnEumrvattributeLookup1PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			// The vessel's reverse collection shares the name EUMRVEmissionSources with the first
			// lookup navigator. They are told apart by the relation passed in, not by the name.
			base.PerformDesetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", StaticEUMRVEmissionSourceRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "EUMRVEmissionSources", resetFKFields, new int[] { (int)EUMRVEmissionSourceFieldIndex.VesId } );		
			_vessel = null;
		}

		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel==relatedEntity)
			{
				return;
			}
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", StaticEUMRVEmissionSourceRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
		}

		/// <summary>Event handler for property changed event in member _vessel</summary>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary>Returns a new relation predicate bucket which filters on the related EUMRVAttributeLookup entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoEUMRVAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// The filter compares the lookup's EalId with the current FK value when the method is
			// called. A later change to EalIdEmissionSource does not alter an already built
			// bucket. A null FK gives a compare-with-null predicate.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EUMRVAttributeLookupFields.EalId, null, ComparisonOperator.Equal, EalIdEmissionSource));
			return bucket;
		}

		/// <summary>Returns a new relation predicate bucket which filters on the related EumrvattributeLookup_ entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoEumrvattributeLookup_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EUMRVAttributeLookupFields.EalId, null, ComparisonOperator.Equal, EasUncertaintyLevelSource));
			return bucket;
		}

		/// <summary>Returns a new relation predicate bucket which filters on the related EumrvattributeLookup__ entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoEumrvattributeLookup__()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EUMRVAttributeLookupFields.EalId, null, ComparisonOperator.Equal, EasSourceType));
			return bucket;
		}

		/// <summary>Returns a new relation predicate bucket which filters on the related EumrvattributeLookup1 entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoEumrvattributeLookup1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EUMRVAttributeLookupFields.EalId, null, ComparisonOperator.Equal, EalIdMethod));
			return bucket;
		}

		/// <summary>Returns a new relation predicate bucket which filters on the related Vessel entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// The vessel filter is built from VesId at call time, the same way as the lookup
			// filters.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, VesId));
			return bucket;
		}
		
		/// <summary>Creates the entity factory for EUMRVEmissionSourceEntity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EUMRVEmissionSourceEntityFactory));
		}


		/// <summary>Gets / sets related entity of type 'EUMRVAttributeLookupEntity'. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual EUMRVAttributeLookupEntity EUMRVAttributeLookup
		{
			get { return _eUMRVAttributeLookup; }
			set
			{
				// During deserialization the relation is wired directly, without going through the
				// navigator logic, because the other side of the graph may not be restored yet.
				// Outside deserialization the base navigator also updates the related entity's
				// collection.
				if(this.IsDeserializing)
				{
					this.SetupSyncEUMRVAttributeLookup(value);
				}
				else
				{
					// Setter is called from a place other than the deserialization routine, don't attempt to explicitly configure relations yourself.
					this.SetSingleRelatedEntityNavigator(value, "EUMRVEmissionSources", "EUMRVAttributeLookup", _eUMRVAttributeLookup, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'EUMRVAttributeLookupEntity'. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual EUMRVAttributeLookupEntity EumrvattributeLookup_
		{
			get { return _eumrvattributeLookup_; }
			set
			{
				if(this.IsDeserializing)
				{
					this.SetupSyncEumrvattributeLookup_(value);
				}
				else
				{
					// Setter is called from a place other than the deserialization routine, don't attempt to explicitly configure relations yourself.
					this.SetSingleRelatedEntityNavigator(value, "EumrvemissionSources_", "EumrvattributeLookup_", _eumrvattributeLookup_, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'EUMRVAttributeLookupEntity'. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual EUMRVAttributeLookupEntity EumrvattributeLookup__
		{
			get { return _eumrvattributeLookup__; }
			set
			{
				if(this.IsDeserializing)
				{
					this.SetupSyncEumrvattributeLookup__(value);
				}
				else
				{
					// Setter is called from a place other than the deserialization routine, don't attempt to explicitly configure relations yourself.
					this.SetSingleRelatedEntityNavigator(value, "EumrvemissionSources__", "EumrvattributeLookup__", _eumrvattributeLookup__, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'EUMRVAttributeLookupEntity'. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual EUMRVAttributeLookupEntity EumrvattributeLookup1
		{
			get { return _eumrvattributeLookup1; }
			set
			{
				if(this.IsDeserializing)
				{
					this.SetupSyncEumrvattributeLookup1(value);
				}
				else
				{
					// Setter is called from a place other than the deserialization routine, don't attempt to explicitly configure relations yourself.
					this.SetSingleRelatedEntityNavigator(value, "EumrvemissionSources1", "EumrvattributeLookup1", _eumrvattributeLookup1, true);
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'VesselEntity'. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				if(this.IsDeserializing)
				{
					this.SetupSyncVessel(value);
				}
				else
				{
					// Setter is called from a place other than the deserialization routine, don't attempt to explicitly configure relations yourself.
					this.SetSingleRelatedEntityNavigator(value, "EUMRVEmissionSources", "Vessel", _vessel, true);
				}
			}
		}


		/// <summary> Checks if the entity is valid and sets the IsValidEntity accordingly</summary>
		public bool ValidateThis()
		{
			// Set the validation rules
			foreach (var rule in _validationRules)
			{
				// Each rule returns an error text, or null or empty when the field is fine. A
				// non-empty result is recorded as a field error and a property change is raised
				// for that field so bound UI refreshes. Rules only add errors; nothing in this
				// method clears an error set on an earlier call.
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity is judged on all recorded field errors, not only those the rules produced
			// in this call. Errors set through SetRelatedEntityFieldError or earlier validations
			// also make the entity invalid. No errors at all, including a null error dictionary,
			// means the entity is valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			// Audit fields are found by suffix on the field name, not by fixed index. Any field
			// whose name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, for
			// example EasCreatedOn. Renaming a field so it loses or gains one of these suffixes
			// changes whether it is stamped.
			var currentUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					// The Created fields are written only while the entity is new, so later saves
					// never overwrite them. The Updated fields are written on every save,
					// including the first one.
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the By field keeps its previous
						// value. The On fields are stamped regardless of the user.
						if(currentUserService.GetCurrentUser().UserId != null)
							this.Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. CreatedOn and UpdatedOn come
						// from separate calls, so on the first save they can differ by a few
						// ticks.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (currentUserService.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}
		/// <summary>
		/// set to true to bypass auto auditing
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs when [before entity save].
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first. Auditing must come before validation so that rules see the
			// stamped CreatedBy/UpdatedBy values. Validation must come before key generation, so
			// an invalid entity throws before any key is generated.
			base.OnBeforeEntitySave();

			// Perform auditing
			if (!ByPassAutoAuditing)
			{
				// ByPassAutoAuditing leaves every audit field exactly as the caller set it. This
				// applies to new entities too, so CreatedOn keeps whatever value it already had.
				SetAuditFields();
			}

			// this throws an error if the user is trying save an invalid entity
			if (!ValidateThis())
			{
				// Each field error is placed on its own line after the fixed prefix. If
				// DataErrorInfoErrorsPerField is null, the message holds only the prefix. The
				// exception carries this entity so the caller can inspect the failing instance.
				var dataErrorMessage = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var fielderror in DataErrorInfoErrorsPerField)
					{
						dataErrorMessage.Append(Environment.NewLine);
						dataErrorMessage.Append(fielderror.Value);
					}
				}
				// Throwing here aborts the save from inside the before-save hook. The audit fields
				// set above stay changed on the in-memory entity.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + dataErrorMessage.ToString(), this); 
			}

			// Add an auto-generated Unique Identifier for EvraTo Standard Entity IDs when they are a string
			if (IsNew && PrimaryKeyFields.Count == 1)
			{
				// Key generation is the last step of the save hook, so auditing and validation
				// have already run on the caller's key value. It applies only to a new entity with
				// exactly one primary key field of type string. Composite keys and non-string keys
				// are left to the caller. For example, a caller-supplied "  " becomes null here
				// and then gets a generated key.
				var field = (PrimaryKeyFields[0] as IFieldInfo);

				if (field.DataType == typeof(string))
				{
					var pkField = (PrimaryKeyFields[0] as IEntityFieldCore);

					// The key is normalized first: surrounding whitespace is trimmed, and a value
					// that trims to nothing is treated as null. Only a null key reaches the
					// generator, so a non-blank key the caller set is kept as trimmed.
					var value = (pkField.CurrentValue == null) ? null : pkField.CurrentValue.ToString();

					if (value != null)
					{
						value = value.Trim();
						if (value == String.Empty)
						{
							value = null;
						}
						pkField.CurrentValue = value; 
					}
										
					if (pkField.CurrentValue == null)
					{
						// The generator comes from the service locator on every save that needs a
						// key. A locator with no IPrimaryKeyGenerator registered makes the save
						// fail at this point, after the audit fields have already been stamped.
						var generator = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

						if (generator.IsEvraToStandardIdentifier(this))
						{
							// GeneratePrimaryKey is called only when the generator accepts this
							// entity as a standard identifier. If the generator returns null, the
							// key is set to string.Empty rather than left null.
							var newValue = generator.GeneratePrimaryKey(this);
	
							if (newValue != null)
							{
								pkField.CurrentValue = newValue;
							}
							else
							{
								pkField.CurrentValue = string.Empty;

							}
						}
						else 
						{
							// If the generator declines the entity, the key is set to
							// string.Empty, the same value used when generation returns null.
							pkField.CurrentValue = string.Empty;
						}
					}					
				}
			}
		}

		/// <summary>
		/// This records an error under any field name the caller gives and raises a property change
		/// for it, the same way a failing rule does. The error then blocks the next save through
		/// ValidateThis.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name EUMRVAttributeLookup</summary>
			public static readonly string EUMRVAttributeLookup = "EUMRVAttributeLookup";

			/// <summary>Member name EumrvattributeLookup_</summary>
			public static readonly string EumrvattributeLookup_ = "EumrvattributeLookup_";

			/// <summary>Member name EumrvattributeLookup__</summary>
			public static readonly string EumrvattributeLookup__ = "EumrvattributeLookup__";

			/// <summary>Member name EumrvattributeLookup1</summary>
			public static readonly string EumrvattributeLookup1 = "EumrvattributeLookup1";

			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
		}

		/// <summary>Returns a new instance of the relation factory for this entity.</summary>
		public static EUMRVEmissionSourceRelations Relations
		{
			// A new relations object is built on every access. Cache it locally when it is used
			// repeatedly in a loop.
			get { return new EUMRVEmissionSourceRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		#region Custom Properties
		/// <summary>Returns a prefetch path element to fetch the related EUMRVAttributeLookup entity.</summary>
		/// <returns>Prefetch path element</returns>
		public static IPrefetchPathElement2 PrefetchPathEUMRVAttributeLookup
		{
			// The first relation for the name is indexed directly. This depends on
			// GetRelationsForField returning exactly one relation for this name; a name missing
			// from that switch returns an empty collection, and indexing it throws.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EUMRVAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("EUMRVAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVEmissionSourceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVAttributeLookupEntity, 0, null, null, null, null, "EUMRVAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns a prefetch path element to fetch the related EumrvattributeLookup_ entity.</summary>
		/// <returns>Prefetch path element</returns>
		public static IPrefetchPathElement2 PrefetchPathEumrvattributeLookup_
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EUMRVAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("EumrvattributeLookup_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVEmissionSourceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVAttributeLookupEntity, 0, null, null, null, null, "EumrvattributeLookup_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns a prefetch path element to fetch the related EumrvattributeLookup__ entity.</summary>
		/// <returns>Prefetch path element</returns>
		public static IPrefetchPathElement2 PrefetchPathEumrvattributeLookup__
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EUMRVAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("EumrvattributeLookup__")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVEmissionSourceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVAttributeLookupEntity, 0, null, null, null, null, "EumrvattributeLookup__", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns a prefetch path element to fetch the related EumrvattributeLookup1 entity.</summary>
		/// <returns>Prefetch path element</returns>
		public static IPrefetchPathElement2 PrefetchPathEumrvattributeLookup1
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EUMRVAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("EumrvattributeLookup1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVEmissionSourceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVAttributeLookupEntity, 0, null, null, null, null, "EumrvattributeLookup1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns a prefetch path element to fetch the related Vessel entity.</summary>
		/// <returns>Prefetch path element</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVEmissionSourceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Gets a custom property of this instance. Is always empty </summary>
		/// <returns>custom property value or empty if not available</returns>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		
		/// <summary>Gets all the available custom property keys per field in this instance. Is always empty </summary>
		/// <returns>Hashtable with per fieldname a a Dictionary with customproperty keyname - customproperty value pairs</returns>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets all the available custom property keys per field in this instance. Is always empty </summary>
		/// <returns>Hashtable with per fieldname a a Dictionary with customproperty keyname - customproperty value pairs</returns>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		#endregion
		
		/// <summary>Gets / sets value of the field EalIdEmissionSource. </summary>
		public virtual System.String EalIdEmissionSource
		{
			get { return (System.String)GetValue((int)EUMRVEmissionSourceFieldIndex.EalIdEmissionSource, true); }
			set { SetValue((int)EUMRVEmissionSourceFieldIndex.EalIdEmissionSource, value); }
		}

		/// <summary>Gets / sets value of the field EalIdMethod. </summary>
		public virtual System.String EalIdMethod
		{
			get { return (System.String)GetValue((int)EUMRVEmissionSourceFieldIndex.EalIdMethod, true); }
			set { SetValue((int)EUMRVEmissionSourceFieldIndex.EalIdMethod, value); }
		}

		/// <summary>Gets / sets value of the field EasCreatedBy. </summary>
		public virtual System.String EasCreatedBy
		{
			get { return (System.String)GetValue((int)EUMRVEmissionSourceFieldIndex.EasCreatedBy, true); }
			set { SetValue((int)EUMRVEmissionSourceFieldIndex.EasCreatedBy, value); }
		}

		/// <summary>Gets / sets value of the field EasCreatedOn. </summary>
		public virtual System.DateTime EasCreatedOn
		{
			// This is a non-nullable DateTime, so the cast fails if the field value is still null.
			// The audit step stamps it on save, unless auditing is bypassed.
			get { return (System.DateTime)GetValue((int)EUMRVEmissionSourceFieldIndex.EasCreatedOn, true); }
			set { SetValue((int)EUMRVEmissionSourceFieldIndex.EasCreatedOn, value); }
		}

		/// <summary>Gets / sets value of the field EasDeleted. </summary>
		public virtual System.Boolean EasDeleted
		{
			get { return (System.Boolean)GetValue((int)EUMRVEmissionSourceFieldIndex.EasDeleted, true); }
			set { SetValue((int)EUMRVEmissionSourceFieldIndex.EasDeleted, value); }
		}

		/// <summary>Gets / sets value of the field EasId. </summary>
		public virtual System.String EasId
		{
			get { return (System.String)GetValue((int)EUMRVEmissionSourceFieldIndex.EasId, true); }
			set { SetValue((int)EUMRVEmissionSourceFieldIndex.EasId, value); }
		}

		/// <summary>Gets / sets value of the field EasIdentificationNumber. </summary>
		public virtual System.String EasIdentificationNumber
		{
			get { return (System.String)GetValue((int)EUMRVEmissionSourceFieldIndex.EasIdentificationNumber, true); }
			set { SetValue((int)EUMRVEmissionSourceFieldIndex.EasIdentificationNumber, value); }
		}

		/// <summary>Gets / sets value of the field EasMonitoringMethods. </summary>
		public virtual System.Nullable<System.Int32> EasMonitoringMethods
		{
			// Nullable fields are read with false for the second argument, while string, DateTime,
			// Boolean and Guid fields pass true. A null database value therefore reaches callers
			// as null only for these nullable types.
			get { return (System.Nullable<System.Int32>)GetValue((int)EUMRVEmissionSourceFieldIndex.EasMonitoringMethods, false); }
			set { SetValue((int)EUMRVEmissionSourceFieldIndex.EasMonitoringMethods, value); }
		}

		/// <summary>Gets / sets value of the field EasPossibleFuels. </summary>
		public virtual System.Nullable<System.Int32> EasPossibleFuels
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)EUMRVEmissionSourceFieldIndex.EasPossibleFuels, false); }
			set { SetValue((int)EUMRVEmissionSourceFieldIndex.EasPossibleFuels, value); }
		}

		/// <summary>Gets / sets value of the field EasRatingPower. </summary>
		public virtual System.Nullable<System.Decimal> EasRatingPower
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)EUMRVEmissionSourceFieldIndex.EasRatingPower, false); }
			set { SetValue((int)EUMRVEmissionSourceFieldIndex.EasRatingPower, value); }
		}

		/// <summary>Gets / sets value of the field EasSfoc. </summary>
		public virtual System.Nullable<System.Decimal> EasSfoc
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)EUMRVEmissionSourceFieldIndex.EasSfoc, false); }
			set { SetValue((int)EUMRVEmissionSourceFieldIndex.EasSfoc, value); }
		}

		/// <summary>Gets / sets value of the field EasSourceName. </summary>
		public virtual System.String EasSourceName
		{
			get { return (System.String)GetValue((int)EUMRVEmissionSourceFieldIndex.EasSourceName, true); }
			set { SetValue((int)EUMRVEmissionSourceFieldIndex.EasSourceName, value); }
		}

		/// <summary>Gets / sets value of the field EasSourceType. </summary>
		public virtual System.String EasSourceType
		{
			get { return (System.String)GetValue((int)EUMRVEmissionSourceFieldIndex.EasSourceType, true); }
			set { SetValue((int)EUMRVEmissionSourceFieldIndex.EasSourceType, value); }
		}

		/// <summary>Gets / sets value of the field EasTechnicalDescription. </summary>
		public virtual System.String EasTechnicalDescription
		{
			get { return (System.String)GetValue((int)EUMRVEmissionSourceFieldIndex.EasTechnicalDescription, true); }
			set { SetValue((int)EUMRVEmissionSourceFieldIndex.EasTechnicalDescription, value); }
		}

		/// <summary>Gets / sets value of the field EasUncertaintyLevel. </summary>
		public virtual System.Nullable<System.Decimal> EasUncertaintyLevel
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)EUMRVEmissionSourceFieldIndex.EasUncertaintyLevel, false); }
			set { SetValue((int)EUMRVEmissionSourceFieldIndex.EasUncertaintyLevel, value); }
		}

		/// <summary>Gets / sets value of the field EasUncertaintyLevelSource. </summary>
		public virtual System.String EasUncertaintyLevelSource
		{
			get { return (System.String)GetValue((int)EUMRVEmissionSourceFieldIndex.EasUncertaintyLevelSource, true); }
			set { SetValue((int)EUMRVEmissionSourceFieldIndex.EasUncertaintyLevelSource, value); }
		}

		/// <summary>Gets / sets value of the field EasUpdatedBy. </summary>
		public virtual System.String EasUpdatedBy
		{
			get { return (System.String)GetValue((int)EUMRVEmissionSourceFieldIndex.EasUpdatedBy, true); }
			set { SetValue((int)EUMRVEmissionSourceFieldIndex.EasUpdatedBy, value); }
		}

		/// <summary>Gets / sets value of the field EasUpdatedOn. </summary>
		public virtual System.DateTime EasUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)EUMRVEmissionSourceFieldIndex.EasUpdatedOn, true); }
			set { SetValue((int)EUMRVEmissionSourceFieldIndex.EasUpdatedOn, value); }
		}

		/// <summary>Gets / sets value of the field EasYearOfInstallation. </summary>
		public virtual System.Nullable<System.Int32> EasYearOfInstallation
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)EUMRVEmissionSourceFieldIndex.EasYearOfInstallation, false); }
			set { SetValue((int)EUMRVEmissionSourceFieldIndex.EasYearOfInstallation, value); }
		}

		/// <summary>Gets / sets value of the field Rowguid. </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)EUMRVEmissionSourceFieldIndex.Rowguid, true); }
			set { SetValue((int)EUMRVEmissionSourceFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets value of the field VesId. </summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)EUMRVEmissionSourceFieldIndex.VesId, true); }
			set { SetValue((int)EUMRVEmissionSourceFieldIndex.VesId, value); }
		}


		/// <summary>Gets a value indicating whether the class this entity is mapped on has subtypes in an inheritance hierarchy, and if so, what kind.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }
		
		/// <summary>Gets a value indicating whether this entity is a subtype in an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		
		/// <summary>Returns the entity type for this entity</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVEmissionSourceEntity; } }
		
		#region Custom LLBLGen Pro code
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion
		
		#region Custom Entity Validation
		public event EventHandler ValidationChanged;
		private bool _isValid;

		/// <summary>
		/// indicates whether entity is entirely valid 
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when validity actually flips. Setting the same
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
		#endregion
	}
}
