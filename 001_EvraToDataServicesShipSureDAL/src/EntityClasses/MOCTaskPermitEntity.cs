using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'MOCTaskPermit'.<br /><br /></summary>
	[Serializable]
	public class MOCTaskPermitEntity : CommonEntityBase
	{
		static MOCTaskPermitEntity()
		{
			// The custom property tables are static and built once per type, before any instance
			// exists.
			SetupCustomPropertyHashtables();
		}
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		private MocAttributeLookupEntity _mocAttributeLookup;
		private MocTaskBreakDownEntity _mocTaskBreakDown;
		private VesselEntity _vessel;
	
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Construction

		/// <summary>CTor</summary>
		public MOCTaskPermitEntity() : base("MOCTaskPermitEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public MOCTaskPermitEntity(IEntityFields2 fields):base("MOCTaskPermitEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this MOCTaskPermitEntity</param>
		public MOCTaskPermitEntity(IValidator validator):base("MOCTaskPermitEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="mtpId">PK value for MOCTaskPermit which data should be fetched into this MOCTaskPermit object</param>
		public MOCTaskPermitEntity(System.String mtpId):base("MOCTaskPermitEntity")
		{
			// Setting MtpId only assigns the key value. No fetch happens here.
			InitClassEmpty(null, null);
			MtpId = mtpId;
		}

		/// <summary> CTor</summary>
		/// <param name="mtpId">PK value for MOCTaskPermit which data should be fetched into this MOCTaskPermit object</param>
		/// <param name="validator">The custom validator object for this MOCTaskPermitEntity</param>
		public MOCTaskPermitEntity(System.String mtpId, IValidator validator):base("MOCTaskPermitEntity")
		{
			InitClassEmpty(validator, null);
			MtpId = mtpId;
		}
		
		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info">The serialization info</param>
		/// <param name="context">The context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected MOCTaskPermitEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initialisers do not run during serialization construction, so the rule
			// dictionary has to be created here. Otherwise ValidateThis would throw on a
			// deserialized instance.
			_validationRules = new Dictionary<string, Func<string>>();

			// In Fast mode the related entities were never written by GetObjectData, so they are
			// not read back here either. The two methods must check the same condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_mocAttributeLookup = (MocAttributeLookupEntity)info.GetValue("_mocAttributeLookup", typeof(MocAttributeLookupEntity));
				if(_mocAttributeLookup!=null)
				{
					// Each restored related entity is subscribed to AfterSave again, because event
					// handlers are not serialized.
					_mocAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_mocTaskBreakDown = (MocTaskBreakDownEntity)info.GetValue("_mocTaskBreakDown", typeof(MocTaskBreakDownEntity));
				if(_mocTaskBreakDown!=null)
				{
					_mocTaskBreakDown.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
			

				// Fixup runs only after all three references are restored, so the field info can
				// be matched up with the complete object graph.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign-key field drops the matching related entity reference. Passing
			// true, false signals the related side but leaves the just-set FK value as it is.
			switch((MOCTaskPermitFieldIndex)fieldIndex)
			{
				case MOCTaskPermitFieldIndex.MoaId:
					DesetupSyncMocAttributeLookup(true, false);
					break;
				case MOCTaskPermitFieldIndex.MtdId:
					DesetupSyncMocTaskBreakDown(true, false);
					break;
				case MOCTaskPermitFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the related property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "MocAttributeLookup":
					this.MocAttributeLookup = (MocAttributeLookupEntity)entity;
					break;
				case "MocTaskBreakDown":
					this.MocTaskBreakDown = (MocTaskBreakDownEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relations the entity has for a field of type entity (so not a field with a typed View equivalent) specified</summary>
		/// <param name="fieldName">Name of the field mapped onto the related entity to retrieve the relations for.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations the entity has for a field of type entity (so not a field with a typed View equivalent) specified.</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name gives an empty collection, not an exception. The prefetch path
			// properties index element zero, so they only use known names.
			RelationCollection toReturn = new RelationCollection();

			switch(fieldName)
			{
				case "MocAttributeLookup": toReturn.Add(Relations.MocAttributeLookupEntityUsingMoaId);
					break;
				case "MocTaskBreakDown": toReturn.Add(Relations.MocTaskBreakDownEntityUsingMtdId);
					break;
				case "Vessel": toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks if a one way relation is available with the fieldname specified, so either a m:1 or 1:1 related entity field.</summary>
		/// <param name="propertyName">Name of the field mapped onto the related entity to check the relation for.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations of its own, so the decision always falls to the
			// base class.
			int referenceNumber=0;
			switch(propertyName)
			{
				default:
					return referenceNumber > 0 || base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity, which has to be set or added.</param>
		/// <param name="fieldName">Name of the field which maps to the related entity which has to be set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "MocAttributeLookup":
					SetupSyncMocAttributeLookup(relatedEntity);
					break;
				case "MocTaskBreakDown":
					SetupSyncMocTaskBreakDown(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
			}
		}

		/// <summary> Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity, which has to be unset.</param>
		/// <param name="fieldName">Name of the field which maps to the related entity which has to be unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "MocAttributeLookup":
					// On unset the FK field is reset, passing resetFKFields true, so MoaId no
					// longer points at the removed entity. The related side is not signalled
					// again, because it started the unset.
					DesetupSyncMocAttributeLookup(false, true);
					break;
				case "MocTaskBreakDown":
					DesetupSyncMocTaskBreakDown(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}
	
		/// <summary>Gets a list of all entities, referenced by member variables of this entity.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This is empty because this entity depends on nothing that must be saved after it.
			// All three relations are many-to-one, so the related entities are listed in
			// GetDependentRelatedEntities instead.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities, referencing this entity.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// These related entities are the ones that have to exist first when a recursive save
			// orders its inserts. Null references are skipped.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_mocAttributeLookup!=null)
			{
				toReturn.Add(_mocAttributeLookup);
			}
			if(_mocTaskBreakDown!=null)
			{
				toReturn.Add(_mocTaskBreakDown);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all this entity's member entity collections, so all 1:n and m:n related entities.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		

		/// <summary> Gets the relations this entity has with other entities.</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new MOCTaskPermitRelations().GetAllRelations();
		}




		/// <summary> ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class'
		/// implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is written as null when this entity is marked for deletion, so
				// a deleted entity does not carry its graph across serialization.
				info.AddValue("_mocAttributeLookup", (!this.MarkedForDeletion?_mocAttributeLookup:null));
				info.AddValue("_mocTaskBreakDown", (!this.MarkedForDeletion?_mocTaskBreakDown:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			
			
			// The base class serializes the fields after the related entities have been added. The
			// deserializing constructor reads the related entities by the same key names.
			base.GetObjectData(info, context);
		}


		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'MocAttributeLookupEntity' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoMocAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate matches the current MoaId. If MoaId is null, the fetch matches on null
			// and finds no related row.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MocAttributeLookupFields.MoaId, null,  ComparisonOperator.Equal, this.MoaId));
			return bucket;
		}


		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'MocTaskBreakDownEntity' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoMocTaskBreakDown()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MocTaskBreakDownFields.MtdId, null,  ComparisonOperator.Equal, this.MtdId));
			return bucket;
		}


		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'VesselEntity' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// VesId maps to a non-nullable column, so a saved entity always has a value to match
			// here.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null,  ComparisonOperator.Equal, this.VesId));
			return bucket;
		}
	

		/// <summary> Returns a new IEntityFactory implementation for the entity of this type.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(MOCTaskPermitEntityFactory));
		}
	


		/// <summary> Adds the member collections to the collections queue. Used by the paging logic.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets from the collections queue the member collections. Used by the paging logic.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Gets a value indicating whether this instance has populated member entity collections, which should be concidered by a recycle or fetch logic.</summary>
		/// <value>true if this instance has populated member entity collections; otherwise, false.</value>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// This entity has no member collections, so only the base result matters.
			return false || base.HasPopulatedMemberEntityCollections();
		}


		/// <summary> Adds the member collections to the collections queue, which are referenced by the navigator properties. Only collections which aren't clean are added.
		/// It will also recurse into contained properties. Used by recycling logic.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets the collection of all related data, being entities, (typed) views and collections. The dictionary is keyed on the fieldname of the property object is mapped onto.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// All three keys are always present, even when the reference is null.
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("MocAttributeLookup", _mocAttributeLookup);
			toReturn.Add("MocTaskBreakDown", _mocTaskBreakDown);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
	
		/// <summary>
		/// Each mapped field gets its own empty dictionary, so lookups in FieldsCustomProperties
		/// find every field name. The class-level dictionary stays empty.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MoaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtpCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtpCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtpDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtpDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtpPermitNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtpPermitRequestDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtpUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtpUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtpValidityFromDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtpValidityToDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		private void DesetupSyncMocAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _mocAttributeLookup, new PropertyChangedEventHandler( OnMocAttributeLookupPropertyChanged ), "MocAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMOCTaskPermitRelations.MocAttributeLookupEntityUsingMoaIdStatic, true, signalRelatedEntity, "MOCTaskPermits", resetFKFields, new int[] { (int)MOCTaskPermitFieldIndex.MoaId } );
			_mocAttributeLookup = null;
		}

		/// <summary> setups the sync logic for member _mocAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMocAttributeLookup(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op, which prevents unhooking and rehooking
			// the property-changed handler.
			if(_mocAttributeLookup==relatedEntity)
			{
				return;
			}
			// The old entity is unhooked and its FK reset before the new one is stored, so the
			// handler is never attached to two instances.
			DesetupSyncMocAttributeLookup(true, true);
			_mocAttributeLookup = (MocAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _mocAttributeLookup, new PropertyChangedEventHandler( OnMocAttributeLookupPropertyChanged ), "MocAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMOCTaskPermitRelations.MocAttributeLookupEntityUsingMoaIdStatic, true, new string[] {  } );
		}

		/// <summary> Handles property changed events of related entity MocAttributeLookup. These events are propagated with the event aggregator of this entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnMocAttributeLookupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		private void DesetupSyncMocTaskBreakDown(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _mocTaskBreakDown, new PropertyChangedEventHandler( OnMocTaskBreakDownPropertyChanged ), "MocTaskBreakDown", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMOCTaskPermitRelations.MocTaskBreakDownEntityUsingMtdIdStatic, true, signalRelatedEntity, "MOCTaskPermits", resetFKFields, new int[] { (int)MOCTaskPermitFieldIndex.MtdId } );
			_mocTaskBreakDown = null;
		}

		/// <summary> setups the sync logic for member _mocTaskBreakDown</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMocTaskBreakDown(IEntityCore relatedEntity)
		{
			if(_mocTaskBreakDown==relatedEntity)
			{
				return;
			}
			DesetupSyncMocTaskBreakDown(true, true);
			_mocTaskBreakDown = (MocTaskBreakDownEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _mocTaskBreakDown, new PropertyChangedEventHandler( OnMocTaskBreakDownPropertyChanged ), "MocTaskBreakDown", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMOCTaskPermitRelations.MocTaskBreakDownEntityUsingMtdIdStatic, true, new string[] {  } );
		}

		/// <summary> Handles property changed events of related entity MocTaskBreakDown. These events are propagated with the event aggregator of this entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnMocTaskBreakDownPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMOCTaskPermitRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "MOCTaskPermits", resetFKFields, new int[] { (int)MOCTaskPermitFieldIndex.VesId } );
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
			base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMOCTaskPermitRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
		}

		/// <summary> Handles property changed events of related entity Vessel. These events are propagated with the event aggregator of this entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnVesselPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MOCTaskPermitEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// When no fields are passed in, a fresh set is created. Fields passed in are used as
			// they are.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			// Member setup, including dependency injection, runs after Fields and Validator are
			// set, so injected code can use them.
			InitClassMembers();
			
			OnInitialized();
		}
		/// <summary>Gets the relation objects, which represent the relations of this type with other entity types.</summary>
		/// <returns></returns>
		public static MOCTaskPermitRelations Relations
		{
			// Each access creates a new relations object, so callers can change what they get back
			// without affecting other callers.
			get	{ return new MOCTaskPermitRelations(); }
		}
	
		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Mainly for databinding purposes</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Gets a PrefetchPathElement2 object, which represents a prefetch path element, which will fetch this 
		/// entity's related MocAttributeLookup</summary>
		public static IPrefetchPathElement2 PrefetchPathMocAttributeLookup
		{
			// The prefetch element is many-to-one and loads MocAttributeLookup entities through
			// the MoaId relation.
			get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MocAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("MocAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MOCTaskPermitEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocAttributeLookupEntity, 0, null, null, null, null, "MocAttributeLookup", RelationType.ManyToOne);}}
		/// <summary> Gets a PrefetchPathElement2 object, which represents a prefetch path element, which will fetch this 
		/// entity's related MocTaskBreakDown</summary>
		public static IPrefetchPathElement2 PrefetchPathMocTaskBreakDown
		{
			get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MocTaskBreakDownEntityFactory))), (IEntityRelation)GetRelationsForField("MocTaskBreakDown")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MOCTaskPermitEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocTaskBreakDownEntity, 0, null, null, null, null, "MocTaskBreakDown", RelationType.ManyToOne);}}
		/// <summary> Gets a PrefetchPathElement2 object, which represents a prefetch path element, which will fetch this 
		/// entity's related Vessel</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MOCTaskPermitEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", RelationType.ManyToOne);}}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Mainly for databinding purposes</remarks>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets the custom properties for the foreign-key fields for this entity type.</summary>
		/// <remarks>Mainly for databinding purposes</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties for the foreign-key fields for this entity instance.</summary>
		/// <remarks>Mainly for databinding purposes</remarks>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> The MoaId property of the Entity MOCTaskPermit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOCTaskPermit"."MOA_ID"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 255<br/>Table field behavior (is nullable, is PK, is identity): true, false, false<br/></remarks>
		/// <remarks>Mapped on view field: "ListMOCTaskPermit"."MOA_ID"<br/>View field characteristics (type, precision, scale, length): VarChar, 0, 0, 255</remarks>
		public virtual System.String MoaId
		{
			get { return (System.String)GetValue((int)MOCTaskPermitFieldIndex.MoaId, true); }
			set	{ SetValue((int)MOCTaskPermitFieldIndex.MoaId, value); }
		}

		/// <summary> The MtdId property of the Entity MOCTaskPermit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOCTaskPermit"."MTD_ID"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 255<br/>Table field behavior (is nullable, is PK, is identity): true, false, false<br/></remarks>
		/// <remarks>Mapped on view field: "ListMOCTaskPermit"."MTD_ID"<br/>View field characteristics (type, precision, scale, length): VarChar, 0, 0, 255</remarks>
		public virtual System.String MtdId
		{
			get { return (System.String)GetValue((int)MOCTaskPermitFieldIndex.MtdId, true); }
			set	{ SetValue((int)MOCTaskPermitFieldIndex.MtdId, value); }
		}

		/// <summary> The MtpCreatedBy property of the Entity MOCTaskPermit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOCTaskPermit"."MTP_CREATED_BY"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 255<br/>Table field behavior (is nullable, is PK, is identity): false, false, false<br/></remarks>
		/// <remarks>Mapped on view field: "ListMOCTaskPermit"."MTP_CREATED_BY"<br/>View field characteristics (type, precision, scale, length): VarChar, 0, 0, 255</remarks>
		public virtual System.String MtpCreatedBy
		{
			get { return (System.String)GetValue((int)MOCTaskPermitFieldIndex.MtpCreatedBy, true); }
			set	{ SetValue((int)MOCTaskPermitFieldIndex.MtpCreatedBy, value); }
		}

		/// <summary> The MtpCreatedOn property of the Entity MOCTaskPermit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOCTaskPermit"."MTP_CREATED_ON"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior (is nullable, is PK, is identity): false, false, false<br/></remarks>
		/// <remarks>Mapped on view field: "ListMOCTaskPermit"."MTP_CREATED_ON"<br/>View field characteristics (type, precision, scale, length): DateTime, 0, 0, 0</remarks>
		public virtual System.DateTime MtpCreatedOn
		{
			// MtpCreatedOn is non-nullable, so a new entity saved with bypassed auditing needs a
			// value set by the caller.
			get { return (System.DateTime)GetValue((int)MOCTaskPermitFieldIndex.MtpCreatedOn, true); }
			set	{ SetValue((int)MOCTaskPermitFieldIndex.MtpCreatedOn, value); }
		}

		/// <summary> The MtpDeleted property of the Entity MOCTaskPermit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOCTaskPermit"."MTP_DELETED"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior (is nullable, is PK, is identity): false, false, false<br/></remarks>
		/// <remarks>Mapped on view field: "ListMOCTaskPermit"."MTP_DELETED"<br/>View field characteristics (type, precision, scale, length): Bit, 0, 0, 0</remarks>
		public virtual System.Boolean MtpDeleted
		{
			get { return (System.Boolean)GetValue((int)MOCTaskPermitFieldIndex.MtpDeleted, true); }
			set	{ SetValue((int)MOCTaskPermitFieldIndex.MtpDeleted, value); }
		}

		/// <summary> The MtpDescription property of the Entity MOCTaskPermit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOCTaskPermit"."MTP_DESCRIPTION"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 255<br/>Table field behavior (is nullable, is PK, is identity): true, false, false<br/></remarks>
		/// <remarks>Mapped on view field: "ListMOCTaskPermit"."MTP_DESCRIPTION"<br/>View field characteristics (type, precision, scale, length): VarChar, 0, 0, 255</remarks>
		public virtual System.String MtpDescription
		{
			get { return (System.String)GetValue((int)MOCTaskPermitFieldIndex.MtpDescription, true); }
			set	{ SetValue((int)MOCTaskPermitFieldIndex.MtpDescription, value); }
		}

		/// <summary> The MtpId property of the Entity MOCTaskPermit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOCTaskPermit"."MTP_ID"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 255<br/>Table field behavior (is nullable, is PK, is identity): false, true, false<br/></remarks>
		/// <remarks>Mapped on view field: "ListMOCTaskPermit"."MTP_ID"<br/>View field characteristics (type, precision, scale, length): VarChar, 0, 0, 255</remarks>
		public virtual System.String MtpId
		{
			get { return (System.String)GetValue((int)MOCTaskPermitFieldIndex.MtpId, true); }
			set	{ SetValue((int)MOCTaskPermitFieldIndex.MtpId, value); }
		}

		/// <summary> The MtpPermitNumber property of the Entity MOCTaskPermit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOCTaskPermit"."MTP_PERMIT_NUMBER"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 255<br/>Table field behavior (is nullable, is PK, is identity): true, false, false<br/></remarks>
		/// <remarks>Mapped on view field: "ListMOCTaskPermit"."MTP_PERMIT_NUMBER"<br/>View field characteristics (type, precision, scale, length): VarChar, 0, 0, 255</remarks>
		public virtual System.String MtpPermitNumber
		{
			get { return (System.String)GetValue((int)MOCTaskPermitFieldIndex.MtpPermitNumber, true); }
			set	{ SetValue((int)MOCTaskPermitFieldIndex.MtpPermitNumber, value); }
		}

		/// <summary> The MtpPermitRequestDate property of the Entity MOCTaskPermit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOCTaskPermit"."MTP_PERMIT_REQUEST_DATE"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior (is nullable, is PK, is identity): false, false, false<br/></remarks>
		/// <remarks>Mapped on view field: "ListMOCTaskPermit"."MTP_PERMIT_REQUEST_DATE"<br/>View field characteristics (type, precision, scale, length): DateTime, 0, 0, 0</remarks>
		public virtual System.DateTime MtpPermitRequestDate
		{
			get { return (System.DateTime)GetValue((int)MOCTaskPermitFieldIndex.MtpPermitRequestDate, true); }
			set	{ SetValue((int)MOCTaskPermitFieldIndex.MtpPermitRequestDate, value); }
		}

		/// <summary> The MtpUpdatedBy property of the Entity MOCTaskPermit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOCTaskPermit"."MTP_UPDATED_BY"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 255<br/>Table field behavior (is nullable, is PK, is identity): false, false, false<br/></remarks>
		/// <remarks>Mapped on view field: "ListMOCTaskPermit"."MTP_UPDATED_BY"<br/>View field characteristics (type, precision, scale, length): VarChar, 0, 0, 255</remarks>
		public virtual System.String MtpUpdatedBy
		{
			get { return (System.String)GetValue((int)MOCTaskPermitFieldIndex.MtpUpdatedBy, true); }
			set	{ SetValue((int)MOCTaskPermitFieldIndex.MtpUpdatedBy, value); }
		}

		/// <summary> The MtpUpdatedOn property of the Entity MOCTaskPermit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOCTaskPermit"."MTP_UPDATED_ON"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior (is nullable, is PK, is identity): false, false, false<br/></remarks>
		/// <remarks>Mapped on view field: "ListMOCTaskPermit"."MTP_UPDATED_ON"<br/>View field characteristics (type, precision, scale, length): DateTime, 0, 0, 0</remarks>
		public virtual System.DateTime MtpUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)MOCTaskPermitFieldIndex.MtpUpdatedOn, true); }
			set	{ SetValue((int)MOCTaskPermitFieldIndex.MtpUpdatedOn, value); }
		}

		/// <summary> The MtpValidityFromDate property of the Entity MOCTaskPermit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOCTaskPermit"."MTP_VALIDITY_FROM_DATE"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior (is nullable, is PK, is identity): true, false, false<br/></remarks>
		/// <remarks>Mapped on view field: "ListMOCTaskPermit"."MTP_VALIDITY_FROM_DATE"<br/>View field characteristics (type, precision, scale, length): DateTime, 0, 0, 0</remarks>
		public virtual System.Nullable<System.DateTime> MtpValidityFromDate
		{
			// The nullable getter passes false, so a null database value comes back as null
			// instead of a default DateTime.
			get { return (System.Nullable<System.DateTime>)GetValue((int)MOCTaskPermitFieldIndex.MtpValidityFromDate, false); }
			set	{ SetValue((int)MOCTaskPermitFieldIndex.MtpValidityFromDate, value); }
		}

		/// <summary> The MtpValidityToDate property of the Entity MOCTaskPermit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOCTaskPermit"."MTP_VALIDITY_TO_DATE"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior (is nullable, is PK, is identity): true, false, false<br/></remarks>
		/// <remarks>Mapped on view field: "ListMOCTaskPermit"."MTP_VALIDITY_TO_DATE"<br/>View field characteristics (type, precision, scale, length): DateTime, 0, 0, 0</remarks>
		public virtual System.Nullable<System.DateTime> MtpValidityToDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)MOCTaskPermitFieldIndex.MtpValidityToDate, false); }
			set	{ SetValue((int)MOCTaskPermitFieldIndex.MtpValidityToDate, value); }
		}

		/// <summary> The Rowguid property of the Entity MOCTaskPermit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOCTaskPermit"."rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior (is nullable, is PK, is identity): false, false, false<br/></remarks>
		/// <remarks>Mapped on view field: "ListMOCTaskPermit"."rowguid"<br/>View field characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)MOCTaskPermitFieldIndex.Rowguid, true); }
			set	{ SetValue((int)MOCTaskPermitFieldIndex.Rowguid, value); }
		}

		/// <summary> The VesId property of the Entity MOCTaskPermit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOCTaskPermit"."VES_ID"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 255<br/>Table field behavior (is nullable, is PK, is identity): false, false, false<br/></remarks>
		/// <remarks>Mapped on view field: "ListMOCTaskPermit"."VES_ID"<br/>View field characteristics (type, precision, scale, length): VarChar, 0, 0, 255</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)MOCTaskPermitFieldIndex.VesId, true); }
			set	{ SetValue((int)MOCTaskPermitFieldIndex.VesId, value); }
		}



		/// <summary> Gets / sets related entity of type 'MocAttributeLookupEntity' which has to be handled
		/// <br/><br/>Fetched using prefetch path: MOCTaskPermitEntity.PrefetchPathMocAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOCTaskPermit"."MOA_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 255.<br/>Table field behavior (is nullable, is PK, is identity): true, false, false</remarks>
		[Browsable(false)]
		public virtual MocAttributeLookupEntity MocAttributeLookup
		{
			get	{ return _mocAttributeLookup; }
			set
			{
				// During deserialization the sync is wired directly, because the navigator logic
				// would also try to update the related side's collection, which may not be fully
				// built yet.
				if(base.IsDeserializing)
				{
					SetupSyncMocAttributeLookup(value);
				}
				else
				{
					// Outside deserialization, assignment goes through the navigator. It keeps the
					// related entity's MOCTaskPermits collection and this entity's FK field in
					// line with each other.
					SetSingleRelatedEntityNavigator(value, "MOCTaskPermits", "MocAttributeLookup", _mocAttributeLookup, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'MocTaskBreakDownEntity' which has to be handled
		/// <br/><br/>Fetched using prefetch path: MOCTaskPermitEntity.PrefetchPathMocTaskBreakDown<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOCTaskPermit"."MTD_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 255.<br/>Table field behavior (is nullable, is PK, is identity): true, false, false</remarks>
		[Browsable(false)]
		public virtual MocTaskBreakDownEntity MocTaskBreakDown
		{
			get	{ return _mocTaskBreakDown; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncMocTaskBreakDown(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MOCTaskPermits", "MocTaskBreakDown", _mocTaskBreakDown, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be handled
		/// <br/><br/>Fetched using prefetch path: MOCTaskPermitEntity.PrefetchPathVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOCTaskPermit"."VES_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 255.<br/>Table field behavior (is nullable, is PK, is identity): false, false, false</remarks>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get	{ return _vessel; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MOCTaskPermits", "Vessel", _vessel, true);
				}
			}
		}
	
		/// <summary>Gets the inheritance hierarchy type for this entity.</summary>
		/// <remarks>Is InheritanceHierarchyType.None if this entity isn't in a hierarchy</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		/// <summary>Indicates whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MOCTaskPermitEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Occurs when [validation changed].</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets a value indicating whether this entity instance is valid.</summary>
		/// <value><c>true</c> if this entity is valid; otherwise, <c>false</c>.</value>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only when the value actually flips. Setting the same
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

		/// <summary>
		/// Validate all properties of this instance
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// A rule reports a failure by returning a non-empty string. A null or empty result
			// counts as a pass, but it does not clear any error recorded for that key earlier.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// The error is stored under the rule's key, which is expected to be a field
					// name. OnPropertyChanged then raises change notification for that key, so
					// bound views refresh their error display.
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity is judged from every recorded field error, not only the ones from this
			// pass, so errors set elsewhere, such as through SetRelatedEntityFieldError, also make
			// the entity invalid. With no rules and no errors, the entity is valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null ||
						DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

	    /// <summary>
	    /// This method will iterating through the entity collection and will populate create/update info for the fields on entity which will instruct to create/update also.
	    /// </summary>
	    private void SetAuditFields()
	    {
	        // The user service is resolved once for each call. GetCurrentUser is still called
	        // again for each matching field, so the null check and the assignment can each see a
	        // different user object.
	        var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
	        foreach (var fieldName in Fields.GetFieldNames())
	        {
	            // Created fields are stamped only while the entity is new. Updated fields are
	            // stamped on every save, so on insert both pairs get the same kind of value.
	            if (IsNew)
	            {
	                if (fieldName.EndsWith("CreatedBy"))
	                {
	                    // When the current user has no UserId, the existing CreatedBy value is
	                    // left unchanged rather than set to null.
	                    if (contextUserService.GetCurrentUser().UserId != null)
	                    {
	                        Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
	                    }
	                }

	                // Field names are matched by suffix, so any field ending in CreatedOn, such as
	                // MtpCreatedOn, gets local time from DateTime.Now, not UTC.
	                if (fieldName.EndsWith("CreatedOn"))
	                {
	                    Fields[fieldName].CurrentValue = DateTime.Now;
	                }
	            }

	            // UpdatedBy is overwritten on every non-bypassed save. A null UserId leaves the
	            // previous value in place.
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
        /// Set ByPassAutoAuditing to false/true.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Performs logic which should be done before a save action is performed, when the entity is dirty (corresponds to a row
        /// in the persistent storage which has to be updated) or whenever the entity is new.
        /// </summary>
        /// <exception cref=" T:SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException">Thrown when the entity object is incorrect in a way that
        /// no save action may be performed.</exception>
	    protected override void OnBeforeEntitySave()
        {
            // Overrides must always call this base method first.
            base.OnBeforeEntitySave();

	        // Audit stamping runs before validation so that rules checking CreatedBy, CreatedOn,
	        // UpdatedBy or UpdatedOn see the stamped values. When ByPassAutoAuditing is true, the
	        // caller has to fill those fields itself, because MtpCreatedBy and MtpUpdatedBy map to
	        // non-nullable columns.
	        if (!ByPassAutoAuditing)
	        {
	            SetAuditFields();
	        }

            // A failed validation throws before a primary key is generated, so an invalid new
            // entity never takes an identifier from the generator.
            if (!ValidateThis())
            {
                // The message lists each field error on its own line, in the order the per-field
                // error dictionary enumerates them.
                StringBuilder validationErrors = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var failedRule in DataErrorInfoErrorsPerField)
                    {
                        validationErrors.Append(Environment.NewLine);
                        validationErrors.Append(failedRule.Value);
                    }
                }

                // The exception carries this entity, so the caller can read the per-field errors
                // after catching it.
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + validationErrors, this);
            }

            // A key is only generated for new entities that have exactly one string primary key
            // with no value yet. A caller that assigns MtpId beforehand keeps its own value, and
            // an empty string counts as assigned, because only null triggers generation.
            if (this.IsNew)
            {
                // Only generate PK values if the entity itself did not assign a value !
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides whether this entity takes a standard
                            // identifier. If it declines, MtpId stays null and the save goes ahead
                            // with no key set here.
                            if (generator.IsEvraToStandardIdentifier(this))
                            {
                                // Generate a new primary key
                                var id = generator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = id;
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Lets outside code record an error against a field, such as a problem found in a related
        /// entity. The error lasts until it is cleared and makes the next ValidateThis return
        /// false.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

		/// <summary>Member names of the related entities of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name MocAttributeLookup</summary>
			public static readonly string MocAttributeLookup = "MocAttributeLookup";
			/// <summary>Member name MocTaskBreakDown</summary>
			public static readonly string MocTaskBreakDown = "MocTaskBreakDown";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
		}
	}
}
