using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;




namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'SeaPassageNoonSynopsis'.<br/><br/></summary>
	[Serializable]
	public partial class SeaPassageNoonSynopsisEntity : CommonEntityBase
	{
		private PosAttributeLookupEntity _posAttributeLookup;
		private PosAttributeLookupEntity _posAttributeLookup_;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		
		/// <summary>All names of relations to other entities, as they were defined in the O/R Mapper. This can be used for looping over the relations for example, to create specialized views for certain entity type. These names match 1-on-1 with the members on this class prefixed with 'Prefetch'</summary>
		public static class MemberNames
		{
			/// <summary>Member name PosAttributeLookup</summary>
			public static readonly string PosAttributeLookup = "PosAttributeLookup";
			/// <summary>Member name PosAttributeLookup_</summary>
			public static readonly string PosAttributeLookup_ = "PosAttributeLookup_";
		}

		/// <summary>
		/// The static tables are built once per type, before any instance exists, and are shared by
		/// all instances.
		/// </summary>
		static SeaPassageNoonSynopsisEntity()
		{
			SetupCustomPropertyHashtables();
		}

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		// __LLBLGENPRO_USER_CODE_REGION_END
		/// <summary> CTor</summary>
		public SeaPassageNoonSynopsisEntity()
			: base("SeaPassageNoonSynopsisEntity")
		{
			// Every non-deserializing constructor goes through InitClassEmpty, which ends in
			// OnInitialized and so runs the validation setup.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public SeaPassageNoonSynopsisEntity(IEntityFields2 fields)
			: base("SeaPassageNoonSynopsisEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this SeaPassageNoonSynopsisEntity</param>
		public SeaPassageNoonSynopsisEntity(IValidator validator)
			: base("SeaPassageNoonSynopsisEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor.</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="spnId">PK value for SeaPassageNoonSynopsis which data should be fetched into this SeaPassageNoonSynopsis object</param>
		public SeaPassageNoonSynopsisEntity(System.String spnId) : base("SeaPassageNoonSynopsisEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization so the fields object already exists when it is
			// written.
			this.SpnId = spnId;
		}

		/// <summary> CTor</summary>
		/// <param name="spnId">PK value for SeaPassageNoonSynopsis which data should be fetched into this SeaPassageNoonSynopsis object</param>
		/// <param name="validator">The custom validator object for this SeaPassageNoonSynopsisEntity</param>
		public SeaPassageNoonSynopsisEntity(System.String spnId, IValidator validator)
			: base("SeaPassageNoonSynopsisEntity")
		{
			InitClassEmpty(validator, null);
			this.SpnId = spnId;
		}
		
		/// <summary>Private CTor for deserialization</summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected SeaPassageNoonSynopsisEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END			
			_validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization the two lookup references are not written by GetObjectData,
			// so they are not read back here either; both sides must test the same optimization
			// setting or the stream will not match.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_posAttributeLookup = (PosAttributeLookupEntity)info.GetValue("_posAttributeLookup", typeof(PosAttributeLookupEntity));
				if(_posAttributeLookup!=null)
				{
					// Re-attaching the after-save handler restores the link that serialization
					// drops, so saving a lookup after a round trip still notifies this record.
					_posAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_posAttributeLookup_ = (PosAttributeLookupEntity)info.GetValue("_posAttributeLookup_", typeof(PosAttributeLookupEntity));
				if(_posAttributeLookup_!=null)
				{
					_posAttributeLookup_.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs only after both lookup references are restored, so the framework sees
				// the complete related state.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor3
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>This function sets up the fieldvalue behaviors for fields which are foreign keys for this entity.</summary>
		/// <remarks>Shouldn't be used by user code. Should only be used by LLBLGen Pro generated entity framework code.</remarks>
		/// <param name="fieldIndex">Index of the field to setup the behavior for.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key value by hand detaches the matching lookup object so the
			// object and the key cannot disagree; each key field maps to the other-named
			// navigator, PlkIdType to PosAttributeLookup and PlkIdSignificantCurrent to
			// PosAttributeLookup_.
			switch((SeaPassageNoonSynopsisFieldIndex)fieldIndex)
			{
				case SeaPassageNoonSynopsisFieldIndex.PlkIdSignificantCurrent:
					DesetupSyncPosAttributeLookup_(true, false);
					break;
				case SeaPassageNoonSynopsisFieldIndex.PlkIdType:
					DesetupSyncPosAttributeLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>This function fixes up the deserialized state for fields which are foreign keys for this entity.</summary>
		/// <remarks>Shouldn't be used by user code. Should only be used by LLBLGen Pro generated entity framework code.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PosAttributeLookup":
					this.PosAttributeLookup = (PosAttributeLookupEntity)entity;
					break;
				case "PosAttributeLookup_":
					this.PosAttributeLookup_ = (PosAttributeLookupEntity)entity;
					break;
				default:
					// Names not handled here go to the partial hook, so other relations can be
					// added without changing this switch.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>This function should return all the relations available for the field which represents the passed in fieldindex. Relations are returned into the passed in bucket</summary>
		/// <param name="fieldName"> name of the field which represents the a fk field</param>
		/// <returns>RelationCollection with the list of available relations for the passed in field</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>This function should return all the relations available for the field which represents the passed in fieldindex. Relations are returned into the passed in bucket</summary>
		/// <param name="fieldName"> name of the field which represents the a fk field</param>
		/// <returns>RelationCollection with the list of available relations for the passed in field</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PosAttributeLookup":
					// The relation chosen by name must match the key field used by the sync
					// methods, PlkIdType for PosAttributeLookup; swapping them would prefetch the
					// wrong lookup.
					toReturn.Add(Relations.PosAttributeLookupEntityUsingPlkIdType);
					break;
				case "PosAttributeLookup_":
					toReturn.Add(Relations.PosAttributeLookupEntityUsingPlkIdSignificantCurrent);
					break;
				default:
					break;
			}

			return toReturn;
		}
		
		/// <summary> Returns true if the relation property with the name specified uses a single predicateExpression or a bucket with navigator based predicate expressions</summary>
		/// <returns>true if the relation property guesses for its values how it should look up the entity it points to (so the property does GuessPredicates or returns a bucket with navigator based predicates)</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// A null name asks about all relations; this record adds no one-way relations
					// of its own, so the answer comes from the base alone.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
			}
			
			return base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>This function fixes up the deserialized state for fields which are foreign keys for this entity.</summary>
		/// <remarks>Shouldn't be used by user code. Should only be used by LLBLGen Pro generated entity framework code.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PosAttributeLookup":
					SetupSyncPosAttributeLookup(relatedEntity);
					break;
				case "PosAttributeLookup_":
					SetupSyncPosAttributeLookup_(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>This function fixes up the deserialized state for fields which are foreign keys for this entity.</summary>
		/// <remarks>Shouldn't be used by user code. Should only be used by LLBLGen Pro generated entity framework code.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PosAttributeLookup":
					DesetupSyncPosAttributeLookup(false, true);
					break;
				case "PosAttributeLookup_":
					DesetupSyncPosAttributeLookup_(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>This method will return true if this entity has any entities depending on it. (e.g. entities which would become orphan when this entity is deleted due to a DB cascade. If one-to-one relations are present, this method will
		/// also return true, given the fact that the relationship can have been set up conform 1:1. If the relations aren't available, this method returns false</summary>
		/// <returns>true if there are depending entities on this entity in the db, false otherwise</returns>
		protected override List<IEntity2>  GetDependingRelatedEntities()
		{
			// Nothing depends on this record, so deleting it does not require deleting other
			// entities first.
			var toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>This method will return true if this entity has any entities depending on it. (e.g. entities which would become orphan when this entity is deleted due to a DB cascade. If one-to-one relations are present, this method will
		/// also return true, given the fact that the relationship can have been set up conform 1:1. If the relations aren't available, this method returns false</summary>
		/// <returns>true if there are depending entities on this entity in the db, false otherwise</returns>
		protected override List<IEntity2>  GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			// Both lookups are returned as entities this record depends on, so a save that
			// includes related objects handles them first and their keys are available.
			if(_posAttributeLookup!=null)
			{
				toReturn.Add(_posAttributeLookup);
			}
			if(_posAttributeLookup_!=null)
			{
				toReturn.Add(_posAttributeLookup_);
			}

			return toReturn;
		}
		
		/// <summary>Gets all related data objects, stored in member variables of this entity, as an hashtable. 
		/// The hashtable will have the objects stored with the keys defined in [EntityName]Fields, prefixed with _ for single entity references or a collectionname for collections.
		/// In case of self reference only the forward reference element is added. In that case, the reference can be empty which indicated no reference is set, which is legal</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary>Fills the keyvalue pairs from the entity fields for serialization. Override for custom serialization of member variables.</summary>
		/// <param name="info">Info object where to attach to the serialization information</param>
		/// <param name="context">Streaming context</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A record marked for deletion serializes its lookups as null so the deleted state
				// does not carry related objects across.
				info.AddValue("_posAttributeLookup", (!this.MarkedForDeletion?_posAttributeLookup:null));
				info.AddValue("_posAttributeLookup_", (!this.MarkedForDeletion?_posAttributeLookup_:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo		
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns all related direct and indirect relations from this entity as defined in the persistence info core.</summary>
		/// <returns>a list of IEntityRelation implementations which represent the relations from this entity to other entities.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new SeaPassageNoonSynopsisRelations().GetAllRelations();
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosAttributeLookup()
		{
			// The filter uses the current PlkIdType value; when that is null the bucket matches on
			// a null key.
			IRelationPredicateBucket bucket = new RelationPredicateBucket(PosAttributeLookupFields.PlkId.Equal(this.PlkIdType));
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoPosAttributeLookup_1
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosAttributeLookup_()
		{
			// The filter uses PlkIdSignificantCurrent, not PlkIdType, matching this second
			// navigator.
			IRelationPredicateBucket bucket = new RelationPredicateBucket(PosAttributeLookupFields.PlkId.Equal(this.PlkIdSignificantCurrent));
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoPosAttributeLookup_1
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}
		
		/// <summary>Creates a new IEntityFactory2 instance which is capable of producing instances of SeaPassageNoonSynopsisEntity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SeaPassageNoonSynopsisEntityFactory));
		}

		/// <summary>Adds the member collections queue to the passed in Queue, so the base adapter class can fill those collections</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Fills the member collections with the entity collections in the passed in Queue</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has references to populated entity collections, 
		/// usually because the entity is retrieved with prefetch paths.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Determines whether this entity created collections of entities upon construction</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue, true if an entity collection object must be created, or false if the entity collection can be left at null</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all objects this entity has a reference to as OldValueDeletableObject objects, with the name by which the object should attempt to remove itself through reflection</summary>
		/// <returns>IEnumerable with OldValueDeletableObjectContainer instance</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("PosAttributeLookup", _posAttributeLookup);
			toReturn.Add("PosAttributeLookup_", _posAttributeLookup_);
			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END

			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initialized the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an empty entry, so a lookup by field name finds an empty
			// table rather than a missing key.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlkIdSignificantCurrent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlkIdType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PosId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpnComment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpnCourse", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpnCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpnCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpnDistByEngine", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpnDistOnPassage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpnEffect", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpnFrom", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpnId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpnIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpnMasterOrderSpeed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpnSpeed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpnSpeedOverGround", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpnTimeDifference", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpnTo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpnUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpnUpdatedOn", fieldHashtable);
		}



		/// <summary>Removes the sync logic for member _posAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPosAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// Only the PlkIdType field is reset here; this navigator is tied to that key alone.
			this.PerformDesetupSyncRelatedEntity( _posAttributeLookup, new PropertyChangedEventHandler( OnPosAttributeLookupPropertyChanged ), "PosAttributeLookup", StaticSeaPassageNoonSynopsisRelations.PosAttributeLookupEntityUsingPlkIdTypeStatic, true, signalRelatedEntity, "SeaPassageNoonSynopses", resetFKFields, new int[] { (int)SeaPassageNoonSynopsisFieldIndex.PlkIdType } );
			_posAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _posAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPosAttributeLookup(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, which avoids detaching and reattaching
			// the sync handlers for nothing.
			if(_posAttributeLookup==relatedEntity)
			{
				return;
			}
			// The previous lookup is detached first, signalling it and resetting the key field, so
			// it stops tracking this record before the new one is attached.
			DesetupSyncPosAttributeLookup(true, true);
			_posAttributeLookup = (PosAttributeLookupEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _posAttributeLookup, new PropertyChangedEventHandler( OnPosAttributeLookupPropertyChanged ), "PosAttributeLookup", StaticSeaPassageNoonSynopsisRelations.PosAttributeLookupEntityUsingPlkIdTypeStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Event handler for property changed events in _posAttributeLookup</summary>
		private void OnPosAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _posAttributeLookup_</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPosAttributeLookup_(bool signalRelatedEntity, bool resetFKFields)
		{
			// Only the PlkIdSignificantCurrent field is reset here; the two navigators share one
			// lookup type but never share a key field.
			this.PerformDesetupSyncRelatedEntity( _posAttributeLookup_, new PropertyChangedEventHandler( OnPosAttributeLookup_PropertyChanged ), "PosAttributeLookup_", StaticSeaPassageNoonSynopsisRelations.PosAttributeLookupEntityUsingPlkIdSignificantCurrentStatic, true, signalRelatedEntity, "SeaPassageNoonSynopses_", resetFKFields, new int[] { (int)SeaPassageNoonSynopsisFieldIndex.PlkIdSignificantCurrent } );
			_posAttributeLookup_ = null;
		}
		
		/// <summary>setups the sync logic for member _posAttributeLookup_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPosAttributeLookup_(IEntityCore relatedEntity)
		{
			if(_posAttributeLookup_==relatedEntity)
			{
				return;
			}
			DesetupSyncPosAttributeLookup_(true, true);
			_posAttributeLookup_ = (PosAttributeLookupEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _posAttributeLookup_, new PropertyChangedEventHandler( OnPosAttributeLookup_PropertyChanged ), "PosAttributeLookup_", StaticSeaPassageNoonSynopsisRelations.PosAttributeLookupEntityUsingPlkIdSignificantCurrentStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Event handler for property changed events in _posAttributeLookup_</summary>
		private void OnPosAttributeLookup_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}







		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this SeaPassageNoonSynopsisEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields object is passed a fresh set is created; a passed set is used as is.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();




			OnInitialized();
		}

		#region Custom Property Hashtable Setup
		/// <summary>Gets the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		#endregion
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PosAttributeLookupEntity' which are related to this entity via a relation of type 'm:1'</summary>
		public static IPrefetchPathElement2 PrefetchPathPosAttributeLookup { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PosAttributeLookupEntityFactory))),
					(IEntityRelation)GetRelationsForField("PosAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SeaPassageNoonSynopsisEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, 0, null, null, null, null, "PosAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PosAttributeLookupEntity' which are related to this entity via a relation of type 'm:1'</summary>
		public static IPrefetchPathElement2 PrefetchPathPosAttributeLookup_ { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PosAttributeLookupEntityFactory))),
					(IEntityRelation)GetRelationsForField("PosAttributeLookup_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SeaPassageNoonSynopsisEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, 0, null, null, null, null, "PosAttributeLookup_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static SeaPassageNoonSynopsisRelations Relations { get { return new SeaPassageNoonSynopsisRelations(); } }

		#region Custom Entity code

        #region Class Property Declarations

		/// <summary>Gets the custom properties hashtable per field. key is fieldname, value is hashtable with key propertyname and value propertyvalue</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get
			{
				return CustomProperties;
			}
		}
		/// <summary>Gets the custom properties hashtable per field. key is fieldname, value is hashtable with key propertyname and value propertyvalue</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field. key is fieldname, value is hashtable with key propertyname and value propertyvalue</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get
			{
				return FieldsCustomProperties;
			}
		}

		/// <summary>The PlkIdSignificantCurrent property of the Entity SeaPassageNoonSynopsis<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SeaPassageNoonSynopsis"."plk_idSignificantCurrent".<br/>Table field type characteristics (type, precision, scale, length): ALPHANUMERIC, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String PlkIdSignificantCurrent
		{
			get { return (System.String)GetValue((int)SeaPassageNoonSynopsisFieldIndex.PlkIdSignificantCurrent, true); }
			set	{ SetValue((int)SeaPassageNoonSynopsisFieldIndex.PlkIdSignificantCurrent, value); }
		}

		/// <summary>The PlkIdType property of the Entity SeaPassageNoonSynopsis<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SeaPassageNoonSynopsis"."plk_idType".<br/>Table field type characteristics (type, precision, scale, length): ALPHANUMERIC, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String PlkIdType
		{
			get { return (System.String)GetValue((int)SeaPassageNoonSynopsisFieldIndex.PlkIdType, true); }
			set	{ SetValue((int)SeaPassageNoonSynopsisFieldIndex.PlkIdType, value); }
		}

		/// <summary>The PosId property of the Entity SeaPassageNoonSynopsis<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SeaPassageNoonSynopsis"."pos_id".<br/>Table field type characteristics (type, precision, scale, length): ALPHANUMERIC, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String PosId
		{
			get { return (System.String)GetValue((int)SeaPassageNoonSynopsisFieldIndex.PosId, true); }
			set	{ SetValue((int)SeaPassageNoonSynopsisFieldIndex.PosId, value); }
		}

		/// <summary>The Rowguid property of the Entity SeaPassageNoonSynopsis<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SeaPassageNoonSynopsis"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)SeaPassageNoonSynopsisFieldIndex.Rowguid, true); }
			set	{ SetValue((int)SeaPassageNoonSynopsisFieldIndex.Rowguid, value); }
		}

		/// <summary>The SpaId property of the Entity SeaPassageNoonSynopsis<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SeaPassageNoonSynopsis"."spa_Id".<br/>Table field type characteristics (type, precision, scale, length): ALPHANUMERIC, 0, 0, 25.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String SpaId
		{
			get { return (System.String)GetValue((int)SeaPassageNoonSynopsisFieldIndex.SpaId, true); }
			set	{ SetValue((int)SeaPassageNoonSynopsisFieldIndex.SpaId, value); }
		}

		/// <summary>The SpnComment property of the Entity SeaPassageNoonSynopsis<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SeaPassageNoonSynopsis"."spn_comment".<br/>Table field type characteristics (type, precision, scale, length): ALPHANUMERIC, 0, 0, 700.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String SpnComment
		{
			get { return (System.String)GetValue((int)SeaPassageNoonSynopsisFieldIndex.SpnComment, true); }
			set	{ SetValue((int)SeaPassageNoonSynopsisFieldIndex.SpnComment, value); }
		}

		/// <summary>The SpnCourse property of the Entity SeaPassageNoonSynopsis<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SeaPassageNoonSynopsis"."spn_course".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 8, 2, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Decimal> SpnCourse
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)SeaPassageNoonSynopsisFieldIndex.SpnCourse, false); }
			set	{ SetValue((int)SeaPassageNoonSynopsisFieldIndex.SpnCourse, value); }
		}

		/// <summary>The SpnCreatedBy property of the Entity SeaPassageNoonSynopsis<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SeaPassageNoonSynopsis"."spn_createdBy".<br/>Table field type characteristics (type, precision, scale, length): ALPHANUMERIC, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String SpnCreatedBy
		{
			get { return (System.String)GetValue((int)SeaPassageNoonSynopsisFieldIndex.SpnCreatedBy, true); }
			set	{ SetValue((int)SeaPassageNoonSynopsisFieldIndex.SpnCreatedBy, value); }
		}

		/// <summary>The SpnCreatedOn property of the Entity SeaPassageNoonSynopsis<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SeaPassageNoonSynopsis"."spn_createdOn".<br/>Table field type characteristics (type, precision, scale, length): TimeStamp, 0, 9, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.DateTime> SpnCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)SeaPassageNoonSynopsisFieldIndex.SpnCreatedOn, false); }
			set	{ SetValue((int)SeaPassageNoonSynopsisFieldIndex.SpnCreatedOn, value); }
		}

		/// <summary>The SpnDistByEngine property of the Entity SeaPassageNoonSynopsis<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SeaPassageNoonSynopsis"."spn_distByEngine".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Decimal> SpnDistByEngine
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)SeaPassageNoonSynopsisFieldIndex.SpnDistByEngine, false); }
			set	{ SetValue((int)SeaPassageNoonSynopsisFieldIndex.SpnDistByEngine, value); }
		}

		/// <summary>The SpnDistOnPassage property of the Entity SeaPassageNoonSynopsis<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SeaPassageNoonSynopsis"."spn_distOnPassage".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Decimal> SpnDistOnPassage
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)SeaPassageNoonSynopsisFieldIndex.SpnDistOnPassage, false); }
			set	{ SetValue((int)SeaPassageNoonSynopsisFieldIndex.SpnDistOnPassage, value); }
		}

		/// <summary>The SpnEffect property of the Entity SeaPassageNoonSynopsis<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SeaPassageNoonSynopsis"."spn_effect".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 8, 2, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Decimal> SpnEffect
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)SeaPassageNoonSynopsisFieldIndex.SpnEffect, false); }
			set	{ SetValue((int)SeaPassageNoonSynopsisFieldIndex.SpnEffect, value); }
		}

		/// <summary>The SpnFrom property of the Entity SeaPassageNoonSynopsis<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SeaPassageNoonSynopsis"."spn_from".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 19, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.DateTime> SpnFrom
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)SeaPassageNoonSynopsisFieldIndex.SpnFrom, false); }
			set	{ SetValue((int)SeaPassageNoonSynopsisFieldIndex.SpnFrom, value); }
		}

		/// <summary>The SpnId property of the Entity SeaPassageNoonSynopsis<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SeaPassageNoonSynopsis"."spn_Id".<br/>Table field type characteristics (type, precision, scale, length): ALPHANUMERIC, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String SpnId
		{
			get { return (System.String)GetValue((int)SeaPassageNoonSynopsisFieldIndex.SpnId, true); }
			set	{ SetValue((int)SeaPassageNoonSynopsisFieldIndex.SpnId, value); }
		}

		/// <summary>The SpnIsDeleted property of the Entity SeaPassageNoonSynopsis<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SeaPassageNoonSynopsis"."spn_isDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Boolean> SpnIsDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)SeaPassageNoonSynopsisFieldIndex.SpnIsDeleted, false); }
			set	{ SetValue((int)SeaPassageNoonSynopsisFieldIndex.SpnIsDeleted, value); }
		}

		/// <summary>The SpnMasterOrderSpeed property of the Entity SeaPassageNoonSynopsis<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SeaPassageNoonSynopsis"."spn_masterOrderSpeed".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 8, 2, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Decimal> SpnMasterOrderSpeed
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)SeaPassageNoonSynopsisFieldIndex.SpnMasterOrderSpeed, false); }
			set	{ SetValue((int)SeaPassageNoonSynopsisFieldIndex.SpnMasterOrderSpeed, value); }
		}

		/// <summary>The SpnSpeed property of the Entity SeaPassageNoonSynopsis<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SeaPassageNoonSynopsis"."spn_speed".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 8, 2, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Decimal> SpnSpeed
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)SeaPassageNoonSynopsisFieldIndex.SpnSpeed, false); }
			set	{ SetValue((int)SeaPassageNoonSynopsisFieldIndex.SpnSpeed, value); }
		}

		/// <summary>The SpnSpeedOverGround property of the Entity SeaPassageNoonSynopsis<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SeaPassageNoonSynopsis"."spn_speedOverGround".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 8, 2, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Decimal> SpnSpeedOverGround
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)SeaPassageNoonSynopsisFieldIndex.SpnSpeedOverGround, false); }
			set	{ SetValue((int)SeaPassageNoonSynopsisFieldIndex.SpnSpeedOverGround, value); }
		}

		/// <summary>The SpnTimeDifference property of the Entity SeaPassageNoonSynopsis<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SeaPassageNoonSynopsis"."spn_timeDifference".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Decimal> SpnTimeDifference
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)SeaPassageNoonSynopsisFieldIndex.SpnTimeDifference, false); }
			set	{ SetValue((int)SeaPassageNoonSynopsisFieldIndex.SpnTimeDifference, value); }
		}

		/// <summary>The SpnTo property of the Entity SeaPassageNoonSynopsis<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SeaPassageNoonSynopsis"."spn_to".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 19, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.DateTime> SpnTo
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)SeaPassageNoonSynopsisFieldIndex.SpnTo, false); }
			set	{ SetValue((int)SeaPassageNoonSynopsisFieldIndex.SpnTo, value); }
		}

		/// <summary>The SpnUpdatedBy property of the Entity SeaPassageNoonSynopsis<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SeaPassageNoonSynopsis"."spn_updatedBy".<br/>Table field type characteristics (type, precision, scale, length): ALPHANUMERIC, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String SpnUpdatedBy
		{
			get { return (System.String)GetValue((int)SeaPassageNoonSynopsisFieldIndex.SpnUpdatedBy, true); }
			set	{ SetValue((int)SeaPassageNoonSynopsisFieldIndex.SpnUpdatedBy, value); }
		}

		/// <summary>The SpnUpdatedOn property of the Entity SeaPassageNoonSynopsis<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SeaPassageNoonSynopsis"."SpnUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): TimeStamp, 0, 9, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.DateTime> SpnUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)SeaPassageNoonSynopsisFieldIndex.SpnUpdatedOn, false); }
			set	{ SetValue((int)SeaPassageNoonSynopsisFieldIndex.SpnUpdatedOn, value); }
		}

		/// <summary>Gets / sets related entity of type 'PosAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// </summary>
		[Browsable(false)]
		public virtual PosAttributeLookupEntity PosAttributeLookup
		{
			get { return _posAttributeLookup; }
			// During deserialization the sync is set up directly, because the framework's
			// navigator assignment would also update the reverse side, which is still being
			// rebuilt.
			set { if(this.IsDeserializing)
						{
							SetupSyncPosAttributeLookup(value);
						}
						else
						{
							// Outside deserialization the framework keeps both sides in step,
							// using "SeaPassageNoonSynopses" as the collection name on the lookup.
							SetSingleRelatedEntityNavigator(value, "SeaPassageNoonSynopses", "PosAttributeLookup", _posAttributeLookup, true); 
						}}
		}

		/// <summary>Gets / sets related entity of type 'PosAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// </summary>
		[Browsable(false)]
		public virtual PosAttributeLookupEntity PosAttributeLookup_
		{
			get { return _posAttributeLookup_; }
			set { if(this.IsDeserializing)
						{
							SetupSyncPosAttributeLookup_(value);
						}
						else
						{
							// The reverse collection name here is "SeaPassageNoonSynopses_", so
							// the two links to the same lookup type stay distinct.
							SetSingleRelatedEntityNavigator(value, "SeaPassageNoonSynopses_", "PosAttributeLookup_", _posAttributeLookup_, true); 
						}}
		}
		/// <summary>Returns the InheritanceHierarchyType enum value which defines if this entity object is in a type hierarchy, and if so, the type of inheritance (e.g. TargetPerEntity)</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Returns true if this object is a subtype in an inheritance structure, false otherwise.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the value of the EntityType enum which belongs to this type of entity, for use with the entity factories.</summary>
		[Browsable(false), XmlIgnoreAttribute()]
		protected override int LLBLGenProEntityTypeValue 
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SeaPassageNoonSynopsisEntity; }
		}

		partial void GeneratedCodeSetup();

		/// <summary>This method gets called from the constructor, if the entity is not deserializing. It will perform the construction which is shared between all constructors. 
		/// </summary>
		protected override void OnInitialized()
		{
			// The base setup runs before the validation setup so the fields exist when the rules
			// are registered.
			base.OnInitialized();


				// __LLBLGENPRO_USER_CODE_REGION_START InitializeSpecialEntityCode
				GeneratedCodeSetup();
				// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#region Validation Methods
		/// <summary>Validation event</summary>
		[field: NonSerialized]
		public event EventHandler ValidationChanged;

		private bool _isValid = false;

		/// <summary>Property used for validation of an Entity.  True if no errors exist</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set 
			{ 
				// The event fires only on a real change of state, so repeated validations with the
				// same outcome do not notify listeners.
				if (_isValid == value) return; 
				_isValid = value;
				if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Validates all properties and returns is true if all properties are valid and the DataErrorInfoErrors collection is empty afterwards.
		/// </summary>
		public bool ValidateThis()
		{
			// Only rules that return a non-empty message add an error; a rule returning null or an
			// empty string leaves any earlier error on that field in place, because nothing here
			// clears errors.
			foreach (var validationRuleDelegate in _validationRules)
			{
				var result = validationRuleDelegate.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(validationRuleDelegate.Key, result, false);
					this.OnPropertyChanged(validationRuleDelegate.Key);
				}
			}

			// Validity is judged from the whole field error collection, not just from this pass,
			// so errors set elsewhere, for example through SetRelatedEntityFieldError, also make
			// the entity invalid.
			this.IsValidEntity = DataErrorInfoErrorsPerField == null ||
								  DataErrorInfoErrorsPerField.Count == 0;

			return this.IsValidEntity;
		}

		/// <summary>
		/// Set Basic Audit Fields if they exist as part of the entity
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved on every save, so a service locator must be configured
			// before any entity is saved or this call throws.
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Fields are matched by name suffix, so every field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped; for this record that is SpnCreatedBy,
			// SpnCreatedOn, SpnUpdatedBy and SpnUpdatedOn.
			foreach (string fieldName in Fields.GetFieldNames())
			{
				// Set CreatedOn and CreatedBy to current time and user only when it is new
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id the By field keeps its previous value
						// rather than being cleared, while the On field is still stamped.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, so stored times depend on the time
						// zone of the machine doing the save.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				// Always set UpdatedBy and UpdatedOn every time
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When set, no audit fields are stamped at all, so the caller must supply created and
		/// updated values itself; validation and key generation still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Audit stamping runs before validation, so a rule that checks the created or updated
			// fields sees the values about to be saved.
			if (this.ByPassAutoAuditing == false)
			{
				// Set the basics
				SetAuditFields();
			}

			// Do the validation
			if (!ValidateThis())
			{
				StringBuilder sb = new StringBuilder();

				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> errorMsg in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(errorMsg.Value);
					}
				}

				// The message lists every field error on its own line; the exception aborts the
				// save, so the audit stamps set above stay on the entity but nothing reaches the
				// database.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. " +
																		"Please review the following errors - " +
																		Environment.NewLine + sb, this);
			}

			if (IsNew)
			{
				// A key is generated only for a new record with a single string key field that is
				// still null; an empty string is not null, so it is kept as given and no key is
				// generated.
				if (PrimaryKeyFields.Count == 1)
				{
					// Check whether the PK type is a string as the TableIdentify service only supports strings
					if (PrimaryKeyFields[0].DataType == typeof(String))
					{
						// Make sure PK field is empty just in case otherwise the code below will not run
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							// Make sure the Identify service can understand the identity column type as per our standard
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								// Generate a Primary Key based on the naming convention of the table name and the 3 letter acronym 
								// if the 3 letter acronym on position 0 and 1 is not available,
								// the identifier service will default to a GUID approach instead.
								string result = primaryKeyGenerator.GeneratePrimaryKey(this);

								// Set Primary key to a new generated value
								this.PrimaryKeyFields[0].CurrentValue = result;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// This allows setting the field error of a related entity type so that you can refer to an error when 
		/// a response to the client occurs.  This is because errors related to FK in the subtype are different from the 
		/// names of the fields on the main supertype
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The change notification lets a bound client see the error on that field straight
			// away; the error also makes the next ValidateThis report invalid.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		#endregion
    
        #endregion
        #endregion
	}
}
