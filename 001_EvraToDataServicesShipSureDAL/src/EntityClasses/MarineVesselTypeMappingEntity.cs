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
	/// <summary>Entity class which represents the entity 'MarineVesselTypeMapping'.<br/><br/></summary>
	[Serializable]
	public class MarineVesselTypeMappingEntity : CommonEntityBase
    {
		private VesselAttributeLookupEntity _vesselAttributeLookup;
		private VesselGeneralTypeEntity _vesselGeneralType;
		private VestypeEntity _vestype;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary> Initializes the <see cref="MarineVesselTypeMappingEntity"/> class.</summary>
		static MarineVesselTypeMappingEntity()
		{
			// Runs once per type so the custom property dictionaries exist before any instance or
			// static accessor reads them.
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> Initializes a new instance of the <see cref="MarineVesselTypeMappingEntity"/> class.</summary>
		public MarineVesselTypeMappingEntity()
			: base("MarineVesselTypeMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="MarineVesselTypeMappingEntity"/> class, using the specified <see cref="IEntityFields2"/> object.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public MarineVesselTypeMappingEntity(IEntityFields2 fields)
			: base("MarineVesselTypeMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="MarineVesselTypeMappingEntity"/> class using a <see cref="IValidator"/>.</summary>
		/// <param name="validator">The custom validator object for this MarineVesselTypeMappingEntity</param>
		public MarineVesselTypeMappingEntity(IValidator validator)
			: base("MarineVesselTypeMappingEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="MarineVesselTypeMappingEntity"/> class and for the entity to load, using the specified primary key.</summary>
		/// <param name="mvtId">PK value for MarineVesselTypeMapping which data should be fetched into this MarineVesselTypeMapping object</param>
		public MarineVesselTypeMappingEntity(System.String mvtId)
			: base("MarineVesselTypeMappingEntity")
		{
			InitClassEmpty(null, null);
			// The key is only assigned here; the entity stays new until an adapter fetches it into
			// this object.
			this.MvtId = mvtId;
		}

		/// <summary> Initializes a new instance of the <see cref="MarineVesselTypeMappingEntity"/> class and for the entity to load, using the specified primary key.</summary>
		/// <param name="mvtId">PK value for MarineVesselTypeMapping which data should be fetched into this MarineVesselTypeMapping object</param>
		/// <param name="validator">The custom validator object for this MarineVesselTypeMappingEntity</param>
		public MarineVesselTypeMappingEntity(System.String mvtId, IValidator validator)
			: base("MarineVesselTypeMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.MvtId = mvtId;
		}

		/// <summary> Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected MarineVesselTypeMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Set again because deserialization skips field initializers, and ValidateThis would
			// hit a null dictionary without it.
			_validationRules = new Dictionary<string, Func<string>>();
			// In Fast mode the related entities were never written by GetObjectData, so there is
			// nothing to read; the framework restores them itself.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vesselAttributeLookup = (VesselAttributeLookupEntity)info.GetValue("_vesselAttributeLookup", typeof(VesselAttributeLookupEntity));
				if (_vesselAttributeLookup != null)
				{
					// Each restored related entity is rewired to OnEntityAfterSave, since event
					// handlers are not serialized and saves of the related entity would otherwise
					// go unnoticed.
					_vesselAttributeLookup.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vesselGeneralType = (VesselGeneralTypeEntity)info.GetValue("_vesselGeneralType", typeof(VesselGeneralTypeEntity));
				if (_vesselGeneralType != null)
				{
					_vesselGeneralType.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vestype = (VestypeEntity)info.GetValue("_vestype", typeof(VestypeEntity));
				if (_vestype != null)
				{
					_vestype.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				// Runs after the related entities are read so the framework can finish rebuilding
				// state against the field metadata.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Setting a foreign key field by value detaches the matching related entity object, so
			// the object and the key cannot disagree. The key field is kept, as the second
			// argument is false.
			switch((MarineVesselTypeMappingFieldIndex)fieldIndex)
			{
				case MarineVesselTypeMappingFieldIndex.VgtId:
					DesetupSyncVesselGeneralType(true, false);
					break;
				case MarineVesselTypeMappingFieldIndex.VlkIdAssociationType:
					DesetupSyncVesselAttributeLookup(true, false);
					break;
				case MarineVesselTypeMappingFieldIndex.VtyId:
					DesetupSyncVestype(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property to set the related entity to. When there are more properties of the same type, it will set the first one found.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "VesselAttributeLookup":
					this.VesselAttributeLookup = (VesselAttributeLookupEntity)entity;
					break;
				case "VesselGeneralType":
					this.VesselGeneralType = (VesselGeneralTypeEntity)entity;
					break;
				case "Vestype":
					this.Vestype = (VestypeEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations this entity has for a particular field</summary>
		/// <param name="fieldName">Name of the property.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <returns>The relations for the field.</returns>
		protected override RelationCollection GetRelationsForFieldOfType (string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations this entity has for a particular field (static).</summary>
		/// <param name="fieldName">Name of the property.</param>
		/// <returns>The relations for the property.</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();

			switch (fieldName)
			{
				case "VesselAttributeLookup":
					toReturn.Add(Relations.VesselAttributeLookupEntityUsingVlkIdAssociationType);
					break;
				case "VesselGeneralType":
					toReturn.Add(Relations.VesselGeneralTypeEntityUsingVgtId);
					break;
				case "Vestype":
					toReturn.Add(Relations.VestypeEntityUsingVtyId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Gets whether there are one way relations and navigator has valid changes</summary>
		/// <param name="propertyName">Name of the relation which got changed</param>
		/// <returns>true if valid, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfInvalidRelations = 0;
		
			switch(propertyName)
			{
				case null:
					// This entity has no one-way relations, so the count is always zero and the
					// base result decides.
					return ((numberOfInvalidRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "VesselAttributeLookup":
					SetupSyncVesselAttributeLookup(relatedEntity);
					break;
				case "VesselGeneralType":
					SetupSyncVesselGeneralType(relatedEntity);
					break;
				case "Vestype":
					SetupSyncVestype(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property that relates to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to <c>true</c> [signal related entity many to one].</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "VesselAttributeLookup":
					// Unsetting from the related side resets the foreign key field, since the link
					// object is gone, and does not signal back, as the other side started the
					// unset.
					DesetupSyncVesselAttributeLookup(false, true);
					break;
				case "VesselGeneralType":
					DesetupSyncVesselGeneralType(false, true);
					break;
				case "Vestype":
					DesetupSyncVestype(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities, including this instance, which have to be processed first which have to be updated in the db (or have to be inserted) before this instance.</summary>
		/// <returns>List with entities to process, ordered on dependency, with the first to process at index 0</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities, this instance depends on, which have to be processed later than this instance and which have to be updated in the db (or have to be inserted) after this instance.</summary>
		/// <returns>List with entities to process, ordered on dependency, with the first to process at index 0</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_vesselAttributeLookup!=null)
			{
				toReturn.Add(_vesselAttributeLookup);
			}
			if(_vesselGeneralType!=null)
			{
				toReturn.Add(_vesselGeneralType);
			}
			if(_vestype!=null)
			{
				toReturn.Add(_vestype);
			}

			return toReturn;
		}



		/// <summary>Gets a list of all entity collections stored as member variables in this instance.</summary>
		/// <returns>List with entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}




		/// <summary>Stores the related entities of this instance into the serialization info.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A row marked for deletion is serialized without its related entities, so they
				// are not carried along or saved again with it.
				info.AddValue("_vesselAttributeLookup", (!this.MarkedForDeletion?_vesselAttributeLookup:null));
				info.AddValue("_vesselGeneralType", (!this.MarkedForDeletion?_vesselGeneralType:null));
				info.AddValue("_vestype", (!this.MarkedForDeletion?_vestype:null));
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary> Gets all relations of the MarineVesselTypeMappingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new MarineVesselTypeMappingRelations().GetAllRelations();
		}		

		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesselAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Matches VlkId against this row's VlkIdAssociationType, so a null association type
			// filters on a null id.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselAttributeLookupFields.VlkId, null, ComparisonOperator.Equal, this.VlkIdAssociationType));

			return bucket;
		}


		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesselGeneralType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselGeneralTypeFields.VgtId, null, ComparisonOperator.Equal, this.VgtId));

			return bucket;
		}


		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVestype()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VestypeFields.VtyId, null, ComparisonOperator.Equal, this.VtyId));

			return bucket;
		}


		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new entity objects of the type this collection is for</summary>
		/// <returns>A new IEntityFactory2 instance which is capable of creating new entity objects of the type this collection is for</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(MarineVesselTypeMappingEntityFactory));
		}

		/// <summary>Adds the member collections data to the collectionsQueue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections data from the collectionsQueue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Returns true if one or more member entity collections has been populated with related entities</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return 
				base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue with all member entity collections this entity has, the queue is used to fetch related entities into those collections.</summary>
		/// <param name="collectionsQueue">Collections queue.</param>
		/// <param name="requiredQueue">Queue which will contain true/false entries which will indicate for each entity in the collections queue if it should be considered as 'required'</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets a dictionary of related data into which member variable name are the keys and the entity/entitycollections are the values</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("VesselAttributeLookup", _vesselAttributeLookup);
			toReturn.Add("VesselGeneralType", _vesselGeneralType);
			toReturn.Add("Vestype", _vestype);

			return toReturn;
		}



		/// <summary> Initializes the class members.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an empty dictionary, so lookups by any field name succeed
			// and return no properties.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MvtCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MvtCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MvtDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MvtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MvtSourceId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MvtUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MvtUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VgtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdAssociationType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtyId", fieldHashtable);
		}
		
		/// <summary> Removes the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call UnsetRelatedEntity on the entity, otherwise it will not</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMarineVesselTypeMappingRelations.VesselAttributeLookupEntityUsingVlkIdAssociationTypeStatic, true, signalRelatedEntity, "MarineVesselTypeMappings", resetFKFields, new int[] { (int)MarineVesselTypeMappingFieldIndex.VlkIdAssociationType } );
			_vesselAttributeLookup = null;
		}
		
		/// <summary> setups the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselAttributeLookup(IEntityCore relatedEntity)
		{
			// Same-instance assignment is a no-op, avoiding a detach and reattach that would reset
			// the foreign key field and fire changes.
			if(_vesselAttributeLookup!=relatedEntity)
			{		
				// Detaching first removes the old entity's property-changed handler and resets the
				// key field before the new one is synced in.
				DesetupSyncVesselAttributeLookup(true, true);
				_vesselAttributeLookup = (VesselAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMarineVesselTypeMappingRelations.VesselAttributeLookupEntityUsingVlkIdAssociationTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent by a related entity after a property of it has changed.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event argument object</param>
		private void OnVesselAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No related property is forwarded yet; add cases here to react to changes on the
			// lookup.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _vesselGeneralType</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call UnsetRelatedEntity on the entity, otherwise it will not</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselGeneralType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesselGeneralType, new PropertyChangedEventHandler( OnVesselGeneralTypePropertyChanged ), "VesselGeneralType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMarineVesselTypeMappingRelations.VesselGeneralTypeEntityUsingVgtIdStatic, true, signalRelatedEntity, "MarineVesselTypeMappings", resetFKFields, new int[] { (int)MarineVesselTypeMappingFieldIndex.VgtId } );
			_vesselGeneralType = null;
		}
		
		/// <summary> setups the sync logic for member _vesselGeneralType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselGeneralType(IEntityCore relatedEntity)
		{
			if(_vesselGeneralType!=relatedEntity)
			{		
				DesetupSyncVesselGeneralType(true, true);
				_vesselGeneralType = (VesselGeneralTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesselGeneralType, new PropertyChangedEventHandler( OnVesselGeneralTypePropertyChanged ), "VesselGeneralType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMarineVesselTypeMappingRelations.VesselGeneralTypeEntityUsingVgtIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent by a related entity after a property of it has changed.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event argument object</param>
		private void OnVesselGeneralTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _vestype</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call UnsetRelatedEntity on the entity, otherwise it will not</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVestype(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vestype, new PropertyChangedEventHandler( OnVestypePropertyChanged ), "Vestype", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMarineVesselTypeMappingRelations.VestypeEntityUsingVtyIdStatic, true, signalRelatedEntity, "MarineVesselTypeMappings", resetFKFields, new int[] { (int)MarineVesselTypeMappingFieldIndex.VtyId } );
			_vestype = null;
		}
		
		/// <summary> setups the sync logic for member _vestype</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVestype(IEntityCore relatedEntity)
		{
			if(_vestype!=relatedEntity)
			{		
				DesetupSyncVestype(true, true);
				_vestype = (VestypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vestype, new PropertyChangedEventHandler( OnVestypePropertyChanged ), "Vestype", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMarineVesselTypeMappingRelations.VestypeEntityUsingVtyIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent by a related entity after a property of it has changed.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event argument object</param>
		private void OnVestypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Fields passed in are used as is; otherwise a fresh set is built, so the entity
			// starts new with no values.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();



			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.MarineVesselTypeMappingRelations Relations
		{
			// Returns a new relations object on every read, so changes to the result are never
			// shared.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.MarineVesselTypeMappingRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselAttributeLookup' for this entity.</summary>
		/// <remarks>Used for prefetch path definition purposes</remarks>
		public static IPrefetchPathElement2 PrefetchPathVesselAttributeLookup
		{
			// Index 0 is safe because GetRelationsForField adds exactly one relation for this
			// name; renaming the case there would make this throw.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("VesselAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MarineVesselTypeMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, 0, null, null, null, null, "VesselAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselGeneralType' for this entity.</summary>
		/// <remarks>Used for prefetch path definition purposes</remarks>
		public static IPrefetchPathElement2 PrefetchPathVesselGeneralType
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselGeneralTypeEntityFactory))), (IEntityRelation)GetRelationsForField("VesselGeneralType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MarineVesselTypeMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselGeneralTypeEntity, 0, null, null, null, null, "VesselGeneralType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vestype' for this entity.</summary>
		/// <remarks>Used for prefetch path definition purposes</remarks>
		public static IPrefetchPathElement2 PrefetchPathVestype
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VestypeEntityFactory))), (IEntityRelation)GetRelationsForField("Vestype")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MarineVesselTypeMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VestypeEntity, 0, null, null, null, null, "Vestype", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for this entity's fields.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[ Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[ Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The MvtCreatedBy property of the Entity MarineVesselTypeMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineVesselTypeMapping"."MVT_CreatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String MvtCreatedBy
		{
			get { return (System.String)GetValue((int)MarineVesselTypeMappingFieldIndex.MvtCreatedBy, true); }
			set	{ SetValue((int)MarineVesselTypeMappingFieldIndex.MvtCreatedBy, value);}
		}
		
		/// <summary> The MvtCreatedOn property of the Entity MarineVesselTypeMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineVesselTypeMapping"."MVT_CreatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.DateTime MvtCreatedOn
		{
			get { return (System.DateTime)GetValue((int)MarineVesselTypeMappingFieldIndex.MvtCreatedOn, true); }
			set	{ SetValue((int)MarineVesselTypeMappingFieldIndex.MvtCreatedOn, value);}
		}
		
		/// <summary> The MvtDeleted property of the Entity MarineVesselTypeMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineVesselTypeMapping"."MVT_Deleted".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Boolean MvtDeleted
		{
			get { return (System.Boolean)GetValue((int)MarineVesselTypeMappingFieldIndex.MvtDeleted, true); }
			set	{ SetValue((int)MarineVesselTypeMappingFieldIndex.MvtDeleted, value);}
		}
		
		/// <summary> The MvtId property of the Entity MarineVesselTypeMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineVesselTypeMapping"."MVT_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String MvtId
		{
			get { return (System.String)GetValue((int)MarineVesselTypeMappingFieldIndex.MvtId, true); }
			set	{ SetValue((int)MarineVesselTypeMappingFieldIndex.MvtId, value);}
		}
		
		/// <summary> The MvtSourceId property of the Entity MarineVesselTypeMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineVesselTypeMapping"."MVT_SourceID".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String MvtSourceId
		{
			get { return (System.String)GetValue((int)MarineVesselTypeMappingFieldIndex.MvtSourceId, true); }
			set	{ SetValue((int)MarineVesselTypeMappingFieldIndex.MvtSourceId, value);}
		}
		
		/// <summary> The MvtUpdatedBy property of the Entity MarineVesselTypeMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineVesselTypeMapping"."MVT_UpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String MvtUpdatedBy
		{
			get { return (System.String)GetValue((int)MarineVesselTypeMappingFieldIndex.MvtUpdatedBy, true); }
			set	{ SetValue((int)MarineVesselTypeMappingFieldIndex.MvtUpdatedBy, value);}
		}
		
		/// <summary> The MvtUpdatedOn property of the Entity MarineVesselTypeMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineVesselTypeMapping"."MVT_UpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.DateTime MvtUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)MarineVesselTypeMappingFieldIndex.MvtUpdatedOn, true); }
			set	{ SetValue((int)MarineVesselTypeMappingFieldIndex.MvtUpdatedOn, value);}
		}
		
		/// <summary> The Rowguid property of the Entity MarineVesselTypeMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineVesselTypeMapping"."rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)MarineVesselTypeMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)MarineVesselTypeMappingFieldIndex.Rowguid, value);}
		}
		
		/// <summary> The VgtId property of the Entity MarineVesselTypeMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineVesselTypeMapping"."VGT_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String VgtId
		{
			get { return (System.String)GetValue((int)MarineVesselTypeMappingFieldIndex.VgtId, true); }
			set	{ SetValue((int)MarineVesselTypeMappingFieldIndex.VgtId, value);}
		}
		
		/// <summary> The VlkIdAssociationType property of the Entity MarineVesselTypeMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineVesselTypeMapping"."VLK_ID_ASSOCIATION_TYPE".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String VlkIdAssociationType
		{
			get { return (System.String)GetValue((int)MarineVesselTypeMappingFieldIndex.VlkIdAssociationType, true); }
			set	{ SetValue((int)MarineVesselTypeMappingFieldIndex.VlkIdAssociationType, value);}
		}
		
		/// <summary> The VtyId property of the Entity MarineVesselTypeMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineVesselTypeMapping"."VTY_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String VtyId
		{
			get { return (System.String)GetValue((int)MarineVesselTypeMappingFieldIndex.VtyId, true); }
			set	{ SetValue((int)MarineVesselTypeMappingFieldIndex.VtyId, value);}
		}

		/// <summary> Gets / sets related entity of type 'VesselAttributeLookupEntity' which has to be handled as a available related entity of type 'VesselAttributeLookupEntity'.<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselAttributeLookupEntity VesselAttributeLookup
		{
			get { return _vesselAttributeLookup; }
			set
			{
				// While deserializing, the link is wired directly with no back-reference, because
				// the other side may not be fully rebuilt yet.
				if(this.IsDeserializing)
				{
					SetupSyncVesselAttributeLookup(value);
				}
				else
				{
					// Normal assignment goes through the framework so the related entity's
					// MarineVesselTypeMappings collection is updated and the foreign key field
					// follows the new entity.
					SetSingleRelatedEntityNavigator(value, "MarineVesselTypeMappings", "VesselAttributeLookup", _vesselAttributeLookup, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesselGeneralTypeEntity' which has to be handled as a available related entity of type 'VesselGeneralTypeEntity'.<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselGeneralTypeEntity VesselGeneralType
		{
			get { return _vesselGeneralType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselGeneralType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MarineVesselTypeMappings", "VesselGeneralType", _vesselGeneralType, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VestypeEntity' which has to be handled as a available related entity of type 'VestypeEntity'.<br/><br/></summary>
		[Browsable(false)]
		public virtual VestypeEntity Vestype
		{
			get { return _vestype; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVestype(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MarineVesselTypeMappings", "Vestype", _vestype, true); 
				}
			}
		}
		
	
		/// <summary>Gets the inheritance hierarchy type of this entity.</summary>
		/// <returns>A value of EvraTo.DataServices.ShipSure.DAL.EntityType enum, indicating the result</returns>
		/// <remarks>Method uses type-unsafe types which are however based on a enum</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this entity instance is a subtype of another entity.</summary>
		/// <returns>true if this entity instance is a subtype, false otherwise</returns>
		/// <remarks>Method uses type-unsafe types which are however based on a enum</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get {return false;}
		}

		/// <summary> Gets the type of the entity, represented as a value of an enum. Useful for doing entity type testing.</summary>
		/// <remarks>Method uses type-unsafe types which are however based on a enum</remarks>
		[ Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MarineVesselTypeMappingEntity; }
		}
		#endregion
		
	#region Included Code
		#region EntityBase events
		/// <summary>
		/// Called when all initialization work on the Entity has finished
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion

		#region ValidationProperties
		/// <summary>
		/// Event for monitoring IsValidEntity property
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// IsValidEntity Validation property for this entity
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// Setting the same value again raises no event, so ValidationChanged fires only
				// when validity actually flips.
				if (_isValid == value) return;

				_isValid = value;
				if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty);
			}
		}
		#endregion

		#region Base member overrides
		/// <summary>
		/// Validates Business Rules
		/// </summary>
		public bool ValidateThis()
		{
			// _validationRules starts empty and nothing shown adds to it, so with no rules the
			// result rests solely on errors already recorded. A rule returning null or an empty
			// string counts as passing; any other text becomes the error for the field named by
			// its key.
			foreach (KeyValuePair<string, Func<string>> item in _validationRules)
			{
				string validationResult = item.Value();
				if (!string.IsNullOrEmpty(validationResult))
				{
					// The error is keyed by the rule's key, so that key must be a field or member
					// name (see MemberNames) for it to reach the matching property's error info.
					// OnPropertyChanged then tells bound views to re-read the error.
					SetEntityFieldError(item.Key, validationResult, false);
					OnPropertyChanged(item.Key);
				}
			}

			// Valid only when no field error is recorded at all, so an error set earlier through
			// SetRelatedEntityFieldError also makes this false even if every rule passes now.
			// Errors are never cleared here, so one failed rule keeps the entity invalid until the
			// error is removed elsewhere.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Stamps audit values by field-name suffix instead of by named properties, so any field
		/// whose name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, here the
		/// four Mvt audit fields.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved through the service locator at each save, so a provider for
			// IContextUserService must be registered before any save that does not bypass
			// auditing, or this call throws.
			var contextService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var item in Fields.GetFieldNames())
			{
				// Created fields are written only while the entity is new, so an update never
				// moves the original creator or creation time. Updated fields are written on every
				// save, inserts included, so a new record gets matching created and updated
				// values.
				if (this.IsNew)
				{
					if (item.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field as it was, which on a new entity means
						// the nullable column stays null. The column holds 20 characters, so a
						// longer id fails at the database, not here.
						if (contextService.GetCurrentUser().UserId != null)
						{
							Fields[item].CurrentValue = contextService.GetCurrentUser().UserId;
						}
					}

					if (item.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC, and each field reads the
						// clock on its own, so CreatedOn and UpdatedOn on one save can differ by a
						// few ticks.
						Fields[item].CurrentValue = DateTime.Now;
					}
				}

				if (item.EndsWith("UpdatedBy"))
				{
					if (contextService.GetCurrentUser().UserId != null)
					{
						Fields[item].CurrentValue = contextService.GetCurrentUser().UserId;
					}
				}

				if (item.EndsWith("UpdatedOn"))
				{
					Fields[item].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Set it before saving to keep caller-supplied audit values, for example when copying
		/// records with their original creator and times.
		/// </summary>
		public bool ByPassAutoAuditing
		{
			get;
			set;
		}
		/// <summary>
		/// Validate data entities before saving
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true the audit fields keep whatever values the caller
			// set, and validation and key generation still run.
			if (!this.ByPassAutoAuditing)
			{
				// Automatically Set values of Audit Fields
				SetAuditFields();
			}

			// Validation
			if (!this.ValidateThis())
			{
				var sb = new StringBuilder();

				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var items in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(items.Value);
					}
				}

				// Throwing here stops the save before the key is generated, so an invalid new
				// entity never takes a generated id. The message lists each field's error on its
				// own line.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			// Automatically generate Primary Key if it is new entity
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					//Checks if primary key field type is String, this supports String primary key only
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						//Checks if Primary Key has Value, if no value, a new key is generated
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// Resolved only when a key is actually needed, so IPrimaryKeyGenerator
							// need be registered only if new entities are saved without a key.
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator decides for this entity whether its key follows the
							// standard identifier form; if it says no, the key stays null and the
							// insert proceeds with it unset.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								// Auto generate primary key identifier
								var newId = primaryKeyGenerator.GeneratePrimaryKey(this);
								// Written through PrimaryKeyFields so the value lands in MvtId,
								// the single key field this entity maps.
								this.PrimaryKeyFields[0].CurrentValue = newId;
							}
						}
					}
				}
			}
		}
		#endregion

		/// <summary>
		/// To be used to set any EntityFieldError on related properties 
		/// </summary>
		/// <param name="fieldname">The name of the field on which the error must be set.</param>
		/// <param name="result">Error Message</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}


		/// <summary>
		/// Contains constants for the names of the members that can have validation.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string VesselAttributeLookup = "VesselAttributeLookup";
			public static readonly string VesselGeneralType = "VesselGeneralType";
			public static readonly string Vestype = "Vestype";
		}
		#endregion
	}
}
