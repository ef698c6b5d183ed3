using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesPerformanceEngineReading'.<br/><br/></summary>
	[Serializable]
	public class VesPerformanceEngineReadingEntity : CommonEntityBase
	{
		private VesparticularEntity _vesparticular;
		private VesPerformanceEntity _vesPerformance;
		private VesselPerformanceTrialAttributesLookupEntity _vesselPerformanceTrialAttributesLookup;
		private VesselPerformanceTrialAttributesLookupEntity _vesselPerformanceTrialAttributesLookup_;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics

		/// <summary>
		/// The custom-property dictionaries are built once per type and shared by all instances.
		/// </summary>
		static VesPerformanceEngineReadingEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

		public VesPerformanceEngineReadingEntity():base("VesPerformanceEngineReadingEntity")
		{
			InitClassEmpty(null, null);
		}
		
		public VesPerformanceEngineReadingEntity(IEntityFields2 fields):base("VesPerformanceEngineReadingEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		public VesPerformanceEngineReadingEntity(IValidator validator):base("VesPerformanceEngineReadingEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		public VesPerformanceEngineReadingEntity(System.String mpeId)
			: base("VesPerformanceEngineReadingEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after InitClassEmpty, because the field set does not exist
			// before that call.
			this.MpeId = mpeId;
		}

		public VesPerformanceEngineReadingEntity(System.String mpeId, IValidator validator)
			: base("VesPerformanceEngineReadingEntity")
		{
			InitClassEmpty(validator, null);
			this.MpeId = mpeId;
		}

		/// <summary>Protected ctor for deserialization using the GetObjectData pattern.</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesPerformanceEngineReadingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The deserialized instance starts with an empty rule set, so rules registered on the
			// serialized instance do not travel with it.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization the related entities are not part of the payload and are left
			// null here. Both this constructor and GetObjectData test the same setting, so reader
			// and writer always agree.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The key names must match those written in GetObjectData exactly, or the lookup
				// fails on deserialization.
				_vesparticular = (VesparticularEntity)info.GetValue("_vesparticular", typeof(VesparticularEntity));
				if(_vesparticular!=null)
				{
					// Re-subscribing to AfterSave restores the link that the related entity's save
					// notifications used before serialization, because event subscriptions are not
					// serialized.
					_vesparticular.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesPerformance = (VesPerformanceEntity)info.GetValue("_vesPerformance", typeof(VesPerformanceEntity));
				if(_vesPerformance!=null)
				{
					_vesPerformance.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselPerformanceTrialAttributesLookup = (VesselPerformanceTrialAttributesLookupEntity)info.GetValue("_vesselPerformanceTrialAttributesLookup", typeof(VesselPerformanceTrialAttributesLookupEntity));
				if(_vesselPerformanceTrialAttributesLookup!=null)
				{
					_vesselPerformanceTrialAttributesLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselPerformanceTrialAttributesLookup_ = (VesselPerformanceTrialAttributesLookupEntity)info.GetValue("_vesselPerformanceTrialAttributesLookup_", typeof(VesselPerformanceTrialAttributesLookupEntity));
				if(_vesselPerformanceTrialAttributesLookup_!=null)
				{
					_vesselPerformanceTrialAttributesLookup_.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Fixup runs after all four related references are restored so it can rebuild
				// field metadata against a complete graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		/// <param name="fieldIndex">Fieldindex of the field which has been changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing an FK field detaches the cached related entity because it no longer
			// matches. The flags (true, false) notify the related side but do not reset the FK,
			// which already holds the new value.
			switch((VesPerformanceEngineReadingFieldIndex)fieldIndex)
			{
				case VesPerformanceEngineReadingFieldIndex.PtrIdMainEngine:
					DesetupSyncVesparticular(true, false);
					break;
				case VesPerformanceEngineReadingFieldIndex.TalIdEngineParameter:
					DesetupSyncVesselPerformanceTrialAttributesLookup(true, false);
					break;
				case VesPerformanceEngineReadingFieldIndex.TalIdEngineParameterValue:
					DesetupSyncVesselPerformanceTrialAttributesLookup_(true, false);
					break;
				case VesPerformanceEngineReadingFieldIndex.VmpId:
					DesetupSyncVesPerformance(true, false);
					break;
				default:
					// Non-FK fields fall through to the base handling.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by DataAccessAdapter to set the relations correctly</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Vesparticular":
					this.Vesparticular = (VesparticularEntity)entity;
					break;
				case "VesPerformance":
					this.VesPerformance = (VesPerformanceEntity)entity;
					break;
				case "VesselPerformanceTrialAttributesLookup":
					this.VesselPerformanceTrialAttributesLookup = (VesselPerformanceTrialAttributesLookupEntity)entity;
					break;
				case "VesselPerformanceTrialAttributesLookup_":
					this.VesselPerformanceTrialAttributesLookup_ = (VesselPerformanceTrialAttributesLookupEntity)entity;
					break;
				default:
					// Names that match no navigator go to the partial hook, so extensions can
					// handle extra properties.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a certain fieldname. It also sets collections already fetched for the passed in fieldname.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <remarks>Used by DataAccessAdapter to prefetch paths</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Vesparticular":
					// Each navigator maps to exactly one many-to-one relation, keyed by the FK
					// field in its name.
					toReturn.Add(Relations.VesparticularEntityUsingPtrIdMainEngine);
					break;
				case "VesPerformance":
					toReturn.Add(Relations.VesPerformanceEntityUsingVmpId);
					break;
				case "VesselPerformanceTrialAttributesLookup":
					toReturn.Add(Relations.VesselPerformanceTrialAttributesLookupEntityUsingTalIdEngineParameter);
					break;
				case "VesselPerformanceTrialAttributesLookup_":
					toReturn.Add(Relations.VesselPerformanceTrialAttributesLookupEntityUsingTalIdEngineParameterValue);
					break;
				default:
					break;
			}
			// An unrecognised field name returns an empty collection rather than throwing.
			return toReturn;
		}

		/// <summary>Checks whether there exists circular relationships between this entity and entity passed in (m:1 side). Is used to prevent infinite cycles when serializing entities.</summary>
		/// <param name="propertyName">Name of property pointing to the other entity.</param>
		/// <returns>true if there has been detected an circular relationship, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no one-way relations, so cycle detection is left entirely to
			// the base.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the member variable fieldName to relatedEntity </summary>
		/// <param name="relatedEntity">Entity to assign to member variable fieldName</param>
		/// <param name="fieldName">Name of member variable to assign relatedEntity to.</param>
		/// <remarks>Used by DataAccessAdapter to set the relations correctly</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Vesparticular":
					SetupSyncVesparticular(relatedEntity);
					break;
				case "VesPerformance":
					SetupSyncVesPerformance(relatedEntity);
					break;
				case "VesselPerformanceTrialAttributesLookup":
					SetupSyncVesselPerformanceTrialAttributesLookup(relatedEntity);
					break;
				case "VesselPerformanceTrialAttributesLookup_":
					SetupSyncVesselPerformanceTrialAttributesLookup_(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity by its fieldname. It will also set any fk field it relates to null. For 1:1, the relation is also unset.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Fieldname of the property under which it is known here.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				// Unsetting comes from the related side, so that side is not signalled back, which
				// avoids a loop. The FK field is reset so it no longer points at the removed
				// entity.
				case "Vesparticular":
					DesetupSyncVesparticular(false, true);
					break;
				case "VesPerformance":
					DesetupSyncVesPerformance(false, true);
					break;
				case "VesselPerformanceTrialAttributesLookup":
					DesetupSyncVesselPerformanceTrialAttributesLookup(false, true);
					break;
				case "VesselPerformanceTrialAttributesLookup_":
					DesetupSyncVesselPerformanceTrialAttributesLookup_(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities of the current type which have a direct or indirect reference to this entity (authorised entities)</summary>
		/// <returns>List of entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing references this entity, so no other entity depends on it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities of the current type which are directly or indirectly referenced by this entity (authorising entities)</summary>
		/// <returns>List of entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// These are the many-to-one targets this reading references, so they have to exist
			// before it can be saved.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_vesparticular!=null)
			{
				toReturn.Add(_vesparticular);
			}
			if(_vesPerformance!=null)
			{
				toReturn.Add(_vesPerformance);
			}
			if(_vesselPerformanceTrialAttributesLookup!=null)
			{
				toReturn.Add(_vesselPerformanceTrialAttributesLookup);
			}
			if(_vesselPerformanceTrialAttributesLookup_!=null)
			{
				toReturn.Add(_vesselPerformanceTrialAttributesLookup_);
			}

			return toReturn;
		}


		/// <summary>Creates a list containing the collections of this entity object instance. Only 1:n and m:n related collections are returned.</summary>
		/// <returns>List of IEntityCollection objects</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// This entity has no 1:n or m:n collections, which is why the queue methods below only
			// defer to the base.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		/// <inheritdoc/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes its related entities as null, so
				// deleting it does not drag those entities along.
				info.AddValue("_vesparticular", (!this.MarkedForDeletion?_vesparticular:null));
				info.AddValue("_vesPerformance", (!this.MarkedForDeletion?_vesPerformance:null));
				info.AddValue("_vesselPerformanceTrialAttributesLookup", (!this.MarkedForDeletion?_vesselPerformanceTrialAttributesLookup:null));
				info.AddValue("_vesselPerformanceTrialAttributesLookup_", (!this.MarkedForDeletion?_vesselPerformanceTrialAttributesLookup_:null));
			}

			// The base writes the field values after the related entities have been added.
			base.GetObjectData(info, context);
		}

		//// <summary> Gets a list of all the relations of this entity.</summary>
		/// <returns>List of IEntityRelation objects.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.VesPerformanceEngineReadingRelations().GetAllRelations();
		}

		//// <summary> Gets the relation info of the relation called "Vesparticular". </summary>
		/// <returns>IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesparticular()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares against the current FK value. When PtrIdMainEngine is null, the
			// predicate compares with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.VesparticularFields.PtrId, null, ComparisonOperator.Equal, this.PtrIdMainEngine));
			return bucket;
		}

		//// <summary> Gets the relation info of the relation called "VesPerformance". </summary>
		/// <returns>IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesPerformance()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.VesPerformanceFields.VmpId, null, ComparisonOperator.Equal, this.VmpId));
			return bucket;
		}

		//// <summary> Gets the relation info of the relation called "VesselPerformanceTrialAttributesLookup". </summary>
		/// <returns>IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselPerformanceTrialAttributesLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Both lookup buckets filter on TalId, and differ only in which FK of this entity
			// supplies the value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.VesselPerformanceTrialAttributesLookupFields.TalId, null, ComparisonOperator.Equal, this.TalIdEngineParameter));
			return bucket;
		}

		//// <summary> Gets the relation info of the relation called "VesselPerformanceTrialAttributesLookup_". </summary>
		/// <returns>IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselPerformanceTrialAttributesLookup_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.VesselPerformanceTrialAttributesLookupFields.TalId, null, ComparisonOperator.Equal, this.TalIdEngineParameterValue));
			return bucket;
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesPerformanceEngineReadingEntityFactory));
		}

		/// <summary>Adds the member entity collections to the collections queue.</summary>
		/// <param name="collectionsQueue">Queue to enque into</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base must enqueue first so that GetFromMemberEntityCollectionsQueue dequeues in
			// the same order.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue); // this one first
		}

		/// <summary>Gets the member entity collections from the collections queue in the same order as they were put in.</summary>
		/// <param name="collectionsQueue">Queue to deque from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue); // this one first
		}
		
		/// <summary>Determines whether the entity has references to populated child collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return
				false ||
				base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Determines the queue of child(collection) properties to be loaded while prefetching.</summary>
		/// <remarks>First checks child(collection) properties before loading member (collection) fields</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets a dictionary including all the related entities referenced by this entity in a directed graph. Uses lazy loading.</summary>
		/// <returns>Dictionary with as Key the address of the related data item (so that it can be set directly) and as value all the related data elements packed in a RelatedEntityInfo instance.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Vesparticular", _vesparticular);
			toReturn.Add("VesPerformance", _vesPerformance);
			toReturn.Add("VesselPerformanceTrialAttributesLookup", _vesselPerformanceTrialAttributesLookup);
			toReturn.Add("VesselPerformanceTrialAttributesLookup_", _vesselPerformanceTrialAttributesLookup_);

			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the Custom Properties Hashtables</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			
			fieldHashtable = new Dictionary<string, string>();
			// Every mapped field gets an empty dictionary, so a lookup by field name finds an
			// entry instead of throwing. The keys must match the field names exactly.
			_fieldsCustomProperties.Add("MpeDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MpeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MpeLookupValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MpeSourceId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MpeUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MpeUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MpeValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MpeValueBit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrIdMainEngine", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TalIdEngineParameter", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TalIdEngineParameterValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmpId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _vesparticular</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesparticular(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field is cleared only after the base has unhooked the handler, because the base
			// call needs the current instance.
			base.PerformDesetupSyncRelatedEntity(_vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesPerformanceEngineReadingRelations.VesparticularEntityUsingPtrIdMainEngineStatic, true, signalRelatedEntity, "VesPerformanceEngineReadings", resetFKFields, new int[] { (int)VesPerformanceEngineReadingFieldIndex.PtrIdMainEngine } );
			_vesparticular = null;
		}
		
		/// <summary>setups the sync logic for member _vesparticular</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesparticular(IEntityCore relatedEntity)
		{
			// This is a reference comparison, so assigning the instance already held is a no-op
			// and does not detach and re-attach it.
			if(_vesparticular!=relatedEntity)
			{		
				// The old entity is detached first, resetting its FK and notifying it, before the
				// new one is stored and wired up.
				DesetupSyncVesparticular(true, true);
				_vesparticular = (VesparticularEntity)relatedEntity;
				// The empty array means no field of this entity is synchronised from the related
				// entity beyond the relation's own FK.
				base.PerformSetupSyncRelatedEntity(_vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesPerformanceEngineReadingRelations.VesparticularEntityUsingPtrIdMainEngineStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property changed events of a related entity of type 'Vesparticular'</summary>
		/// <param name="sender">Object sending the event</param>
		/// <param name="e">EventArgs object containing the event data</param>
		private void OnVesparticularPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vesPerformance</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesPerformance(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vesPerformance, new PropertyChangedEventHandler( OnVesPerformancePropertyChanged ), "VesPerformance", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesPerformanceEngineReadingRelations.VesPerformanceEntityUsingVmpIdStatic, true, signalRelatedEntity, "VesPerformanceEngineReadings", resetFKFields, new int[] { (int)VesPerformanceEngineReadingFieldIndex.VmpId } );
			_vesPerformance = null;
		}
		
		/// <summary>setups the sync logic for member _vesPerformance</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesPerformance(IEntityCore relatedEntity)
		{
			if(_vesPerformance!=relatedEntity)
			{		
				DesetupSyncVesPerformance(true, true);
				_vesPerformance = (VesPerformanceEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_vesPerformance, new PropertyChangedEventHandler( OnVesPerformancePropertyChanged ), "VesPerformance", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesPerformanceEngineReadingRelations.VesPerformanceEntityUsingVmpIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property changed events of a related entity of type 'VesPerformance'</summary>
		/// <param name="sender">Object sending the event</param>
		/// <param name="e">EventArgs object containing the event data</param>
		private void OnVesPerformancePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vesselPerformanceTrialAttributesLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselPerformanceTrialAttributesLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vesselPerformanceTrialAttributesLookup, new PropertyChangedEventHandler( OnVesselPerformanceTrialAttributesLookupPropertyChanged ), "VesselPerformanceTrialAttributesLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesPerformanceEngineReadingRelations.VesselPerformanceTrialAttributesLookupEntityUsingTalIdEngineParameterStatic, true, signalRelatedEntity, "VesPerformanceEngineReadings", resetFKFields, new int[] { (int)VesPerformanceEngineReadingFieldIndex.TalIdEngineParameter } );
			_vesselPerformanceTrialAttributesLookup = null;
		}
		
		/// <summary>setups the sync logic for member _vesselPerformanceTrialAttributesLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselPerformanceTrialAttributesLookup(IEntityCore relatedEntity)
		{
			if(_vesselPerformanceTrialAttributesLookup!=relatedEntity)
			{		
				DesetupSyncVesselPerformanceTrialAttributesLookup(true, true);
				_vesselPerformanceTrialAttributesLookup = (VesselPerformanceTrialAttributesLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_vesselPerformanceTrialAttributesLookup, new PropertyChangedEventHandler( OnVesselPerformanceTrialAttributesLookupPropertyChanged ), "VesselPerformanceTrialAttributesLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesPerformanceEngineReadingRelations.VesselPerformanceTrialAttributesLookupEntityUsingTalIdEngineParameterStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property changed events of a related entity of type 'VesselPerformanceTrialAttributesLookup'</summary>
		/// <param name="sender">Object sending the event</param>
		/// <param name="e">EventArgs object containing the event data</param>
		private void OnVesselPerformanceTrialAttributesLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vesselPerformanceTrialAttributesLookup_</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselPerformanceTrialAttributesLookup_(bool signalRelatedEntity, bool resetFKFields)
		{
			// Both lookup relations target the same entity type. The trailing underscore in
			// "VesPerformanceEngineReadings_" names the reverse collection for the
			// TalIdEngineParameterValue relation, so the two relations stay apart.
			base.PerformDesetupSyncRelatedEntity(_vesselPerformanceTrialAttributesLookup_, new PropertyChangedEventHandler( OnVesselPerformanceTrialAttributesLookup_PropertyChanged ), "VesselPerformanceTrialAttributesLookup_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesPerformanceEngineReadingRelations.VesselPerformanceTrialAttributesLookupEntityUsingTalIdEngineParameterValueStatic, true, signalRelatedEntity, "VesPerformanceEngineReadings_", resetFKFields, new int[] { (int)VesPerformanceEngineReadingFieldIndex.TalIdEngineParameterValue } );
			_vesselPerformanceTrialAttributesLookup_ = null;
		}
		
		/// <summary>setups the sync logic for member _vesselPerformanceTrialAttributesLookup_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselPerformanceTrialAttributesLookup_(IEntityCore relatedEntity)
		{
			if(_vesselPerformanceTrialAttributesLookup_!=relatedEntity)
			{		
				DesetupSyncVesselPerformanceTrialAttributesLookup_(true, true);
				_vesselPerformanceTrialAttributesLookup_ = (VesselPerformanceTrialAttributesLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_vesselPerformanceTrialAttributesLookup_, new PropertyChangedEventHandler( OnVesselPerformanceTrialAttributesLookup_PropertyChanged ), "VesselPerformanceTrialAttributesLookup_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesPerformanceEngineReadingRelations.VesselPerformanceTrialAttributesLookupEntityUsingTalIdEngineParameterValueStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property changed events of a related entity of type 'VesselPerformanceTrialAttributesLookup'</summary>
		/// <param name="sender">Object sending the event</param>
		/// <param name="e">EventArgs object containing the event data</param>
		private void OnVesselPerformanceTrialAttributesLookup_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesPerformanceEngineReadingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// When no field set is passed in, a fresh one is created, so the entity always has
			// fields before members are initialised.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs after Fields and Validator are set, so anything injected
			// can rely on them.
			InitClassMembers();

			
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>Gets the Relations object holding all relations of this entity with other entity classes.</summary>
		public static RelationClasses.VesPerformanceEngineReadingRelations Relations
		{
			// A new Relations object is created on each access, so holding on to one instance
			// saves allocations.
			get	{ return new RelationClasses.VesPerformanceEngineReadingRelations(); }
		}

		/// <summary>Return a dictionary containing extra meta information which a property of type 'X' needs. Static for type information</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns prefetch path element which can be used to eagerly fetch the related entity(ies) of type 'Vesparticular', using a related entity collection. Use this instance to apply a filter to the eagerly fetched entity collection.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesparticular
		{
			// Indexing [0] relies on GetRelationsForField returning exactly one relation for this
			// name. An unknown name yields an empty collection, and the index then throws.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesparticularEntityFactory))), (IEntityRelation)GetRelationsForField("Vesparticular")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPerformanceEngineReadingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, 0, null, null, null, null, "Vesparticular", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Returns prefetch path element which can be used to eagerly fetch the related entity(ies) of type 'VesPerformance', using a related entity collection. Use this instance to apply a filter to the eagerly fetched entity collection.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesPerformance
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesPerformanceEntityFactory))), (IEntityRelation)GetRelationsForField("VesPerformance")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPerformanceEngineReadingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPerformanceEntity, 0, null, null, null, null, "VesPerformance", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Returns prefetch path element which can be used to eagerly fetch the related entity(ies) of type 'VesselPerformanceTrialAttributesLookup', using a related entity collection. Use this instance to apply a filter to the eagerly fetched entity collection.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselPerformanceTrialAttributesLookup
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselPerformanceTrialAttributesLookupEntityFactory))), (IEntityRelation)GetRelationsForField("VesselPerformanceTrialAttributesLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPerformanceEngineReadingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPerformanceTrialAttributesLookupEntity, 0, null, null, null, null, "VesselPerformanceTrialAttributesLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Returns prefetch path element which can be used to eagerly fetch the related entity(ies) of type 'VesselPerformanceTrialAttributesLookup_', using a related entity collection. Use this instance to apply a filter to the eagerly fetched entity collection.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselPerformanceTrialAttributesLookup_
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselPerformanceTrialAttributesLookupEntityFactory))), (IEntityRelation)GetRelationsForField("VesselPerformanceTrialAttributesLookup_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPerformanceEngineReadingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPerformanceTrialAttributesLookupEntity, 0, null, null, null, null, "VesselPerformanceTrialAttributesLookup_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Only available in the Entity class</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;}}

		/// <summary>Return a dictionary containing extra meta information which a property of type 'X' needs. Static for type information, which contains the custom properties for the fields of this entity.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		/// <summary>Gets the custom properties for the fields of this entity type</summary>
		/// <remarks>Only available in the Entity class, and not for every field will there be a dictionary with custom properties</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>The MpeDeleted property of the Entity VesPerformanceEngineReading<br/><br/></summary>
		/// <remarks>Mapped on database field VesPerformanceEngineReading.MpeDeleted</remarks>
		public virtual Nullable<System.Boolean> MpeDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesPerformanceEngineReadingFieldIndex.MpeDeleted, false); }
			set	{ SetValue((int)VesPerformanceEngineReadingFieldIndex.MpeDeleted, value); }
		}

		/// <summary>The MpeId property of the Entity VesPerformanceEngineReading<br/><br/></summary>
		/// <remarks>Mapped on database field VesPerformanceEngineReading.MpeId</remarks>
		public virtual System.String MpeId
		{
			// The string getters pass true and the nullable value-type getters pass false. The
			// flag is forwarded unchanged to GetValue.
			get { return (System.String)GetValue((int)VesPerformanceEngineReadingFieldIndex.MpeId, true); }
			set	{ SetValue((int)VesPerformanceEngineReadingFieldIndex.MpeId, value); }
		}

		/// <summary>The MpeLookupValue property of the Entity VesPerformanceEngineReading<br/><br/></summary>
		/// <remarks>Mapped on database field VesPerformanceEngineReading.MpeLookupValue</remarks>
		public virtual System.String MpeLookupValue
		{
			get { return (System.String)GetValue((int)VesPerformanceEngineReadingFieldIndex.MpeLookupValue, true); }
			set	{ SetValue((int)VesPerformanceEngineReadingFieldIndex.MpeLookupValue, value); }
		}

		/// <summary>The MpeSourceId property of the Entity VesPerformanceEngineReading<br/><br/></summary>
		/// <remarks>Mapped on database field VesPerformanceEngineReading.MpeSourceId</remarks>
		public virtual System.String MpeSourceId
		{
			get { return (System.String)GetValue((int)VesPerformanceEngineReadingFieldIndex.MpeSourceId, true); }
			set	{ SetValue((int)VesPerformanceEngineReadingFieldIndex.MpeSourceId, value); }
		}

		/// <summary>The MpeUpdatedBy property of the Entity VesPerformanceEngineReading<br/><br/></summary>
		/// <remarks>Mapped on database field VesPerformanceEngineReading.MpeUpdatedBy</remarks>
		public virtual System.String MpeUpdatedBy
		{
			get { return (System.String)GetValue((int)VesPerformanceEngineReadingFieldIndex.MpeUpdatedBy, true); }
			set	{ SetValue((int)VesPerformanceEngineReadingFieldIndex.MpeUpdatedBy, value); }
		}

		/// <summary>The MpeUpdatedOn property of the Entity VesPerformanceEngineReading<br/><br/></summary>
		/// <remarks>Mapped on database field VesPerformanceEngineReading.MpeUpdatedOn</remarks>
		public virtual Nullable<System.DateTime> MpeUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VesPerformanceEngineReadingFieldIndex.MpeUpdatedOn, false); }
			set	{ SetValue((int)VesPerformanceEngineReadingFieldIndex.MpeUpdatedOn, value); }
		}

		/// <summary>The MpeValue property of the Entity VesPerformanceEngineReading<br/><br/></summary>
		/// <remarks>Mapped on database field VesPerformanceEngineReading.MpeValue</remarks>
		public virtual Nullable<System.Decimal> MpeValue
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesPerformanceEngineReadingFieldIndex.MpeValue, false); }
			set	{ SetValue((int)VesPerformanceEngineReadingFieldIndex.MpeValue, value); }
		}

		/// <summary>The MpeValueBit property of the Entity VesPerformanceEngineReading<br/><br/></summary>
		/// <remarks>Mapped on database field VesPerformanceEngineReading.MpeValueBit</remarks>
		public virtual Nullable<System.Boolean> MpeValueBit
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesPerformanceEngineReadingFieldIndex.MpeValueBit, false); }
			set	{ SetValue((int)VesPerformanceEngineReadingFieldIndex.MpeValueBit, value); }
		}

		/// <summary>The PtrIdMainEngine property of the Entity VesPerformanceEngineReading<br/><br/></summary>
		/// <remarks>Mapped on database field VesPerformanceEngineReading.PtrIdMainEngine</remarks>
		public virtual System.String PtrIdMainEngine
		{
			get { return (System.String)GetValue((int)VesPerformanceEngineReadingFieldIndex.PtrIdMainEngine, true); }
			set	{ SetValue((int)VesPerformanceEngineReadingFieldIndex.PtrIdMainEngine, value); }
		}


		/// <summary>The Rowguid property of the Entity VesPerformanceEngineReading<br/><br/></summary>
		/// <remarks>Mapped on database field VesPerformanceEngineReading.Rowguid</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesPerformanceEngineReadingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesPerformanceEngineReadingFieldIndex.Rowguid, value); }
		}

		/// <summary>The TalIdEngineParameter property of the Entity VesPerformanceEngineReading<br/><br/></summary>
		/// <remarks>Mapped on database field VesPerformanceEngineReading.TalIdEngineParameter</remarks>
		public virtual System.String TalIdEngineParameter
		{
			get { return (System.String)GetValue((int)VesPerformanceEngineReadingFieldIndex.TalIdEngineParameter, true); }
			set	{ SetValue((int)VesPerformanceEngineReadingFieldIndex.TalIdEngineParameter, value); }
		}

		/// <summary>The TalIdEngineParameterValue property of the Entity VesPerformanceEngineReading<br/><br/></summary>
		/// <remarks>Mapped on database field VesPerformanceEngineReading.TalIdEngineParameterValue</remarks>
		public virtual System.String TalIdEngineParameterValue
		{
			get { return (System.String)GetValue((int)VesPerformanceEngineReadingFieldIndex.TalIdEngineParameterValue, true); }
			set	{ SetValue((int)VesPerformanceEngineReadingFieldIndex.TalIdEngineParameterValue, value); }
		}

		/// <summary>The VmpId property of the Entity VesPerformanceEngineReading<br/><br/></summary>
		/// <remarks>Mapped on database field VesPerformanceEngineReading.VmpId</remarks>
		public virtual System.String VmpId
		{
			get { return (System.String)GetValue((int)VesPerformanceEngineReadingFieldIndex.VmpId, true); }
			set	{ SetValue((int)VesPerformanceEngineReadingFieldIndex.VmpId, value); }
		}


		/// <summary>Gets / sets related entity of type 'VesparticularEntity' which has to be set using a fetch action earlier. If not set, NULL is returned. </summary>
		/// <remarks>The related entity can be set using the Prefetch(es) Path(s) methods.</remarks>
		[Browsable(false)]
		public virtual VesparticularEntity Vesparticular
		{
			get { return _vesparticular; }
			// While deserializing, the navigator is bypassed and the reference is wired directly,
			// because the other side's collections are being restored at the same time.
			set { if(this.IsDeserializing) { SetupSyncVesparticular(value); } else { SetSingleRelatedEntityNavigator(value, "VesPerformanceEngineReadings", "Vesparticular", _vesparticular, true); } }
		}

		/// <summary>Gets / sets related entity of type 'VesPerformanceEntity' which has to be set using a fetch action earlier. If not set, NULL is returned. </summary>
		/// <remarks>The related entity can be set using the Prefetch(es) Path(s) methods.</remarks>
		[Browsable(false)]
		public virtual VesPerformanceEntity VesPerformance
		{
			get { return _vesPerformance; }
			set { if(this.IsDeserializing) { SetupSyncVesPerformance(value); } else { SetSingleRelatedEntityNavigator(value, "VesPerformanceEngineReadings", "VesPerformance", _vesPerformance, true); } }
		}

		/// <summary>Gets / sets related entity of type 'VesselPerformanceTrialAttributesLookupEntity' which has to be set using a fetch action earlier. If not set, NULL is returned. </summary>
		/// <remarks>The related entity can be set using the Prefetch(es) Path(s) methods.</remarks>
		[Browsable(false)]
		public virtual VesselPerformanceTrialAttributesLookupEntity VesselPerformanceTrialAttributesLookup
		{
			get { return _vesselPerformanceTrialAttributesLookup; }
			set { if(this.IsDeserializing) { SetupSyncVesselPerformanceTrialAttributesLookup(value); } else { SetSingleRelatedEntityNavigator(value, "VesPerformanceEngineReadings", "VesselPerformanceTrialAttributesLookup", _vesselPerformanceTrialAttributesLookup, true); } }
		}

		/// <summary>Gets / sets related entity of type 'VesselPerformanceTrialAttributesLookupEntity' which has to be set using a fetch action earlier. If not set, NULL is returned. </summary>
		/// <remarks>The related entity can be set using the Prefetch(es) Path(s) methods.</remarks>
		[Browsable(false)]
		public virtual VesselPerformanceTrialAttributesLookupEntity VesselPerformanceTrialAttributesLookup_
		{
			get { return _vesselPerformanceTrialAttributesLookup_; }
			// The reverse name differs from the first lookup property's name for the same reason
			// as in the desync method above.
			set { if(this.IsDeserializing) { SetupSyncVesselPerformanceTrialAttributesLookup_(value); } else { SetSingleRelatedEntityNavigator(value, "VesPerformanceEngineReadings_", "VesselPerformanceTrialAttributesLookup_", _vesselPerformanceTrialAttributesLookup_, true); } }
		}
		
		/// <summary>Gets the type of the inheritance hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }
		/// <summary>Returns true if this entity is a subtype in an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		
		/// <summary>Returns the typevalue of this instance, which represents its concrete type. This property is used with SelfServicing when persisting a hierarchy of entities.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPerformanceEngineReadingEntity;} }

		#endregion
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Property Entity Validation

		public event EventHandler ValidationChanged;
		/// <summary>
		/// The rules are keyed by field name. This class adds none itself, so unless rules are
		/// registered elsewhere, ValidateThis only reports errors that were set directly.
		/// </summary>
		Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>(); 

		public bool IsValidEntity
		{
			get
			{
				return _isValid;				
			}

			set
			{
				// ValidationChanged fires only on an actual transition between valid and invalid,
				// not on every assignment.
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
		/// A new instance is invalid until ValidateThis has run at least once.
		/// </summary>
		bool _isValid = false; 

		public bool ValidateThis()
		{
			// Build a List with all validation rules, and add them to DataErrorInfoErrorsPerField
			foreach(KeyValuePair<string, Func<string>> kvp in _validationRules)
			{
				// A rule returns null or an empty string for success, and any other text is the
				// error message for the field named by the key.
				var valResult = kvp.Value();
				if (!String.IsNullOrEmpty(valResult))
				{
					// The last argument is false, matching SetRelatedEntityFieldError, so both
					// paths record errors the same way.
					SetEntityFieldError(kvp.Key, valResult, false);
					// The property-changed event is raised so bound UI picks up the new field
					// error.
					OnPropertyChanged(kvp.Key);
				}
			}

			// The entity counts as valid only when no field errors are recorded at all. This
			// method only adds errors and never clears them, so an error set earlier, for instance
			// through SetRelatedEntityFieldError, also makes it fail.
			IsValidEntity =  DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		#endregion
		#region Audit Fields

		/// <summary>
		///  Retrieve the updated by and updated on date properties by reflection, and just update them before persisting the entity
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on every save, so a locator
			// with no IContextUserService registered makes the save throw.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Since we are using a field list, we should set our field directly
			foreach (var str in Fields.GetFieldNames())
			{
				// Created* columns are stamped only when the row is first inserted, while Updated*
				// columns are stamped on every save. Matching is by field-name suffix, so this
				// entity's MpeUpdatedBy and MpeUpdatedOn are the fields that get hit.
				if (this.IsNew)
				{
					if (str.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value in place rather than
						// overwriting it with null.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[str].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (str.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC.
						Fields[str].CurrentValue = System.DateTime.Now;
					}
				}
				// This check sits outside the IsNew block, so it applies to inserts and updates
				// alike.
				if (str.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[str].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (str.EndsWith("UpdatedOn"))
				{
					Fields[str].CurrentValue = System.DateTime.Now;
				}

			}
		}

		public bool ByPassAutoAuditing
		{
			get;
			set;
		}

		#endregion

		/// <summary>
		/// This method is called before persisting the entity, so I will call my validation code. 
		/// If the returned result isn't an empty string or null, it means there was validation errors,
		/// so I will throw a exception which will be catched by the data access tier or the unit of work class.
		///
		/// It will also automatically update your audit fields
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first so any base-class preparation happens before auditing,
			// validation and key assignment.
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing leaves the audit columns untouched, for callers that
			// write UpdatedBy and UpdatedOn themselves, such as imports that must keep source
			// values.
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}			

			// Validation runs after the audit fields are stamped, so the rules see the final
			// UpdatedBy and UpdatedOn values. It also runs before key generation, so an entity
			// that fails validation never consumes a generated primary key.
			if (!ValidateThis())
			{
				var errorInfo = new StringBuilder();
				// DataErrorInfoErrorsPerField may be null even when validation fails, in which
				// case the message carries no per-field detail.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var err in DataErrorInfoErrorsPerField)
					{
						errorInfo.Append(Environment.NewLine);
						errorInfo.Append(err.Value);
					}
				}

				// The message lists each recorded field error on its own line after the fixed
				// text. For example, two errors "A" and "B" give the fixed text, a newline, then
				// "\nA\nB". The exception carries this entity so the caller can inspect it.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. " +
																					"Please review the following errors - " +
																					Environment.NewLine + errorInfo, this);
			}

			// A key is generated only when all of these hold: the entity is new, it has exactly
			// one primary-key field, that field is a string, and its current value is null.
			// Composite or non-string keys, and keys the caller already set, are left as they are.
			if (this.IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						// Check if the string pk is null
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var idGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides per entity whether it supplies the key. When
							// it declines, the key stays null and the save goes ahead with
							// whatever the database does for that column.
							if (idGenerator.IsEvraToStandardIdentifier(this))
							{
								var idResult = idGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = idResult;

							}
						}
					}
				}
			}
		}

		/// <summary>
		/// This lets callers record an error against a field from outside, for example after
		/// checking a related entity. The error then makes the next ValidateThis fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#region Class Property Declarations
		/// <summary>
		/// Contains names of the members, properties and attributes of this class. Use this class to reference these items in late bindings so spelling errors
		/// are compile time detectable.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name Vesparticular</summary>
			public static readonly string Vesparticular = "Vesparticular";
			/// <summary>Member name VesPerformance</summary>
			public static readonly string VesPerformance = "VesPerformance";
			/// <summary>Member name VesselPerformanceTrialAttributesLookup</summary>
			public static readonly string VesselPerformanceTrialAttributesLookup = "VesselPerformanceTrialAttributesLookup";
			/// <summary>Member name VesselPerformanceTrialAttributesLookup_</summary>
			public static readonly string VesselPerformanceTrialAttributesLookup_ = "VesselPerformanceTrialAttributesLookup_";
		}
		#endregion

	}
}
