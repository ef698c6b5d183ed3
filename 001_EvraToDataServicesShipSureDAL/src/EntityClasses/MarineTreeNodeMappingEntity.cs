using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'MarineTreeNodeMapping'.<br/><br/></summary>
	[Serializable]
	public class MarineTreeNodeMappingEntity : CommonEntityBase
		
	{
		private VesselAttributeLookupEntity _vesselAttributeLookup;
		private VesselAttributeLookupEntity _vesselAttributeLookup1;

		
	
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		static MarineTreeNodeMappingEntity()
		{
			// The static tables are built once per type, before any instance exists, so every
			// instance shares the same custom property dictionaries.
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes the dictionaries</summary>
		private static void SetupCustomPropertyHashtables() 
		{ 
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtnCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtnCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtnId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtnIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtnSourceId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtnSubCategory", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtnUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtnUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// Keys must match field names exactly, including the spelling of VlkIdCategoy, or
			// lookups by field name will not find them.
			_fieldsCustomProperties.Add("VlkIdCategoy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdSourceType", fieldHashtable);
		}

		#endregion

		

		#region Property Validation Rule Modifiers

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#endregion
			
		#region Class Constructors

		/// <summary>CTor</summary>
		public MarineTreeNodeMappingEntity():base("MarineTreeNodeMappingEntity")
		{
			InitClassEmpty(null, null);
		}

        /// <summary> CTor</summary>
        /// <remarks>For framework usage.</remarks>
        /// <param name="fields">Fields object. The new entity will use this object as its Fields container.</param>
        public MarineTreeNodeMappingEntity(IEntityFields2 fields):base("MarineTreeNodeMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

        /// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this MarineTreeNodeMappingEntity</param>
		public MarineTreeNodeMappingEntity(IValidator validator):base("MarineTreeNodeMappingEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="mtnId">PK value for MarineTreeNodeMapping which data should be fetched into this MarineTreeNodeMapping object</param>
		public MarineTreeNodeMappingEntity(System.String mtnId):base("MarineTreeNodeMappingEntity")
		{
			InitClassEmpty(null, null);
			this.MtnId = mtnId;
		}

        /// <summary> CTor</summary>
		/// <param name="mtnId">PK value for MarineTreeNodeMapping which data should be fetched into this MarineTreeNodeMapping object</param>
		/// <param name="validator">The custom validator object for this MarineTreeNodeMappingEntity</param>
		public MarineTreeNodeMappingEntity(System.String mtnId, IValidator validator):base("MarineTreeNodeMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.MtnId = mtnId;
		}

		/// <summary> Private CTor, for (de)serialization support.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected MarineTreeNodeMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The validation rule dictionary is not serialized, so it is recreated empty here;
			// rules added before serialization are lost on the deserialized copy.
			_validationRules = new Dictionary<string, Func<string>>();
			// Under fast serialization the related lookups are not written by GetObjectData, so
			// this branch must mirror that check or the reads here would find missing values.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vesselAttributeLookup = (VesselAttributeLookupEntity)info.GetValue("_vesselAttributeLookup", typeof(VesselAttributeLookupEntity));
				if(_vesselAttributeLookup!=null)
				{
					// AfterSave handlers are not serialized, so they are attached again to every
					// related lookup that came back with the entity.
					_vesselAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselAttributeLookup1 = (VesselAttributeLookupEntity)info.GetValue("_vesselAttributeLookup1", typeof(VesselAttributeLookupEntity));
				if(_vesselAttributeLookup1!=null)
				{
					_vesselAttributeLookup1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs only after both related entities are restored, so the framework can
				// rebuild sync state with both references in place.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		#endregion


		

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field drops the matching related entity object, so the
			// in-memory reference can never disagree with the key value. VlkIdCategoy pairs with
			// VesselAttributeLookup and VlkIdSourceType with VesselAttributeLookup1.
			MarineTreeNodeMappingFieldIndex index = (MarineTreeNodeMappingFieldIndex)fieldIndex;
			switch(index)
			{
				case MarineTreeNodeMappingFieldIndex.VlkIdCategoy:
					// The related entity is signalled to drop this mapping, but the key fields are
					// not reset, because the new key value has just been written.
					DesetupSyncVesselAttributeLookup(true, false);
					break;
				case MarineTreeNodeMappingFieldIndex.VlkIdSourceType:
					DesetupSyncVesselAttributeLookup1(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}	
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
	
			switch(propertyName)
			{
				case "VesselAttributeLookup":
					this.VesselAttributeLookup = (VesselAttributeLookupEntity)entity;
					break;
				case "VesselAttributeLookup1":
					this.VesselAttributeLookup1 = (VesselAttributeLookupEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations the entity has for a field of type entity</summary>
		/// <param name="fieldName">Name of the field</param>
		/// <returns>Collection with relations</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return MarineTreeNodeMappingEntity.GetRelationsForField(fieldName);
		}

		/// <summary>
		/// An unknown field name returns an empty collection rather than throwing.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();

			switch(fieldName)
			{
				case "VesselAttributeLookup": relations.Add(MarineTreeNodeMappingEntity.Relations.VesselAttributeLookupEntityUsingVlkIdCategoy); break;
				case "VesselAttributeLookup1": relations.Add(MarineTreeNodeMappingEntity.Relations.VesselAttributeLookupEntityUsingVlkIdSourceType); break;
				default: break;
			}
			return relations;
		}
		
		/// <summary> Returns if the fieldname passed forms a one way relation and should be traversed accordingly. This is necessary because some fields have
		/// both a field that is a pk as well as an fk and the default for these relations is a one way on fk, 2 way otherwise. By overriding this method and
		/// overruling the implementation for the specified fields, the behavior will change. Default: true, always 2 way</summary>
		/// <remarks> Needs overruling in the derived class to overrule the default behavior.</remarks>
		/// <param name="propertyName">the property / field name to examine </param>
		/// <returns>True if the relation for the field specified is 2 way, false if it's a one way relation (always on the fk side!)</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int typeOfEntityAffected = 0;
			switch(propertyName)
			{
				default:
					// With no cases the counter stays 0, so every property falls through to the
					// base rule.
					return (typeOfEntityAffected>0)?true:base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which the property related to propertyname uses.</param>
		/// <remarks>Uses PerformSetupSyncRelatedEntity() and with that method, makes sure the right sync logic is performed when a field is mapped onto a 
        /// relation's pk field.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "VesselAttributeLookup":
					SetupSyncVesselAttributeLookup(relatedEntity);
					break;
				case "VesselAttributeLookup1":
					SetupSyncVesselAttributeLookup1(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which the property related to propertyname uses.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Uses DesetupSync() and with that method, makes sure the right sync logic is performed when a field is mapped onto a relation's pk field.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "VesselAttributeLookup":
					// Unsetting from the related side resets the key field but does not signal
					// back, which would otherwise loop between the two entities.
					DesetupSyncVesselAttributeLookup(false, true);
					break;
				case "VesselAttributeLookup1":
					DesetupSyncVesselAttributeLookup1(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by this Entity using depending relations (so entities which will block deleting because of existing referential integrity with them).</summary>
		/// <returns>a list of all entities referenced by this Entity using depending relations (so entities which will block deleting because of existing referential integrity with them).</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity, so deleting it is never blocked by child rows here.
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary>Gets a list of all entities referenced by this Entity using dependent relations (so entities which this entity will block the deletion of because of referential integrity). Prefetched entities are removed before the list is returned.</summary>
		/// <returns>a list of all entities referenced by this Entity using dependent relations (so entities which this entity will block the deletion of because of referential integrity)</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_vesselAttributeLookup!=null)
			{
				// Both lookups are parents through foreign keys, so they must exist before this
				// mapping is saved; listing them here lets a recursive save insert them first.
				toReturn.Add(_vesselAttributeLookup);
			}
			if(_vesselAttributeLookup1!=null)
			{
				toReturn.Add(_vesselAttributeLookup1);
			}

			return toReturn;
		}

		/// <summary>Gets a list of all EntityCollections present in this Entity (so all EntityCollections 1:m related entities reside in)</summary>
		/// <returns>A list with all EntityCollections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> collections = new List<IEntityCollection2>();
			return collections;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes with no related lookups, which stops a
				// deleted mapping from dragging its lookups along.
				info.AddValue("_vesselAttributeLookup", (!this.MarkedForDeletion?_vesselAttributeLookup:null));
				info.AddValue("_vesselAttributeLookup1", (!this.MarkedForDeletion?_vesselAttributeLookup1:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the MarineTreeNodeMappingEntity.</summary>
		/// <returns>A list of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new MarineTreeNodeMappingRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VesselAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares the lookup id with the current VlkIdCategoy; when the key is
			// null the predicate tests for null and matches no real lookup.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselAttributeLookupFields.VlkId, null, ComparisonOperator.Equal, this.VlkIdCategoy));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VesselAttributeLookup' to this entity over the source type relation.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselAttributeLookup1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same as above, using VlkIdSourceType for the source type relation.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselAttributeLookupFields.VlkId, null, ComparisonOperator.Equal, this.VlkIdSourceType));
			return bucket;
		}
		
		/// <summary>
		/// Returns a new IEntityFactory2 instance of type MarineTreeNodeMappingEntityFactory
		/// </summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(MarineTreeNodeMappingEntityFactory));
		}

		/// <summary> Adds the member entity collections to the queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets the member entity collections from the queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether this entity has any of the member entity collections populated with at least one entity.<br/></summary>
		/// <returns>true if the any of the member entity collections is populated, otherwise false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return  base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates a queue of all member entity collections which are set to null and have the required flag set to true. The member collections
		/// are ordered in the queue for optimal recursing.</summary>
		/// <param name="collectionsQueue">with all collections which are null and have the required flag set.</param>
		/// <param name="requiredQueue">with the indicator flag for each collection in the collectionsQueue which is true if it's a required collection</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("VesselAttributeLookup", _vesselAttributeLookup);
			toReturn.Add("VesselAttributeLookup1", _vesselAttributeLookup1);

			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region "Custom Properties Management"
		/// <summary>Contains custom properties which are set by the developer through customization.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }
		
		/// <summary>Gets a prefetch path element (ready to use) of type 'VesselAttributeLookup' which will perform an outer joined fetch (so it fetches related data if present, otherwise it will not) on the related table(s), when executed using a typed or untyped fetch call. It uses a relation between MarineTreeNodeMapping and VesselAttributeLookup over a navigator of type 'VesselAttributeLookupUsingVlkIdCategoy'. It selects fields specified in the specified set or when null, all, as specified in the selectFilter. When null is specified for selectFilter, passing sorting isn't supported and will throw a runtime exception</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselAttributeLookup
		{
			// Index 0 is safe because GetRelationsForField returns exactly one relation for this
			// name; a misspelled name would give an empty collection and an index error.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselAttributeLookupEntityFactory))),					(IEntityRelation)GetRelationsForField("VesselAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MarineTreeNodeMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, 0, null, null, null, null, "VesselAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Gets a prefetch path element (ready to use) of type 'VesselAttributeLookup1' which will perform an outer joined fetch (so it fetches related data if present, otherwise it will not) on the related table(s), when executed using a typed or untyped fetch call. It uses a relation between MarineTreeNodeMapping and VesselAttributeLookup over a navigator of type 'VesselAttributeLookupUsingVlkIdSourceType'. It selects fields specified in the specified set or when null, all, as specified in the selectFilter. When null is specified for selectFilter, passing sorting isn't supported and will throw a runtime exception</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselAttributeLookup1
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselAttributeLookupEntityFactory))),					(IEntityRelation)GetRelationsForField("VesselAttributeLookup1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MarineTreeNodeMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, 0, null, null, null, null, "VesselAttributeLookup1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		#endregion
		
		#region Custom Properties
		/// <summary>Returns Hashtable with custom properties for the Type level.</summary>
		/// <remarks>ReadOnly</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		
			/// <summary>Contains custom properties for the entity fields which are set by the developer through customization.<br/>
			/// Outer Dictionary is keyed on Fieldname, Inner Dictionary is Custom Properties for the Field when (weird enough) 
			/// keyed on Property Name :)</summary>
			public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get {return _fieldsCustomProperties;} } 
			
		/// <summary>Returns Hashtable with custom properties for the Fields.</summary>
		/// <remarks>ReadOnly</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }	
		#endregion

		#region Custom Attributes
		#endregion


		/// <summary> Removes the sync logic for member _vesselAttributeLookup</summary>
		private void DesetupSyncVesselAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMarineTreeNodeMappingRelations.VesselAttributeLookupEntityUsingVlkIdCategoyStatic, true, signalRelatedEntity, "MarineTreeNodeMappings", resetFKFields, new int[] { (int)MarineTreeNodeMappingFieldIndex.VlkIdCategoy } );
			_vesselAttributeLookup = null;
		}

		/// <summary> setups the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselAttributeLookup(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is ignored, so handlers are not attached twice.
			// Any previous lookup is fully detached, with its key reset, before the new one is
			// hooked up.
			if(_vesselAttributeLookup!=relatedEntity)
			{		
				// Detaching first clears VlkIdCategoy; the sync setup below then copies the new
				// lookup's key back into it.
				DesetupSyncVesselAttributeLookup(true, true);
				_vesselAttributeLookup = (VesselAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMarineTreeNodeMappingRelations.VesselAttributeLookupEntityUsingVlkIdCategoyStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for signalling MarineTreeNodeMappingEntity when a property of the entity related via _vesselAttributeLookup changes</summary>
		private void OnVesselAttributeLookupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vesselAttributeLookup1</summary>
		private void DesetupSyncVesselAttributeLookup1(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselAttributeLookup1, new PropertyChangedEventHandler( OnVesselAttributeLookup1PropertyChanged ), "VesselAttributeLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMarineTreeNodeMappingRelations.VesselAttributeLookupEntityUsingVlkIdSourceTypeStatic, true, signalRelatedEntity, "MarineTreeNodeMappings1", resetFKFields, new int[] { (int)MarineTreeNodeMappingFieldIndex.VlkIdSourceType } );
			_vesselAttributeLookup1 = null;
		}

		/// <summary> setups the sync logic for member _vesselAttributeLookup1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselAttributeLookup1(IEntityCore relatedEntity)
		{
			if(_vesselAttributeLookup1!=relatedEntity)
			{		
				// Same order as for the category lookup: detach and clear VlkIdSourceType, then
				// attach the new lookup so its key is copied in.
				DesetupSyncVesselAttributeLookup1(true, true);
				_vesselAttributeLookup1 = (VesselAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselAttributeLookup1, new PropertyChangedEventHandler( OnVesselAttributeLookup1PropertyChanged ), "VesselAttributeLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMarineTreeNodeMappingRelations.VesselAttributeLookupEntityUsingVlkIdSourceTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for signalling MarineTreeNodeMappingEntity when a property of the entity related via _vesselAttributeLookup1 changes</summary>
		private void OnVesselAttributeLookup1PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MarineTreeNodeMappingEntity</param>
        /// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields are used as they are; only when none are given is a fresh field set
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			// Members are initialised after fields and validator are set, so injected code can
			// read both.
			InitClassMembers();
			
			OnInitialized();
		}

		#region Included code
		/// <summary>
		/// Provides a collection of Member Name as string values mapped from the Entity definition.
		/// </summary>
		public static class MemberNames
		{				
			/// <summary>Member name VesselAttributeLookup</summary>	
			public static readonly string VesselAttributeLookup = "VesselAttributeLookup";		
			/// <summary>Member name VesselAttributeLookup1</summary>	
			public static readonly string VesselAttributeLookup1 = "VesselAttributeLookup1";		
		}
		#endregion

		/// <summary>Gets the relations instance which represents the relations of this entity with other entities.</summary>
		public static MarineTreeNodeMappingRelations Relations {	get { return new MarineTreeNodeMappingRelations(); } } 
		#region Custom Entity code
		#endregion

		#region Class Property Declarations
		/// <summary>Gets the value stored in the field 'MtnCreatedBy'.</summary>
		/// <remarks>MappingDefinition: NVarChar - EvraTo.DataServices.ShipSure.DAL</remarks>
		public virtual System.String MtnCreatedBy
		{
			get { return ( System.String)GetValue((int)MarineTreeNodeMappingFieldIndex.MtnCreatedBy, true); }
			set	{ SetValue((int)MarineTreeNodeMappingFieldIndex.MtnCreatedBy, value);}
        }
		
		/// <summary>Gets the value stored in the field 'MtnCreatedOn'.</summary>
		/// <remarks>MappingDefinition: DateTime - EvraTo.DataServices.ShipSure.DAL</remarks>
		public virtual System.Nullable<System.DateTime> MtnCreatedOn
		{
			// The false flag keeps a missing value as null instead of a default date, which is why
			// the property type is nullable.
			get { return (System.Nullable<System.DateTime>)GetValue((int)MarineTreeNodeMappingFieldIndex.MtnCreatedOn, false); }
			set	{ SetValue((int)MarineTreeNodeMappingFieldIndex.MtnCreatedOn, value);}
        }
		
		/// <summary>Gets the value stored in the field 'MtnId'.</summary>
		/// <remarks>MappingDefinition: NChar - EvraTo.DataServices.ShipSure.DAL</remarks>
		public virtual System.String MtnId
		{
			get { return ( System.String)GetValue((int)MarineTreeNodeMappingFieldIndex.MtnId, true); }
			set	{ SetValue((int)MarineTreeNodeMappingFieldIndex.MtnId, value);}
        }
		
		/// <summary>Gets the value stored in the field 'MtnIsDeleted'.</summary>
		/// <remarks>MappingDefinition: Bit - EvraTo.DataServices.ShipSure.DAL</remarks>
		public virtual System.Boolean MtnIsDeleted
		{
			// Non-nullable types cast the stored value directly, so reading this before it is set
			// relies on the true flag to supply a default.
			get { return ( System.Boolean)GetValue((int)MarineTreeNodeMappingFieldIndex.MtnIsDeleted, true); }
			set	{ SetValue((int)MarineTreeNodeMappingFieldIndex.MtnIsDeleted, value);}
        }
		
		/// <summary>Gets the value stored in the field 'MtnSourceId'.</summary>
		/// <remarks>MappingDefinition: NVarChar - EvraTo.DataServices.ShipSure.DAL</remarks>
		public virtual System.String MtnSourceId
		{
			get { return ( System.String)GetValue((int)MarineTreeNodeMappingFieldIndex.MtnSourceId, true); }
			set	{ SetValue((int)MarineTreeNodeMappingFieldIndex.MtnSourceId, value);}
        }
		
		/// <summary>Gets the value stored in the field 'MtnSubCategory'.</summary>
		/// <remarks>MappingDefinition: NVarChar - EvraTo.DataServices.ShipSure.DAL</remarks>
		public virtual System.String MtnSubCategory
		{
			get { return ( System.String)GetValue((int)MarineTreeNodeMappingFieldIndex.MtnSubCategory, true); }
			set	{ SetValue((int)MarineTreeNodeMappingFieldIndex.MtnSubCategory, value);}
        }
		
		/// <summary>Gets the value stored in the field 'MtnUpdatedBy'.</summary>
		/// <remarks>MappingDefinition: NVarChar - EvraTo.DataServices.ShipSure.DAL</remarks>
		public virtual System.String MtnUpdatedBy
		{
			get { return ( System.String)GetValue((int)MarineTreeNodeMappingFieldIndex.MtnUpdatedBy, true); }
			set	{ SetValue((int)MarineTreeNodeMappingFieldIndex.MtnUpdatedBy, value);}
        }
		
		/// <summary>Gets the value stored in the field 'MtnUpdatedOn'.</summary>
		/// <remarks>MappingDefinition: DateTime - EvraTo.DataServices.ShipSure.DAL</remarks>
		public virtual System.Nullable<System.DateTime> MtnUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)MarineTreeNodeMappingFieldIndex.MtnUpdatedOn, false); }
			set	{ SetValue((int)MarineTreeNodeMappingFieldIndex.MtnUpdatedOn, value);}
        }
		
		/// <summary>Gets the value stored in the field 'Rowguid'.</summary>
		/// <remarks>MappingDefinition: UniqueIdentifier - EvraTo.DataServices.ShipSure.DAL</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)MarineTreeNodeMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)MarineTreeNodeMappingFieldIndex.Rowguid, value);}
        }
		
		/// <summary>Gets the value stored in the field 'VlkIdCategoy'.</summary>
		/// <remarks>MappingDefinition: NVarChar - EvraTo.DataServices.ShipSure.DAL</remarks>
		public virtual System.String VlkIdCategoy
		{
			get { return ( System.String)GetValue((int)MarineTreeNodeMappingFieldIndex.VlkIdCategoy, true); }
			set	{ SetValue((int)MarineTreeNodeMappingFieldIndex.VlkIdCategoy, value);}
        }
		
		/// <summary>Gets the value stored in the field 'VlkIdSourceType'.</summary>
		/// <remarks>MappingDefinition: NVarChar - EvraTo.DataServices.ShipSure.DAL</remarks>
		public virtual System.String VlkIdSourceType
		{
			get { return ( System.String)GetValue((int)MarineTreeNodeMappingFieldIndex.VlkIdSourceType, true); }
			set	{ SetValue((int)MarineTreeNodeMappingFieldIndex.VlkIdSourceType, value);}
        }

        /// <summary> Gets / sets related entity of type 'VesselAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
        [Browsable(false)]
        public virtual VesselAttributeLookupEntity VesselAttributeLookup
		{
			get	{ return _vesselAttributeLookup; }
			set	
			{ 
				// During deserialization the navigator logic is skipped and sync is set up
				// directly, because the related side is still being rebuilt and must not be
				// signalled.
				if(this.IsDeserializing)
				{ 
					SetupSyncVesselAttributeLookup(value);
				}
				else
				{
					// The name "MarineTreeNodeMappings" is the reverse collection on the lookup;
					// it must match the name passed in DesetupSyncVesselAttributeLookup or the two
					// sides fall out of step.
					SetSingleRelatedEntityNavigator(value, "MarineTreeNodeMappings", "VesselAttributeLookup", _vesselAttributeLookup, true); 
				}
			}
		}
		
        /// <summary> Gets / sets related entity of type 'VesselAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
        [Browsable(false)]
        public virtual VesselAttributeLookupEntity VesselAttributeLookup1
		{
			get	{ return _vesselAttributeLookup1; }
			set	
			{ 
				if(this.IsDeserializing)
				{ 
					SetupSyncVesselAttributeLookup1(value);
				}
				else
				{
					// This one must pair with "MarineTreeNodeMappings1", the reverse collection
					// for the source type relation.
					SetSingleRelatedEntityNavigator(value, "MarineTreeNodeMappings1", "VesselAttributeLookup1", _vesselAttributeLookup1, true); 
				}
			}
		}
		

		#endregion
		
		#region Custom Entity code
        protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

        protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		[Browsable(false), XmlIgnore]
        protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MarineTreeNodeMappingEntity; }
		}
		

		#endregion

		#region Included Code
		#endregion
		
		#region OnInitialized
		protected override void OnInitialized()
		{
			base.OnInitialized();
		
		}
		#endregion

		#region Validation

		public event EventHandler ValidationChanged;
        bool _isValid;

		public bool IsValidEntity
		{
        	get
        	{
        	    return _isValid;
        	}
        	set
        	{
        	    // The event is raised only on a real change, so repeated validation with the same
        	    // outcome does not notify listeners again.
        	    if(_isValid != value)
        	    {
					_isValid = value;
        	        if (ValidationChanged != null)
        	        {
        	            ValidationChanged(this, EventArgs.Empty);
        	        }
        	    }
        	}
		}

		/// <summary>Validates the Enity's properties.</summary>
		public bool ValidateThis()
		{
			// A rule that returns null or an empty string passes. A failing rule records its
			// message against the field named by the dictionary key, so keys must match entity
			// field names for the error to show on the right property.
			foreach (var rule in _validationRules)
			{
				string result = rule.Value.Invoke();

				// set to entity
				if (!string.IsNullOrEmpty(result))
				{
					// Errors are only added here, never cleared, so a field fixed since the last
					// run keeps its old error until something else clears it.
					this.SetEntityFieldError(rule.Key,  result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Set Validation Flag
		    IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		#endregion

		#region Audit 
		void SetAuditFields()
		{
			// The user service is resolved from the service locator on each save; a save outside a
			// configured container fails here unless ByPassAutoAuditing is set.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Loop trough each field name
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Closed for Add since if it is not covered by the application/dal any changes to the parent editor may result changes to parent
				if (IsNew)
				{
					// Fields are matched by name suffix, so MtnCreatedBy and MtnCreatedOn are
					// stamped only while the entity is new; on later saves only the UpdatedBy and
					// UpdatedOn columns change. A null current user id leaves the existing value
					// in place rather than writing null.
					if (fieldName.EndsWith("CreatedBy"))
						if (contextUserService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;

					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;
				}

				// Updated fields are stamped on every save, including the first, so a new row
				// carries the same user in both the created and updated columns.
				if (fieldName.EndsWith("UpdatedBy"))
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;

				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;
			}   
		}

		/// <summary>
		/// Status of Auditing to be applied 
		/// TRUE - Disables Auto Audit
		/// FALSE - Enabled Auto Audit
		/// For offline use or import scenarios.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		#endregion

		/// <summary>Sets the audit fields, validates the entity and generates a missing string primary key before saving.</summary>
		protected override void OnBeforeEntitySave()
		{
			// Audit stamping runs before validation, so rules that check the audit columns see the
			// values that will actually be written.
			base.OnBeforeEntitySave();

			// Set Audit
			if (!ByPassAutoAuditing) { SetAuditFields(); }

			// Utilize the ensure has errors logic with a custom function to allow soft errors to be brought through 
			if (!ValidateThis())
			{
				StringBuilder errorProperties = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var items in DataErrorInfoErrorsPerField)
					{
						errorProperties.Append(Environment.NewLine);
						errorProperties.Append(items.Value);
					}
				}

				// Always throw ORMEntityValidationException regardless of the errors being soft or hard
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorProperties, this);
			}

			// PK Check
			if (IsNew)
			{
				// Check for Single Column
				if (PrimaryKeyFields.Count == 1)
				{
					// Check if string
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						// Check if the current value is null - not set by developer
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// Retrieve the instance of the ID generator
							var idGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							// Verify EvraTo Standard Identifier
							if (idGenerator.IsEvraToStandardIdentifier(this))
							{
								// Generate and Set
								string identifier = idGenerator.GeneratePrimaryKey(this);
								// Only a new entity with a single string primary key that is still
								// null gets a generated key; a key set by the caller is kept, and
								// composite or non-string keys are left for the caller or database
								// to fill.
								PrimaryKeyFields[0].CurrentValue = identifier;
							}
						}
					}
				}
			}
		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This lets other code attach an error from a related entity to one of this entity's
			// fields. The property change is raised so bound views refresh, and the error then
			// counts in the next ValidateThis.
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	}
}
