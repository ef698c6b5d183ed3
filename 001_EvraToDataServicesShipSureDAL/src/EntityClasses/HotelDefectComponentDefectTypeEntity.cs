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
	/// <summary>Entity class which represents the entity 'HotelDefectComponentDefectType'.<br /><br /></summary>
	[Serializable]
	public class HotelDefectComponentDefectTypeEntity : CommonEntityBase
	{
		private HotelDefectAttributeLookupEntity _hotelDefectAttributeLookup;
		private VesparticularEntity _vesparticular;
		private VesselEntity _vessel;

		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static HotelDefectComponentDefectTypeEntity()
		{
			// This must run before any instance is built, because CustomPropertiesOfType and
			// FieldsCustomPropertiesOfType return these static tables.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public HotelDefectComponentDefectTypeEntity():base("HotelDefectComponentDefectTypeEntity")
		{
			// All constructors go through InitClassEmpty, so fields, validator and dependency
			// injection are set up the same way. The key constructors assign HctId only
			// afterwards.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public HotelDefectComponentDefectTypeEntity(IEntityFields2 fields):base("HotelDefectComponentDefectTypeEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this HotelDefectComponentDefectTypeEntity</param>
		public HotelDefectComponentDefectTypeEntity(IValidator validator):base("HotelDefectComponentDefectTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>		
		/// <param name="hctId">PK value for HotelDefectComponentDefectType which data should be fetched into this HotelDefectComponentDefectType object</param>
		public HotelDefectComponentDefectTypeEntity(System.String hctId):base("HotelDefectComponentDefectTypeEntity")
		{
			InitClassEmpty(null, null);
			HctId = hctId;
		}

		/// <summary> CTor</summary>
		/// <param name="hctId">PK value for HotelDefectComponentDefectType which data should be fetched into this HotelDefectComponentDefectType object</param>
		/// <param name="validator">The custom validator object for this HotelDefectComponentDefectTypeEntity</param>
		public HotelDefectComponentDefectTypeEntity(System.String hctId, IValidator validator):base("HotelDefectComponentDefectTypeEntity")
		{
			InitClassEmpty(validator, null);
			HctId = hctId;
		}

		/// <summary>Private CTor, for (de)serialization initialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected HotelDefectComponentDefectTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rule table is reinitialized here because field initializers do not run when the
			// formatter creates the object, and the dictionary is not serialized.
			_validationRules = new Dictionary<string, Func<string>>();
			// Fast serialization does not carry related entities in SerializationInfo, so these
			// reads happen only in the other modes. They must match the names written in
			// GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_hotelDefectAttributeLookup = (HotelDefectAttributeLookupEntity)info.GetValue("_hotelDefectAttributeLookup", typeof(HotelDefectAttributeLookupEntity));
				if(_hotelDefectAttributeLookup!=null)
				{
					// Each restored related entity gets this entity's AfterSave handler again,
					// because event subscriptions are not serialized.
					_hotelDefectAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesparticular = (VesparticularEntity)info.GetValue("_vesparticular", typeof(VesparticularEntity));
				if(_vesparticular!=null)
				{
					_vesparticular.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Fixup runs last, after all three references are restored, so the framework can
				// rebuild its internal state from the complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		/// <summary>Performs the desync setup when a FK field has been changed. This can be used to bypass resetting FK fields and instead reset it to the value assigned to the FK field.</summary>
		/// <param name="fieldIndex">Index of the field which has been changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((HotelDefectComponentDefectTypeFieldIndex)fieldIndex)
			{
				// A direct change to a foreign key field drops the matching related entity but
				// keeps the newly assigned key value (resetFKFields false). Otherwise the
				// reference and the key could point at different rows.
				case HotelDefectComponentDefectTypeFieldIndex.HdaIdDefectType:
					DesetupSyncHotelDefectAttributeLookup(true, false);
					break;
				case HotelDefectComponentDefectTypeFieldIndex.PtrId:
					DesetupSyncVesparticular(true, false);
					break;
				case HotelDefectComponentDefectTypeFieldIndex.VesId:
					DesetupSyncVessel(true, false);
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
			// Unknown names go to OnSetRelatedEntityProperty instead of throwing.
			switch(propertyName)
			{
				case "HotelDefectAttributeLookup":
					HotelDefectAttributeLookup = (HotelDefectAttributeLookupEntity)entity;
					break;
				case "Vesparticular":
					Vesparticular = (VesparticularEntity)entity;
					break;
				case "Vessel":
					Vessel = (VesselEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations this entity has for the field specified. References to other entities are treated as relations. If the field represents a foreign key field the relation is also added.</summary>
		/// <param name="fieldName">Name of the field.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has for the field specified. References to other entities are treated as relations. If the field represents a foreign key field the relation is also added.</summary>
		/// <param name="fieldName">Name of the field.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// An unknown field name returns an empty collection, not null.
			switch(fieldName)
			{
				case "HotelDefectAttributeLookup":
					toReturn.Add(HotelDefectComponentDefectTypeEntity.Relations.HotelDefectAttributeLookupEntityUsingHdaIdDefectType);
					break;
				case "Vesparticular":
					toReturn.Add(HotelDefectComponentDefectTypeEntity.Relations.VesparticularEntityUsingPtrId);
					break;
				case "Vessel":
					toReturn.Add(HotelDefectComponentDefectTypeEntity.Relations.VesselEntityUsingVesId);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether the propertyname passed is a valid 1:1 navigator for this EntityType. If not, it will throw an exception. </summary>
		/// <param name="propertyName">property for which to check if it is a valid 1:1 related entity property</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-to-one navigators exist on this entity, so the answer always comes from the
			// base class.
			return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the relation to the entity specified by the field name specified. For 1:1 relations the sync is also setup.</summary>
		/// <param name="relatedEntity">Entity to set releation with.</param>
		/// <param name="fieldName">Name of field mapping onto the relation to set up.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "HotelDefectAttributeLookup":
					SetupSyncHotelDefectAttributeLookup(relatedEntity);
					break;
				case "Vesparticular":
					SetupSyncVesparticular(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
			}
		}

		/// <summary>Unsets the relation to the entity specified by the field name specified. For 1:1 relations the sync is removed for both sides of the relation.</summary>
		/// <param name="relatedEntity">Entity to unset the relation with.</param>
		/// <param name="fieldName">Name of field mapping onto the relation to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "HotelDefectAttributeLookup":
					// Both unset paths reset the foreign key field but do not signal the related
					// entity again, since the framework is already handling that side.
					DesetupSyncHotelDefectAttributeLookup(false, true);
					break;
				case "Vesparticular":
					DesetupSyncVesparticular(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities to which this entity has a depending relation. If removal of the instance referenced by this entity is not allowed when one or more instances of the returned list references it, the delete action will fail with an exception due to a foreign key constraint.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
				
		/// <summary>Gets a list of all entities to which this entity has a dependent relation. All returned entities are deleted when this entity is deleted, and the non-optional properties are updated with the value of the primary key of this entity.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_hotelDefectAttributeLookup!=null)
			{
				toReturn.Add(_hotelDefectAttributeLookup);
			}
			if(_vesparticular!=null)
			{
				toReturn.Add(_vesparticular);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collection stored as member variables in this entity. This methods is used by the (N)PersistenceAdapter.FetchNewDependentRelatedEntities routine. When a new instance of this entity is saved</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Implementation of the GetObjectData function which is part of the ISerializable interface.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is written as null when this entity is marked for deletion, so
				// a deleted row does not drag its parents along in the stream.
				info.AddValue("_hotelDefectAttributeLookup", (!this.MarkedForDeletion?_hotelDefectAttributeLookup:null));
				info.AddValue("_vesparticular", (!this.MarkedForDeletion?_vesparticular:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			// The base data is written after the related entities in every mode. The
			// deserialization constructor reads the same names.
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all relations of this entity, whether they're recursive or not</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new HotelDefectComponentDefectTypeRelations().GetAllRelations();
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains information to retrieve the related entity of type 'HotelDefectAttributeLookupEntity'.</summary>
		/// <returns>A bucket filtering on the related HotelDefectAttributeLookupEntity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Comparing against a null HdaIdDefectType yields a filter that matches no row, so an
			// unset key fetches nothing.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectAttributeLookupFields.HdaId, null, ComparisonOperator.Equal, this.HdaIdDefectType));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains information to retrieve the related entity of type 'VesparticularEntity'.</summary>
		/// <returns>A bucket filtering on the related VesparticularEntity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesparticular()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesparticularFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains information to retrieve the related entity of type 'VesselEntity'.</summary>
		/// <returns>A bucket filtering on the related VesselEntity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}
		
		/// <summary>Creates the entity factory for this entity type.</summary>
		/// <returns>the entity factory to use</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectComponentDefectTypeEntityFactory));
		}

		#region Custom Entity code

		/// <summary>Adds the member entity collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated any of its member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets the related data</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{			
			Dictionary<string, object> toReturn=new Dictionary<string, object>();
			// All three keys are always present, with null values when a relation is not loaded.
			toReturn.Add("HotelDefectAttributeLookup", _hotelDefectAttributeLookup);
			toReturn.Add("Vesparticular", _vesparticular);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}

		/// <summary>Performs dependency injection for this entity.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		#endregion
		
		#region Class Property Declarations
		
		/// <summary> Static CTor for setting up custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each of the ten fields gets its own empty table. A field with no entry here would
			// not be found by name in FieldsCustomProperties.
			_fieldsCustomProperties.Add("HctCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HctCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HctDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HctId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HctUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HctUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdaIdDefectType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		private void DesetupSyncHotelDefectAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// Passing resetFKFields as true clears HdaIdDefectType along with the reference. The
			// related entity is removed from its "HotelDefectComponentDefectTypes" side when
			// signalRelatedEntity is true.
			base.PerformDesetupSyncRelatedEntity( _hotelDefectAttributeLookup, new PropertyChangedEventHandler( OnHotelDefectAttributeLookupPropertyChanged ), "HotelDefectAttributeLookup", StaticHotelDefectComponentDefectTypeRelations.HotelDefectAttributeLookupEntityUsingHdaIdDefectTypeStatic, true, signalRelatedEntity, "HotelDefectComponentDefectTypes", resetFKFields, new int[] { (int)HotelDefectComponentDefectTypeFieldIndex.HdaIdDefectType } );		
			// The reference is cleared after the framework call, because that call needs the old
			// instance to unsubscribe and signal it.
			_hotelDefectAttributeLookup = null;
		}
		
		private void SetupSyncHotelDefectAttributeLookup(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op, so handlers are not subscribed twice. A
			// different instance, including null, first tears down the old link and resets its
			// foreign key field, then links the new one.
			if(_hotelDefectAttributeLookup!=relatedEntity)
			{		
				DesetupSyncHotelDefectAttributeLookup(true, true);
				_hotelDefectAttributeLookup = (HotelDefectAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _hotelDefectAttributeLookup, new PropertyChangedEventHandler( OnHotelDefectAttributeLookupPropertyChanged ), "HotelDefectAttributeLookup", StaticHotelDefectComponentDefectTypeRelations.HotelDefectAttributeLookupEntityUsingHdaIdDefectTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of related entity HotelDefectAttributeLookup. These events are bubbled up</summary>
		/// <param name="sender">sending object</param>
		/// <param name="e">eventargs</param>
		private void OnHotelDefectAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		private void DesetupSyncVesparticular(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", StaticHotelDefectComponentDefectTypeRelations.VesparticularEntityUsingPtrIdStatic, true, signalRelatedEntity, "HotelDefectComponentDefectTypes", resetFKFields, new int[] { (int)HotelDefectComponentDefectTypeFieldIndex.PtrId } );		
			_vesparticular = null;
		}
		
		private void SetupSyncVesparticular(IEntityCore relatedEntity)
		{
			if(_vesparticular!=relatedEntity)
			{		
				DesetupSyncVesparticular(true, true);
				_vesparticular = (VesparticularEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", StaticHotelDefectComponentDefectTypeRelations.VesparticularEntityUsingPtrIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of related entity Vesparticular. These events are bubbled up</summary>
		/// <param name="sender">sending object</param>
		/// <param name="e">eventargs</param>
		private void OnVesparticularPropertyChanged( object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticHotelDefectComponentDefectTypeRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "HotelDefectComponentDefectTypes", resetFKFields, new int[] { (int)HotelDefectComponentDefectTypeFieldIndex.VesId } );		
			_vessel = null;
		}
		
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticHotelDefectComponentDefectTypeRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of related entity Vessel. These events are bubbled up</summary>
		/// <param name="sender">sending object</param>
		/// <param name="e">eventargs</param>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this HotelDefectComponentDefectTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as given. Only a null argument creates a fresh field set.
			this.Fields = fields ?? CreateFields();
			// The validator may be null. Null comes from every constructor that does not take one.
			Validator = validator;

			// Dependency injection runs after Fields and Validator exist, so injected members can
			// rely on both.
			InitClassMembers();
			
			OnInitialized();
		}

		#region Included code

		#endregion

		#endregion
		
		#region Custom Entity Code

		#endregion

		#region Static Property Declarations

		/// <summary>Gets the relations object.</summary>
		public static HotelDefectComponentDefectTypeRelations Relations
		{
			// A new relations object is returned on each access. Callers should not rely on
			// reference equality between calls.
			get	{ return new HotelDefectComponentDefectTypeRelations(); }
		}

		/// <summary>Gets the custom properties hashtable per field for this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
	
		/// <summary> Retrieves a HotelDefectAttributeLookupEntity instance</summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectAttributeLookup
		{
			get
			{
				// This takes the first relation from GetRelationsForField. Renaming the case label
				// there to anything but "HotelDefectAttributeLookup" would make this indexer fail
				// on an empty collection.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectComponentDefectTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAttributeLookupEntity, 0, null, null, null, null, "HotelDefectAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
			
		/// <summary> Retrieves a VesparticularEntity instance</summary>
		public static IPrefetchPathElement2 PrefetchPathVesparticular
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesparticularEntityFactory))), (IEntityRelation)GetRelationsForField("Vesparticular")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectComponentDefectTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, 0, null, null, null, null, "Vesparticular", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
			
		/// <summary> Retrieves a VesselEntity instance</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectComponentDefectTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
			#endregion

		#region Custom Properties
		/// <summary> Gets the custom properties hashtable for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> Gets the custom properties hashtable per field for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		#endregion
		
		#region Field Properties (10)

		/// <summary>Gets / sets the value of the CLR property HctCreatedBy. <br/><br/></summary>
		public virtual System.String HctCreatedBy
		{
			get { return (System.String)GetValue((int)HotelDefectComponentDefectTypeFieldIndex.HctCreatedBy, true); }
			set	{ SetValue((int)HotelDefectComponentDefectTypeFieldIndex.HctCreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the CLR property HctCreatedOn. <br/><br/></summary>
		public virtual System.DateTime HctCreatedOn
		{
			get { return (System.DateTime)GetValue((int)HotelDefectComponentDefectTypeFieldIndex.HctCreatedOn, true); }
			set	{ SetValue((int)HotelDefectComponentDefectTypeFieldIndex.HctCreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the CLR property HctDeleted. <br/><br/></summary>
		public virtual System.Boolean HctDeleted
		{
			get { return (System.Boolean)GetValue((int)HotelDefectComponentDefectTypeFieldIndex.HctDeleted, true); }
			set	{ SetValue((int)HotelDefectComponentDefectTypeFieldIndex.HctDeleted, value); }
		}

		/// <summary>Gets / sets the value of the CLR property HctId. <br/><br/></summary>
		public virtual System.String HctId
		{
			get { return (System.String)GetValue((int)HotelDefectComponentDefectTypeFieldIndex.HctId, true); }
			set	{ SetValue((int)HotelDefectComponentDefectTypeFieldIndex.HctId, value); }
		}

		/// <summary>Gets / sets the value of the CLR property HctUpdatedBy. <br/><br/></summary>
		public virtual System.String HctUpdatedBy
		{
			get { return (System.String)GetValue((int)HotelDefectComponentDefectTypeFieldIndex.HctUpdatedBy, true); }
			set	{ SetValue((int)HotelDefectComponentDefectTypeFieldIndex.HctUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the CLR property HctUpdatedOn. <br/><br/></summary>
		public virtual System.DateTime HctUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)HotelDefectComponentDefectTypeFieldIndex.HctUpdatedOn, true); }
			set	{ SetValue((int)HotelDefectComponentDefectTypeFieldIndex.HctUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the CLR property HdaIdDefectType. <br/><br/></summary>
		public virtual System.String HdaIdDefectType
		{
			get { return (System.String)GetValue((int)HotelDefectComponentDefectTypeFieldIndex.HdaIdDefectType, true); }
			set	{ SetValue((int)HotelDefectComponentDefectTypeFieldIndex.HdaIdDefectType, value); }
		}

		/// <summary>Gets / sets the value of the CLR property PtrId. <br/><br/></summary>
		public virtual System.String PtrId
		{
			get { return (System.String)GetValue((int)HotelDefectComponentDefectTypeFieldIndex.PtrId, true); }
			set	{ SetValue((int)HotelDefectComponentDefectTypeFieldIndex.PtrId, value); }
		}

		/// <summary>Gets / sets the value of the CLR property Rowguid. <br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)HotelDefectComponentDefectTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)HotelDefectComponentDefectTypeFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the CLR property VesId. <br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)HotelDefectComponentDefectTypeFieldIndex.VesId, true); }
			set	{ SetValue((int)HotelDefectComponentDefectTypeFieldIndex.VesId, value); }
		}
		#endregion
		#region Relation Properties
		
		/// <summary>Gets / sets related entity of type 'HotelDefectAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual HotelDefectAttributeLookupEntity HotelDefectAttributeLookup
		{
			get { return _hotelDefectAttributeLookup; }
			set									
			{ 
				// During deserialization the sync is set up directly, without
				// SetSingleRelatedEntityNavigator. This avoids signalling the related entity and
				// changing the foreign key fields while the object graph is still being rebuilt.
				if(IsDeserializing)
				{
					SetupSyncHotelDefectAttributeLookup(value);
				}
				else
				{
					// Outside deserialization the framework updates both sides. It adds or removes
					// this entity in the related entity's "HotelDefectComponentDefectTypes"
					// collection and syncs HdaIdDefectType with the related key.
					SetSingleRelatedEntityNavigator(value, "HotelDefectComponentDefectTypes", "HotelDefectAttributeLookup", _hotelDefectAttributeLookup, true); 
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'VesparticularEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesparticularEntity Vesparticular
		{
			get { return _vesparticular; }
			set									
			{ 
				if(IsDeserializing)
				{
					SetupSyncVesparticular(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "HotelDefectComponentDefectTypes", "Vesparticular", _vesparticular, true); 
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set									
			{ 
				if(IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "HotelDefectComponentDefectTypes", "Vessel", _vessel, true); 
				}
			}
		}
		
		#endregion

		#region Custom Entity properties

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets whether this entity is a subtype or not</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectComponentDefectTypeEntity; }
		}
		
		/// <summary>Invokes the OnInitialized Virtual Method</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		/// <summary>Gets raised whenever the validity of this entity has changed</summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// The IsValidEntity property
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid;}
			set
			{ 				
				// ValidationChanged is raised only on an actual change of value. Repeated
				// validations with the same outcome stay silent.
				if(_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// The ValidateThis method
		/// </summary>
		public bool ValidateThis()
		{			
			// Each rule is keyed by field name, and a non-empty result is recorded against that
			// field. A property-changed notification is raised so that bound UI shows the error.
			foreach(KeyValuePair<string, Func<string>> keyValuePair in _validationRules)
			{
				var result = keyValuePair.Value();
				if(!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(keyValuePair.Key, result, false);
					// This notification is what makes data-binding clients re-query the error for
					// the field.
					OnPropertyChanged(keyValuePair.Key);		
				}
			}
			// Validity comes from the whole per-field error store, not only from the rules run
			// above. An error recorded earlier keeps the entity invalid even if every rule now
			// returns empty. A rule result of null or empty counts as passing.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			// The service is resolved from the global ServiceLocator on each save. If no
			// IContextUserService is registered, resolution throws and the save fails, unless
			// ByPassAutoAuditing is set.
			var service = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Fields are matched by name suffix, not by index. Any field whose name ends in
			// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. Here those are
			// HctCreatedBy, HctCreatedOn, HctUpdatedBy and HctUpdatedOn.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created fields are written only on the first save of a new entity, so later
				// saves keep the original creator and time. Updated fields are written on every
				// save, including the first, so a new row starts with equal created and updated
				// values.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the by-fields keep their previous
						// value. The on-fields are always stamped.
						if (service.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = service.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// This is local server time from DateTime.Now, not UTC, so stored times
						// depend on the time zone of the machine doing the save.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (service.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = service.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// This is false by default, so auditing is on unless a caller opts out before saving.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// The OnBeforeEntitySave method
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, so anything it sets on the fields is already in place
			// before auditing and validation run.
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing keeps whatever audit values the caller assigned, for
			// example when copying records whose original creator and timestamps must be kept.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit fields are stamped, so a rule that reads CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn sees the values about to be written. Moving it
			// above SetAuditFields would make those rules check the stale values.
			if (!ValidateThis())
			{
				var errors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var keyValuePair in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(keyValuePair.Value);
					}
				}
				// Every entry in DataErrorInfoErrorsPerField goes into the message, each on a new
				// line, so errors set earlier through SetRelatedEntityFieldError also block the
				// save. The exception stops the save before the primary key step below, so an
				// invalid new entity never has a key generated.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);			
			}

			// A key is generated only when all of these hold: the entity is new, it has exactly
			// one primary key field, that field is a string, and it has no value yet. A
			// caller-supplied HctId, for example one passed to the hctId constructor, is always
			// kept.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if(PrimaryKeyFields[0].CurrentValue == null)
						{
							// This is resolved only when a key is actually needed. A save that
							// already has a key therefore does not require an IPrimaryKeyGenerator
							// to be registered.
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity follows the standard
							// identifier scheme. If it says no, the key stays null and the save
							// goes ahead without one.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var pKeyVal = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = pKeyVal;
							}
						}
					}
				}
			}
		}

		/// <summary>Sets an error for the field specified and raises a property changed notification for it.</summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This lets outside code attach an error to a field, for example one found on a
			// related entity. The error then counts in ValidateThis and blocks the next save.
			SetEntityFieldError(fieldname, result, false);
			// The notification is raised after the error is stored, so listeners read the new
			// error.
			OnPropertyChanged(fieldname);
		}

		#endregion

		#region MemberNames
		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name HotelDefectAttributeLookup</summary>
			public static readonly string HotelDefectAttributeLookup = "HotelDefectAttributeLookup";
			/// <summary>Member name Vesparticular</summary>
			public static readonly string Vesparticular = "Vesparticular";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
		}
		#endregion
	}
}
