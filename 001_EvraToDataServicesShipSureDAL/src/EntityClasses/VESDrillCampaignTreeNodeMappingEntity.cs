using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	///		Entity class which represents the entity 'VESDrillCampaignTreeNodeMapping'.<br/><br/>
	/// </summary>
	[Serializable]
	public class VESDrillCampaignTreeNodeMappingEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private VesDrillCampaignLookupEntity _vesDrillCampaignLookup;
		private VesDrillCampaignMaintainerEntity _vesDrillCampaignMaintainer;
	
		
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid = false;

		#endregion

		/// <summary> Initializes a new instance of the <see cref="VESDrillCampaignTreeNodeMappingEntity"/> class.</summary>
		public VESDrillCampaignTreeNodeMappingEntity() : base("VESDrillCampaignTreeNodeMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="VESDrillCampaignTreeNodeMappingEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VESDrillCampaignTreeNodeMappingEntity(IEntityFields2 fields) : base("VESDrillCampaignTreeNodeMappingEntity")
		{
			InitClassEmpty(null, fields);
		}


		/// <summary> Initializes a new instance of the <see cref="VESDrillCampaignTreeNodeMappingEntity"/> class using a custom validator.</summary>
		/// <param name="validator">Custom IValidator implementation.</param>
		public VESDrillCampaignTreeNodeMappingEntity(IValidator validator) : base("VESDrillCampaignTreeNodeMappingEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="VESDrillCampaignTreeNodeMappingEntity"/> class.</summary>
		/// <param name="dcmId"></param>
		public VESDrillCampaignTreeNodeMappingEntity(System.String dcmId) : base("VESDrillCampaignTreeNodeMappingEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, because InitClassEmpty replaces the field set
			// and would discard an earlier value.
			this.DcmId = dcmId;
		}

		/// <summary> Initializes a new instance of the <see cref="VESDrillCampaignTreeNodeMappingEntity"/> class.</summary>
		/// <param name="dcmId"></param><param name="validator">Custom IValidator implementation.</param>
		public VESDrillCampaignTreeNodeMappingEntity(System.String dcmId, IValidator validator) : base("VESDrillCampaignTreeNodeMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.DcmId = dcmId;
		}


		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static VESDrillCampaignTreeNodeMappingEntity()
		{
			// The static tables are filled once per type before any instance exists. Every field
			// has an empty table, so a lookup by field name finds an entry.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> Protected Constructor for deserialization.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never)]
		protected VESDrillCampaignTreeNodeMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the related entities are not written by GetObjectData, so
			// they are not read back here either. Both sides must check the same setting or the
			// stream will not match.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vesDrillCampaignLookup = (VesDrillCampaignLookupEntity)info.GetValue("_vesDrillCampaignLookup", typeof(VesDrillCampaignLookupEntity));
				if(_vesDrillCampaignLookup!=null)
				{
					// The AfterSave handlers are attached again because event handlers are not
					// serialized. Without this, saving a deserialized related entity would not
					// notify this entity.
					_vesDrillCampaignLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesDrillCampaignMaintainer = (VesDrillCampaignMaintainerEntity)info.GetValue("_vesDrillCampaignMaintainer", typeof(VesDrillCampaignMaintainerEntity));
				if(_vesDrillCampaignMaintainer!=null)
				{
					_vesDrillCampaignMaintainer.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Fixup runs after both related references are restored so the base class can
				// rebuild its field state with both in place.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		/// <summary>
		/// Keys are field names and values are rules that return an error message or null. Nothing
		/// in this class adds any rules, so ValidateThis passes unless rules are added from
		/// elsewhere or errors were already set.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Performs the desync setup when a FK field changes value.</summary>
		/// <param name="fieldIndex">The index of the FK field which value changed and which triggers the desync.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key value drops the matching in-memory related entity so the
			// reference and the key cannot disagree. It passes false for resetting keys, which
			// keeps the new value just set.
			switch((VESDrillCampaignTreeNodeMappingFieldIndex)fieldIndex)
			{
				// DcdId is the key to the maintainer and DclIdCategoy is the key to the lookup;
				// the pairing is not alphabetical.
				case VESDrillCampaignTreeNodeMappingFieldIndex.DcdId:
					DesetupSyncVesDrillCampaignMaintainer(true, false);
					break;
				case VESDrillCampaignTreeNodeMappingFieldIndex.DclIdCategoy:
					DesetupSyncVesDrillCampaignLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "VesDrillCampaignLookup":
					this.VesDrillCampaignLookup = (VesDrillCampaignLookupEntity)entity;
					break;
				case "VesDrillCampaignMaintainer":
					this.VesDrillCampaignMaintainer = (VesDrillCampaignMaintainerEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. The fieldname should match +1 one of the parameters set in the Relations class. Any other value for 'fieldName' will make the method fail, with an exception.</summary>
		/// <param name="fieldName">Name of field to get the relations for.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. The fieldname should match +1 one of the parameters set in the Relations class. Any other value for 'fieldName' will make the method fail, with an exception.</summary>
		/// <param name="fieldName">Name of field to get the relations for.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection rather than throwing, so the index
			// zero used by the prefetch path properties only works with the two names handled
			// here.
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "VesDrillCampaignLookup":
					toReturn.Add(Relations.VesDrillCampaignLookupEntityUsingDclIdCategoy);
					break;
				case "VesDrillCampaignMaintainer":
					toReturn.Add(Relations.VesDrillCampaignMaintainerEntityUsingDcdId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Determines whether the given property name represents either a many:1 or a 1:1 relation.</summary>
		/// <param name="propertyName">Name of the property to determine the value for.</param>
 		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The count is always zero, so the answer comes only from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				default:
					break;
			}
			return base.CheckOneWayRelations(propertyName);
		}
	
		/// <summary>Sets the related entity property reference to the entity specified. Used when the related entity property is a reference instead of a collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field that is the foreign key for the relation represented by the related entity to set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "VesDrillCampaignLookup":
					SetupSyncVesDrillCampaignLookup(relatedEntity);
					break;
				case "VesDrillCampaignMaintainer":
					SetupSyncVesDrillCampaignMaintainer(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property reference which matches the entity specified. Used when the related entity property is a reference instead of a collection.</summary>
		/// <param name="relatedEntity">Entity which should be unset as a related entity.</param>
		/// <param name="fieldName">Name of the field that is the foreign key for the relation represented by the related entity to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "VesDrillCampaignLookup":
					// Unsetting from the relation side resets the key field as well, so no stale
					// DclIdCategoy stays behind once the lookup is removed.
					DesetupSyncVesDrillCampaignLookup(false, true);
					break;
				case "VesDrillCampaignMaintainer":
					DesetupSyncVesDrillCampaignMaintainer(false, true);
					break;
				default:
					break;
			}
		}


		/// <summary> Gets a list of all entities which depend on this entity. These entities should be saved after this entity.</summary>
		/// <returns>List with all entities which depend on this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity refers to this one, so nothing has to be saved after it.
			var toReturn = new List<IEntity2>();
	
			return toReturn;
		}
		/// <summary> Gets a list of all entities where this entity has a pointer to. This method is automatically called when this entity
		/// is being saved.</summary>
		/// <returns>IEntity[] array with all entities where this entity has a pointer to, which means the entities returned by this method
		/// should be saved prior to saving this entity. </returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The lookup and the maintainer are returned so they are saved before this entity and
			// their key values exist when this row is inserted.
			var toReturn = new List<IEntity2>();
			if(_vesDrillCampaignLookup!=null)
			{
				toReturn.Add(_vesDrillCampaignLookup);
			}
			if(_vesDrillCampaignMaintainer!=null)
			{
				toReturn.Add(_vesDrillCampaignMaintainer);
			}

			return toReturn;
		}

		/// <summary> Gets a list of all entities of the Entity Collections this entity has. </summary>
		/// <returns>IEntityCollection array with all entity collections (1:n) this entity has, which means the entities returned by this method
		/// should have their FK fields to this entity set to the value of the PK field of this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections() 
		{
			var toReturn = new List<IEntityCollection2>();
	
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
				// A record marked for deletion is serialized without its related entities, so
				// deleting it does not also carry the lookup and maintainer across the wire.
				info.AddValue("_vesDrillCampaignLookup", (!this.MarkedForDeletion ? _vesDrillCampaignLookup : null));
				info.AddValue("_vesDrillCampaignMaintainer", (!this.MarkedForDeletion ? _vesDrillCampaignMaintainer : null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VESDrillCampaignTreeNodeMappingRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VesDrillCampaignLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches the lookup on DclId against this entity's DclIdCategoy; when that key is
			// null, the predicate compares to null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignLookupFields.DclId, null, ComparisonOperator.Equal, this.DclIdCategoy));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VesDrillCampaignMaintainer' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignMaintainer()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches the maintainer on DcdId against this entity's DcdId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignMaintainerFields.DcdId, null, ComparisonOperator.Equal, this.DcdId));
			return bucket;
		}



		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables() 
		{ 
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DcdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DclIdCategoy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DcmCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DcmCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DcmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DcmIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DcmSubCategory", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DcmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DcmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion



		/// <summary> Removes the sync logic for member _vesDrillCampaignLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesDrillCampaignLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesDrillCampaignLookup, new PropertyChangedEventHandler( OnVesDrillCampaignLookupPropertyChanged ), "VesDrillCampaignLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVESDrillCampaignTreeNodeMappingRelations.VesDrillCampaignLookupEntityUsingDclIdCategoyStatic, true, signalRelatedEntity, "VESDrillCampaignTreeNodeMappings", resetFKFields, new int[] { (int)VESDrillCampaignTreeNodeMappingFieldIndex.DclIdCategoy } );
			// The field is cleared after the base call, because that call still needs the old
			// reference to unhook its handler.
			_vesDrillCampaignLookup = null;
		}
		
		/// <summary> setups the sync logic for member _vesDrillCampaignLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesDrillCampaignLookup(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing. Otherwise the old link is removed
			// first, with its key reset, and the new one is wired so its key flows into
			// DclIdCategoy.
			if(_vesDrillCampaignLookup!=relatedEntity)
			{		
				DesetupSyncVesDrillCampaignLookup(true, true);
				_vesDrillCampaignLookup = (VesDrillCampaignLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesDrillCampaignLookup, new PropertyChangedEventHandler( OnVesDrillCampaignLookupPropertyChanged ), "VesDrillCampaignLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVESDrillCampaignTreeNodeMappingRelations.VesDrillCampaignLookupEntityUsingDclIdCategoyStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for signalling to this entity that the entity it has a reference to (through the property VesDrillCampaignLookup) has a new PK value. This entity will update
		/// its FK field to this new value.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnVesDrillCampaignLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _vesDrillCampaignMaintainer</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesDrillCampaignMaintainer(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesDrillCampaignMaintainer, new PropertyChangedEventHandler( OnVesDrillCampaignMaintainerPropertyChanged ), "VesDrillCampaignMaintainer", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVESDrillCampaignTreeNodeMappingRelations.VesDrillCampaignMaintainerEntityUsingDcdIdStatic, true, signalRelatedEntity, "VESDrillCampaignTreeNodeMappings", resetFKFields, new int[] { (int)VESDrillCampaignTreeNodeMappingFieldIndex.DcdId } );
			_vesDrillCampaignMaintainer = null;
		}
		
		/// <summary> setups the sync logic for member _vesDrillCampaignMaintainer</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesDrillCampaignMaintainer(IEntityCore relatedEntity)
		{
			// Same guard as the lookup: reassigning the same instance is ignored, and a different
			// one replaces the old link and feeds its key into DcdId.
			if(_vesDrillCampaignMaintainer!=relatedEntity)
			{		
				DesetupSyncVesDrillCampaignMaintainer(true, true);
				_vesDrillCampaignMaintainer = (VesDrillCampaignMaintainerEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesDrillCampaignMaintainer, new PropertyChangedEventHandler( OnVesDrillCampaignMaintainerPropertyChanged ), "VesDrillCampaignMaintainer", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVESDrillCampaignTreeNodeMappingRelations.VesDrillCampaignMaintainerEntityUsingDcdIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for signalling to this entity that the entity it has a reference to (through the property VesDrillCampaignMaintainer) has a new PK value. This entity will update
		/// its FK field to this new value.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnVesDrillCampaignMaintainerPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}



	    /// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VESDrillCampaignTreeNodeMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as they are, for example when built by a factory;
			// otherwise a fresh empty field set makes this a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs after fields and validator are set, so injected code can
			// read them.
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VESDrillCampaignTreeNodeMappingEntityFactory));
		}
		/// <summary> Adds the member collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets the member collections from the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return
				false || 
				base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the sync info queue for member entity collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The queue indicating which collection is required</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		#region Custom Property Declarations

		/// <summary>Get a list of all the related data, eagerly fetched during the query that fetched this entity.</summary>
		/// <returns>a List with the related data fetched</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("VesDrillCampaignLookup", _vesDrillCampaignLookup);
			toReturn.Add("VesDrillCampaignMaintainer", _vesDrillCampaignMaintainer);
			return toReturn;
		}
	
		#endregion
		#region Relations
		/// <summary>Creates a new RelationCollection object which contains all the relations available for entity with name 'VESDrillCampaignTreeNodeMapping'.</summary>
		/// <returns>A new RelationCollection with all the relations</returns>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.VESDrillCampaignTreeNodeMappingRelations Relations
		{
			// A new relations object is built on every access; none is cached.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VESDrillCampaignTreeNodeMappingRelations(); }
		}

		/// <summary>CustomProperties of this entity</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Gets a PrefetchPathElement2 object which represents the prefetch path for the related entity VesDrillCampaignLookup</summary>
		public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignLookup
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignLookupEntityFactory))) , (IEntityRelation)GetRelationsForField("VesDrillCampaignLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESDrillCampaignTreeNodeMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignLookupEntity, 0, null, null, null, null, "VesDrillCampaignLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets a PrefetchPathElement2 object which represents the prefetch path for the related entity VesDrillCampaignMaintainer</summary>
		public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignMaintainer
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignMaintainerEntityFactory))) , (IEntityRelation)GetRelationsForField("VesDrillCampaignMaintainer")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESDrillCampaignTreeNodeMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignMaintainerEntity, 0, null, null, null, null, "VesDrillCampaignMaintainer", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		#endregion


		#region Property Declarations

	
		/// <summary>Returns a hashtable with custom properties for this entity. </summary>
		/// <remarks>Do not modify the hashtable returned.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Returns a hashtable with hashtables per fieldname with custom property hashtables as values</summary>
		/// <remarks>Do not modify the hashtable returned.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Returns a hashtable with hashtables per fieldname with custom property hashtables as values</summary>
		/// <remarks>Do not modify the hashtable returned.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
		
		/// <summary> The DcdId property of the Entity VESDrillCampaignTreeNodeMapping<br/><br/></summary>
		public virtual System.String DcdId
		{
			get { return (System.String)GetValue((int)VESDrillCampaignTreeNodeMappingFieldIndex.DcdId, true); }
			set	{ SetValue((int)VESDrillCampaignTreeNodeMappingFieldIndex.DcdId, value); }
		}

		/// <summary> The DclIdCategoy property of the Entity VESDrillCampaignTreeNodeMapping<br/><br/></summary>
		public virtual System.String DclIdCategoy
		{
			get { return (System.String)GetValue((int)VESDrillCampaignTreeNodeMappingFieldIndex.DclIdCategoy, true); }
			set	{ SetValue((int)VESDrillCampaignTreeNodeMappingFieldIndex.DclIdCategoy, value); }
		}

		/// <summary> The DcmCreatedBy property of the Entity VESDrillCampaignTreeNodeMapping<br/><br/></summary>
		public virtual System.String DcmCreatedBy
		{
			get { return (System.String)GetValue((int)VESDrillCampaignTreeNodeMappingFieldIndex.DcmCreatedBy, true); }
			set	{ SetValue((int)VESDrillCampaignTreeNodeMappingFieldIndex.DcmCreatedBy, value); }
		}

		/// <summary> The DcmCreatedOn property of the Entity VESDrillCampaignTreeNodeMapping<br/><br/></summary>
		public virtual Nullable<System.DateTime> DcmCreatedOn
		{
			// The timestamp getters pass false where the other getters pass true, and they return
			// a nullable value so an unset date reads as null.
			get { return (Nullable<System.DateTime>)GetValue((int)VESDrillCampaignTreeNodeMappingFieldIndex.DcmCreatedOn, false); }
			set	{ SetValue((int)VESDrillCampaignTreeNodeMappingFieldIndex.DcmCreatedOn, value); }
		}

		/// <summary> The DcmId property of the Entity VESDrillCampaignTreeNodeMapping<br/><br/></summary>
		public virtual System.String DcmId
		{
			get { return (System.String)GetValue((int)VESDrillCampaignTreeNodeMappingFieldIndex.DcmId, true); }
			set	{ SetValue((int)VESDrillCampaignTreeNodeMappingFieldIndex.DcmId, value); }
		}

		/// <summary> The DcmIsDeleted property of the Entity VESDrillCampaignTreeNodeMapping<br/><br/></summary>
		public virtual System.Boolean DcmIsDeleted
		{
			get { return (System.Boolean)GetValue((int)VESDrillCampaignTreeNodeMappingFieldIndex.DcmIsDeleted, true); }
			set	{ SetValue((int)VESDrillCampaignTreeNodeMappingFieldIndex.DcmIsDeleted, value); }
		}

		/// <summary> The DcmSubCategory property of the Entity VESDrillCampaignTreeNodeMapping<br/><br/></summary>
		public virtual System.String DcmSubCategory
		{
			get { return (System.String)GetValue((int)VESDrillCampaignTreeNodeMappingFieldIndex.DcmSubCategory, true); }
			set	{ SetValue((int)VESDrillCampaignTreeNodeMappingFieldIndex.DcmSubCategory, value); }
		}

		/// <summary> The DcmUpdatedBy property of the Entity VESDrillCampaignTreeNodeMapping<br/><br/></summary>
		public virtual System.String DcmUpdatedBy
		{
			get { return (System.String)GetValue((int)VESDrillCampaignTreeNodeMappingFieldIndex.DcmUpdatedBy, true); }
			set	{ SetValue((int)VESDrillCampaignTreeNodeMappingFieldIndex.DcmUpdatedBy, value); }
		}

		/// <summary> The DcmUpdatedOn property of the Entity VESDrillCampaignTreeNodeMapping<br/><br/></summary>
		public virtual Nullable<System.DateTime> DcmUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VESDrillCampaignTreeNodeMappingFieldIndex.DcmUpdatedOn, false); }
			set	{ SetValue((int)VESDrillCampaignTreeNodeMappingFieldIndex.DcmUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity VESDrillCampaignTreeNodeMapping<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VESDrillCampaignTreeNodeMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VESDrillCampaignTreeNodeMappingFieldIndex.Rowguid, value); }
		}


		/// <summary> The VesDrillCampaignLookup property of the Entity VESDrillCampaignTreeNodeMapping<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesDrillCampaignLookupEntity VesDrillCampaignLookup
		{
			get { return _vesDrillCampaignLookup; }
			// During deserialization the sync is wired directly, because the full navigator would
			// also try to update the related entity's side while it is still being rebuilt.
			set { if(this.IsDeserializing) { SetupSyncVesDrillCampaignLookup(value);} else {SetSingleRelatedEntityNavigator(value, "VESDrillCampaignTreeNodeMappings", "VesDrillCampaignLookup", _vesDrillCampaignLookup, true); }}
		}


		/// <summary> The VesDrillCampaignMaintainer property of the Entity VESDrillCampaignTreeNodeMapping<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesDrillCampaignMaintainerEntity VesDrillCampaignMaintainer
		{
			get { return _vesDrillCampaignMaintainer; }
			set { if(this.IsDeserializing) { SetupSyncVesDrillCampaignMaintainer(value);} else {SetSingleRelatedEntityNavigator(value, "VESDrillCampaignTreeNodeMappings", "VesDrillCampaignMaintainer", _vesDrillCampaignMaintainer, true); }}
		}

		/// <summary>Gets the InheritanceType of this entity. This can be used to determine which Type properties are available on this instance.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Returns true if this object is a subtype, otherwise false.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }
 
		/// <summary>Gets the type of the hierarchy.</summary>
		/// <returns></returns>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESDrillCampaignTreeNodeMappingEntity; } }



		#endregion

		public event EventHandler ValidationChanged;

		public bool IsValidEntity {
			get { return _isValid; }
			set {
			    // The event fires only on an actual change between true and false. Setting the
			    // current value again raises nothing.
			    if (_isValid == value) return;
			    _isValid = value;
			    ValidationChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		public bool ValidateThis() {

			// Each rule returns null or an empty string when it passes. Any other text is stored
			// as the error for the field named by the rule's key, and a property change is raised
			// so bound UI can show it.
			foreach (var validationRule in _validationRules) {
				var result = validationRule.Value.Invoke();
				if (!string.IsNullOrEmpty(result)) {
					this.SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}
			// The entity counts as valid only when the field error store is null or empty. Errors
			// recorded earlier through SetRelatedEntityFieldError therefore also make this return
			// false.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		private void SetAuditFields() {
			var contextUserService = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Fields are matched by name suffix rather than by field index, so DcmCreatedBy,
			// DcmCreatedOn, DcmUpdatedBy and DcmUpdatedOn are all found. Any field added later
			// whose name ends with one of these suffixes is stamped as well.
			foreach (var field in Fields.GetFieldNames()) {
				// Created fields are set only while the record is new, so later saves never change
				// who created it or when. Updated fields are stamped on every save, including the
				// first, so a new record gets matching created and updated values.
				if (IsNew) {
					if (field.EndsWith("CreatedBy")) {
						// When the current user has no UserId, the By field keeps its existing
						// value rather than being cleared to null.
						if (contextUserService.GetCurrentUser().UserId != null) {
							Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (field.EndsWith("CreatedOn")) {
						// DateTime.Now gives local server time, not UTC, so stored timestamps
						// depend on the clock and time zone of the machine that saves.
						Fields[field].CurrentValue = DateTime.Now;
					}
				}
				if (field.EndsWith("UpdatedBy")) {
					if (contextUserService.GetCurrentUser().UserId != null) {
						Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (!field.EndsWith("UpdatedOn")) continue;
				Fields[field].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// Defaults to false, so audit stamping happens unless a caller turns it off before saving.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave() {
			base.OnBeforeEntitySave();
			// When ByPassAutoAuditing is true, the created and updated fields keep whatever values
			// the caller set, which lets imports or copies keep their original audit values.
			if (!ByPassAutoAuditing) {
				SetAuditFields();
			}
			// Validation runs after the audit stamp, so rules see the stamped CreatedBy,
			// CreatedOn, UpdatedBy and UpdatedOn values. A failure throws and aborts the save, and
			// the message lists one line per field error.
			if (!ValidateThis()) {
				var stringBuilder = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null) {
					foreach (var de in DataErrorInfoErrorsPerField) {
						stringBuilder.Append(System.Environment.NewLine);
						stringBuilder.Append(de.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + stringBuilder, this);
			}

            // Primary key generation runs only after auditing and validation have both passed, so
            // a record that fails validation never takes a generated key. It runs only for a new
            // record with exactly one string key field that is still null; a key the caller has
            // already set is never overwritten.
            if (!IsNew) return;
	        if (PrimaryKeyFields.Count != 1) return;
	        if (PrimaryKeyFields[0].DataType != typeof(string)) return;
	        if (PrimaryKeyFields[0].CurrentValue != null) return;
	        var pkGeneratorService = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
	        // The generator service decides per entity whether the standard identifier format
	        // applies; when it does not, the key is left null for the caller or the database to
	        // supply.
	        if (!pkGeneratorService.IsEvraToStandardIdentifier(this)) return;
	        var pk = pkGeneratorService.GeneratePrimaryKey(this);
	        PrimaryKeyFields[0].CurrentValue = pk;
        }

		protected override void OnInitialized() {
			base.OnInitialized();

		}
		
		/// <summary>
		/// Lets outside code, such as a related entity's checks, attach an error to a field here.
		/// It raises a change notification so bindings pick the error up, and the error counts in
		/// the next ValidateThis.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
			{
				SetEntityFieldError(fieldname, result, false);
				this.OnPropertyChanged(fieldname);
			}

		///<summary>Member names class specialized for use on the entity level. Consolidated constant list for all names in the sourcecode. See static class 'MemberNamesStatic" for detailed comments.</summary>
		public static class MemberNames
		{
			/// <summary>
			/// Names used to refer to the two navigation properties; they must match the strings
			/// used by the relation and navigator code above.
			/// </summary>
			public static readonly string VesDrillCampaignLookup = "VesDrillCampaignLookup";
			public static readonly string VesDrillCampaignMaintainer = "VesDrillCampaignMaintainer";
	    }
	}
}
