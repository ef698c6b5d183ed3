using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewAppraisalQuestionAnswerDetail'.<br/><br/></summary>
	[Serializable()]
	public class CrewAppraisalQuestionAnswerDetailEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalQuestionAnswerListEntity>	_crewAppraisalQuestionAnswerLists;
		private CrewAppraisalAttributeLookupEntity _crewAppraisalAttributeLookup;
		private CrewAppraisalQuestionnaireLibraryEntity _crewAppraisalQuestionnaireLibrary;
		private VesselEntity _vessel;
		private VesselAttributeLookupEntity _vesselAttributeLookup;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		
		static CrewAppraisalQuestionAnswerDetailEntity()
		{
			// Runs once per AppDomain, before any instance or static member is used, so the
			// custom-property dictionaries are never null.
			SetupCustomPropertyHashtables();
		}

		private readonly System.Collections.Generic.Dictionary<string, Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();
		/// <summary> CTor</summary>
		public CrewAppraisalQuestionAnswerDetailEntity():base("CrewAppraisalQuestionAnswerDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewAppraisalQuestionAnswerDetailEntity(IEntityFields2 fields):base("CrewAppraisalQuestionAnswerDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewAppraisalQuestionAnswerDetailEntity</param>
		public CrewAppraisalQuestionAnswerDetailEntity(IValidator validator):base("CrewAppraisalQuestionAnswerDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="qadId">Primary key value of the CrewAppraisalQuestionAnswerDetail which data should be fetched into this CrewAppraisalQuestionAnswerDetail object</param>
		public CrewAppraisalQuestionAnswerDetailEntity(System.String qadId):base("CrewAppraisalQuestionAnswerDetailEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set; nothing is fetched here. The entity is filled when an adapter
			// fetches it using this key.
			this.QadId = qadId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="qadId">Primary key value of the CrewAppraisalQuestionAnswerDetail which data should be fetched into this CrewAppraisalQuestionAnswerDetail object</param>
		/// <param name="validator">The custom validator object for this CrewAppraisalQuestionAnswerDetailEntity</param>
		public CrewAppraisalQuestionAnswerDetailEntity(System.String qadId, IValidator validator):base("CrewAppraisalQuestionAnswerDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.QadId = qadId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewAppraisalQuestionAnswerDetailEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Assigned explicitly so the dictionary is never null after deserialization. It always
			// comes back empty, because rules are not serialized.
			_validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();
			// With Fast optimization, the related objects are not read here, matching
			// GetObjectData, which writes none in that mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewAppraisalQuestionAnswerLists = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalQuestionAnswerListEntity>)info.GetValue("_crewAppraisalQuestionAnswerLists", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalQuestionAnswerListEntity>));
				_crewAppraisalAttributeLookup = (CrewAppraisalAttributeLookupEntity)info.GetValue("_crewAppraisalAttributeLookup", typeof(CrewAppraisalAttributeLookupEntity));
				if(_crewAppraisalAttributeLookup!=null)
				{
					// The AfterSave handler is re-attached to every restored parent so that parent
					// saves are still observed after a round trip.
					_crewAppraisalAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewAppraisalQuestionnaireLibrary = (CrewAppraisalQuestionnaireLibraryEntity)info.GetValue("_crewAppraisalQuestionnaireLibrary", typeof(CrewAppraisalQuestionnaireLibraryEntity));
				if(_crewAppraisalQuestionnaireLibrary!=null)
				{
					_crewAppraisalQuestionnaireLibrary.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselAttributeLookup = (VesselAttributeLookupEntity)info.GetValue("_vesselAttributeLookup", typeof(VesselAttributeLookupEntity));
				if(_vesselAttributeLookup!=null)
				{
					_vesselAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Must run after all navigators are restored, so the fixup sees the complete set
				// of related objects.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a member entity, referenced by a foreign key, is replaced with a new instance.</summary>
		/// <param name="fieldIndex">Field index of the member entity.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Called when an FK field value is changed directly. The cached navigator is dropped
			// so it cannot contradict the new key. The FK fields are not reset, because they
			// already hold the new value.
			switch((CrewAppraisalQuestionAnswerDetailFieldIndex)fieldIndex)
			{
				case CrewAppraisalQuestionAnswerDetailFieldIndex.AalIdAnswerType:
					DesetupSyncCrewAppraisalAttributeLookup(true, false);
					break;
				case CrewAppraisalQuestionAnswerDetailFieldIndex.AqlId:
					DesetupSyncCrewAppraisalQuestionnaireLibrary(true, false);
					break;
				case CrewAppraisalQuestionAnswerDetailFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				case CrewAppraisalQuestionAnswerDetailFieldIndex.VlkIdSource:
					DesetupSyncVesselAttributeLookup(true, false);
					break;
				// Fields that are not foreign keys fall through to the base handling.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewAppraisalAttributeLookup":
					this.CrewAppraisalAttributeLookup = (CrewAppraisalAttributeLookupEntity)entity;
					break;
				case "CrewAppraisalQuestionnaireLibrary":
					this.CrewAppraisalQuestionnaireLibrary = (CrewAppraisalQuestionnaireLibraryEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "VesselAttributeLookup":
					this.VesselAttributeLookup = (VesselAttributeLookupEntity)entity;
					break;
				case "CrewAppraisalQuestionAnswerLists":
					// Prefetched answer lists are added one by one. Existing members are not
					// cleared first.
					this.CrewAppraisalQuestionAnswerLists.Add((CrewAppraisalQuestionAnswerListEntity)entity);
					break;
				default:
					// Unknown names are passed on to the partial hook rather than ignored.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection belonging to this entity for the field with the name specified.</summary>
		/// <param name="fieldName">Name of the field to fetch the relation collection for.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection belonging to this entity for the field with the name specified</summary>
		/// <param name="fieldName">Name of the field to fetch the relation collection for</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewAppraisalAttributeLookup":
					toReturn.Add(Relations.CrewAppraisalAttributeLookupEntityUsingAalIdAnswerType);
					break;
				case "CrewAppraisalQuestionnaireLibrary":
					toReturn.Add(Relations.CrewAppraisalQuestionnaireLibraryEntityUsingAqlId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "VesselAttributeLookup":
					toReturn.Add(Relations.VesselAttributeLookupEntityUsingVlkIdSource);
					break;
				case "CrewAppraisalQuestionAnswerLists":
					// The collection is reached through its QadId foreign key back to this entity.
					toReturn.Add(Relations.CrewAppraisalQuestionAnswerListEntityUsingQadId);
					break;
				default:
					break;
			}
			// An unknown field name yields an empty collection, not an exception.
			return toReturn;
		}


		/// <summary> Checks whether the navigator with the name specified is part of a one-way relation</summary>
		/// <param name="propertyName">name of the navigator to check</param>
		/// <returns>the result of the base check</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch (propertyName)
		   {
				default:
					// No navigator here is one-way, so every name is handed to the base check.
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="relatedEntity">Related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewAppraisalAttributeLookup":
					SetupSyncCrewAppraisalAttributeLookup(relatedEntity);
					break;
				case "CrewAppraisalQuestionnaireLibrary":
					SetupSyncCrewAppraisalQuestionnaireLibrary(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "VesselAttributeLookup":
					SetupSyncVesselAttributeLookup(relatedEntity);
					break;
				case "CrewAppraisalQuestionAnswerLists":
					// Collections are added to here rather than replaced. Single-valued navigators
					// go through the sync setup.
					this.CrewAppraisalQuestionAnswerLists.Add((CrewAppraisalQuestionAnswerListEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Unlike the FK-change path, an unset here resets the FK field too, so the entity no
			// longer points at the removed parent.
			switch(fieldName)
			{
				case "CrewAppraisalAttributeLookup":
					DesetupSyncCrewAppraisalAttributeLookup(false, true);
					break;
				case "CrewAppraisalQuestionnaireLibrary":
					DesetupSyncCrewAppraisalQuestionnaireLibrary(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "VesselAttributeLookup":
					DesetupSyncVesselAttributeLookup(false, true);
					break;
				case "CrewAppraisalQuestionAnswerLists":
					base.PerformRelatedEntityRemoval(this.CrewAppraisalQuestionAnswerLists, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a list of all related entities which depend on this entity (the entities which have a FK pointing to the PK of this entity).</summary>
		/// <returns>List with referenced entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty. The answer lists that point at this entity are reported through
			// GetMemberEntityCollections instead.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all related entities this entity depends on (the entities whose PK the FKs of this entity point to).</summary>
		/// <returns>List with referenced entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Only parents that have actually been loaded or assigned are returned. A null
			// navigator is skipped even when its FK field is set.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewAppraisalAttributeLookup!=null)
			{
				toReturn.Add(_crewAppraisalAttributeLookup);
			}
			if(_crewAppraisalQuestionnaireLibrary!=null)
			{
				toReturn.Add(_crewAppraisalQuestionnaireLibrary);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_vesselAttributeLookup!=null)
			{
				toReturn.Add(_vesselAttributeLookup);
			}
			return toReturn;
		}


		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewAppraisalQuestionAnswerLists);
			return toReturn;
		}
		/// <summary> Gets the info required for binary serialization with the serialization optimizer</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A deleted entity, or an empty or missing answer-list collection, is written as
				// null, so the receiver gets nothing rather than an empty collection.
				info.AddValue("_crewAppraisalQuestionAnswerLists", MarkedForDeletion ? null : ((_crewAppraisalQuestionAnswerLists!=null) && (_crewAppraisalQuestionAnswerLists.Count>0))?_crewAppraisalQuestionAnswerLists:null);
				// Related parents of an entity marked for deletion are not serialized.
				info.AddValue("_crewAppraisalAttributeLookup", (!this.MarkedForDeletion?_crewAppraisalAttributeLookup:null));
				info.AddValue("_crewAppraisalQuestionnaireLibrary", (!this.MarkedForDeletion?_crewAppraisalQuestionnaireLibrary:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_vesselAttributeLookup", (!this.MarkedForDeletion?_vesselAttributeLookup:null));
			}
			// The base state is written last in either optimization mode.
			base.GetObjectData(info, context);
		}
		
		/// <summary> Gets an array of all relations in this entity, including relations in 1:1 hierarchies if there are any. </summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewAppraisalQuestionAnswerDetailRelations().GetAllRelations();
		}


	
		/// <summary> Retrieves the related entities of type 'CrewAppraisalQuestionAnswerListEntity' which are related to this entity via a relation of type '1:n'.
		///<br/>- Fetch direction: Forward
		///<br/>- Delete rule on the inverse side: Restrict
		///<br/>- Delete rule used: Restrict
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalQuestionAnswerLists()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			// Matches answer-list rows by this entity's current QadId. If the key is still null,
			// so is the compared value.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAppraisalQuestionAnswerListFields.QadId, null, ComparisonOperator.Equal, this.QadId));

			return toReturn;
		}

		/// <summary> Retrieves the related entity of type 'CrewAppraisalAttributeLookupEntity'.
		///<br/>- Fetch direction: Backward
		///<br/>- Delete rule on the inverse side: Restrict
		///<br/>- Delete rule used: Restrict
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalAttributeLookup()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			// Uses the AalIdAnswerType FK value as it is now, which may differ from the navigator
			// if only one of them has changed.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAppraisalAttributeLookupFields.AalId, null, ComparisonOperator.Equal, this.AalIdAnswerType));

			return toReturn;
		}

		/// <summary> Retrieves the related entity of type 'CrewAppraisalQuestionnaireLibraryEntity'.
		///<br/>- Fetch direction: Backward
		///<br/>- Delete rule on the inverse side: Restrict
		///<br/>- Delete rule used: Restrict
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalQuestionnaireLibrary()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAppraisalQuestionnaireLibraryFields.AqlId, null, ComparisonOperator.Equal, this.AqlId));

			return toReturn;
		}

		/// <summary> Retrieves the related entity of type 'VesselEntity'.
		///<br/>- Fetch direction: Backward
		///<br/>- Delete rule on the inverse side: Restrict
		///<br/>- Delete rule used: Restrict
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));

			return toReturn;
		}

		/// <summary> Retrieves the related entity of type 'VesselAttributeLookupEntity'.
		///<br/>- Fetch direction: Backward
		///<br/>- Delete rule on the inverse side: Restrict
		///<br/>- Delete rule used: Restrict
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselAttributeLookup()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselAttributeLookupFields.VlkId, null, ComparisonOperator.Equal, this.VlkIdSource));

			return toReturn;
		}

		/// <summary> Creates a new IEntityFactory2 instance which is capable of creating new entity objects for this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalQuestionAnswerDetailEntityFactory));
		}


		/// <summary>Adds the member collections of type entity collection</summary>
		/// <param name="collectionsQueue">Queue to add member collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue order must match the dequeue in GetFromMemberEntityCollectionsQueue and in
			// CreateMemberEntityCollectionsQueue: base collections first, then this one.
			collectionsQueue.Enqueue(_crewAppraisalQuestionAnswerLists);
		}


		/// <summary>Gets the member collections of type eneity collection from the queue given</summary>
		/// <param name="collectionsQueue">Queue to get member collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The cast assumes the queue was filled in the same order as
			// AddToMemberEntityCollectionsQueue.
			_crewAppraisalQuestionAnswerLists = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalQuestionAnswerListEntity>)collectionsQueue.Dequeue();
		}




		/// <summary>Returns true if the entity has any of its own (member) collections populated, false otherwise. Can be used for optimization purposes (when recycling entity objects)
		/// or informative purposes.</summary>
		/// <returns>true if the entity has any of its own (member) collections populated, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once it has been created, even if it is still
			// empty.
			toReturn |= (_crewAppraisalQuestionAnswerLists != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the queues with collections to populate in the directed fetch. It first will add the collection specified and then any other member collections.
		/// The latter is to make sure the queue has at least the number of elements as the (self servicing) entity has member collections.</summary>
		/// <param name="collectionsQueue">The queue to add the collections to.</param>
		/// <param name="requiredQueue">The queue with bools which specify if the collections in the member collection queue have to be queued. </param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Exactly one flag is consumed for this entity's single collection. If the flag is
			// false, null is queued to keep the positions aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalQuestionAnswerListEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalQuestionAnswerListEntityFactory))) : null);
		}

        /// <summary>Returns all related data objects in a Dictionary 'relatedData'. Entity objects and entity collection objects are mixed in this dictionary. </summary>
		/// <returns>Dictionary with related data objects, entities and entitycollections are mixed in this dictionary.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewAppraisalAttributeLookup", _crewAppraisalAttributeLookup);
			toReturn.Add("CrewAppraisalQuestionnaireLibrary", _crewAppraisalQuestionnaireLibrary);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("VesselAttributeLookup", _vesselAttributeLookup);
			toReturn.Add("CrewAppraisalQuestionAnswerLists", _crewAppraisalQuestionAnswerLists);
			return toReturn;
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewAppraisalQuestionAnswerDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must exist before the validator and members are set up, because both may read
			// field values. Supplied fields are used as they are, not copied.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}


		/// <summary> Initializes the Relations collection this entity has.</summary>
		public static CrewAppraisalQuestionAnswerDetailRelations Relations
		{
			// A new relations object is returned on every access. Cache it in a local when used in
			// a loop.
			get	{ return new CrewAppraisalQuestionAnswerDetailRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>
		/// These properties are added to all CustomProperties of entity instances of this type. These custom properties are always read/write, persisted and stored in
		/// the entity itself and available during the entire lifetime of an entity. 
		/// </remarks>
		public static new Dictionary<string, string> CustomProperties
		{
			// This dictionary is static, so every instance of this type shares it. A change made
			// through one instance is seen by all.
			get { return _customProperties;}
		}


		/// <summary>Prefetch Path Element, used in combination with FetchUsingDynamicRelations.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisalQuestionAnswerLists
		{
			get
			{
				// The first type number, 864, is this entity's own type value, the same one
				// returned by LLBLGenProEntityTypeValue.
				var pathToFetch = new PrefetchPathElement2(
					new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalQuestionAnswerListEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalQuestionAnswerListEntityFactory))), // this path will fetch a collection
				 (IEntityRelation)GetRelationsForField("CrewAppraisalQuestionAnswerLists")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalQuestionAnswerDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalQuestionAnswerListEntity, 0, null, null, null, null, "CrewAppraisalQuestionAnswerLists", RelationType.OneToMany);
				return pathToFetch;
			}
		}

		/// <summary>Prefetch Path Element, used in combination with FetchUsingDynamicRelations.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisalAttributeLookup
		{
			get
			{
				// A to-one path still needs a collection to fetch into. Only the fetched parent is
				// assigned to the navigator.
				var pathToFetch = new PrefetchPathElement2(
					new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalAttributeLookupEntityFactory))), // createan empty collection
					(IEntityRelation)GetRelationsForField("CrewAppraisalAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalQuestionAnswerDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalAttributeLookupEntity, 0, null, null, null, null, "CrewAppraisalAttributeLookup", RelationType.OneToOne);
				return pathToFetch;
			}
		}

		/// <summary>Prefetch Path Element, used in combination with FetchUsingDynamicRelations.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisalQuestionnaireLibrary
		{
			get
			{
				var pathToFetch = new PrefetchPathElement2(
					new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalQuestionnaireLibraryEntityFactory))), // createan empty collection
					(IEntityRelation)GetRelationsForField("CrewAppraisalQuestionnaireLibrary")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalQuestionAnswerDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalQuestionnaireLibraryEntity, 0, null, null, null, null, "CrewAppraisalQuestionnaireLibrary", RelationType.OneToOne);
				return pathToFetch;
			}
		}

		/// <summary>Prefetch Path Element, used in combination with FetchUsingDynamicRelations.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get
			{
				var pathToFetch = new PrefetchPathElement2(
					new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))), // createan empty collection
					(IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalQuestionAnswerDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", RelationType.OneToOne);
				return pathToFetch;
			}
		}

		/// <summary>Prefetch Path Element, used in combination with FetchUsingDynamicRelations.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselAttributeLookup
		{
			get
			{
				var pathToFetch = new PrefetchPathElement2(
					new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselAttributeLookupEntityFactory))), // createan empty collection
					(IEntityRelation)GetRelationsForField("VesselAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalQuestionAnswerDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, 0, null, null, null, null, "VesselAttributeLookup", RelationType.OneToOne);
				return pathToFetch;
			}
		}

		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>
		/// The CustomPropertiesOfType property is only useful when using inheritance. If a property is in CustomProperties (so of a supertype of this instance)
		/// that property is declared in a subtype, the value set in 'CustomProperties' is available in the subtype as well. Use this property to enumerate
		/// all custom properties of this instance's type.
		/// <br/><b>The contents of the returned hashtable must not be modified</b>
		/// </remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			// A static per-field dictionary. Every field has an entry created by the static
			// constructor, and each entry is empty.
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>
		/// The CustomPropertiesOfType property is only useful when using inheritance. If a property is in CustomProperties (so of a supertype of this instance)
		/// that property is declared in a subtype, the value set in 'CustomProperties' is available in the subtype as well. Use this property to enumerate
		/// all custom properties of this instance's type.
		/// <br/><b>The contents of the returned hashtable must not be modified</b>
		/// </remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
		
		/// <summary>The AalIdAnswerType property of the Entity CrewAppraisalQuestionAnswerDetail<br/><br/></summary>
		public virtual System.String AalIdAnswerType
		{
			get { return (System.String)GetValue((int)CrewAppraisalQuestionAnswerDetailFieldIndex.AalIdAnswerType, true); }
			set { SetValue((int)CrewAppraisalQuestionAnswerDetailFieldIndex.AalIdAnswerType, value); }
		}

		/// <summary>The AqlId property of the Entity CrewAppraisalQuestionAnswerDetail<br/><br/></summary>
		public virtual System.String AqlId
		{
			get { return (System.String)GetValue((int)CrewAppraisalQuestionAnswerDetailFieldIndex.AqlId, true); }
			set { SetValue((int)CrewAppraisalQuestionAnswerDetailFieldIndex.AqlId, value); }
		}

		/// <summary>The QadBoleanAnswer property of the Entity CrewAppraisalQuestionAnswerDetail<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> QadBoleanAnswer
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadBoleanAnswer, false); }
			set { SetValue((int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadBoleanAnswer, value); }
		}

		/// <summary>The QadComment property of the Entity CrewAppraisalQuestionAnswerDetail<br/><br/></summary>
		public virtual System.String QadComment
		{
			get { return (System.String)GetValue((int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadComment, true); }
			set { SetValue((int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadComment, value); }
		}

		/// <summary>The QadCreatedBy property of the Entity CrewAppraisalQuestionAnswerDetail<br/><br/></summary>
		public virtual System.String QadCreatedBy
		{
			get { return (System.String)GetValue((int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadCreatedBy, true); }
			set { SetValue((int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadCreatedBy, value); }
		}

		/// <summary>The QadCreatedOn property of the Entity CrewAppraisalQuestionAnswerDetail<br/><br/></summary>
		public virtual System.DateTime QadCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadCreatedOn, true); }
			set { SetValue((int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadCreatedOn, value); }
		}

		/// <summary>The QadDateAnswer property of the Entity CrewAppraisalQuestionAnswerDetail<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> QadDateAnswer
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadDateAnswer, false); }
			set { SetValue((int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadDateAnswer, value); }
		}

		/// <summary>The QadDescription property of the Entity CrewAppraisalQuestionAnswerDetail<br/><br/></summary>
		public virtual System.String QadDescription
		{
			get { return (System.String)GetValue((int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadDescription, true); }
			set { SetValue((int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadDescription, value); }
		}

		/// <summary>The QadId property of the Entity CrewAppraisalQuestionAnswerDetail<br/><br/></summary>
		public virtual System.String QadId
		{
			get { return (System.String)GetValue((int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadId, true); }
			set	{ SetValue((int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadId, value); }
		}

		/// <summary>The QadIsAllowMultiple property of the Entity CrewAppraisalQuestionAnswerDetail<br/><br/></summary>
		public virtual System.Boolean QadIsAllowMultiple
		{
			get { return (System.Boolean)GetValue((int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadIsAllowMultiple, true); }
			set { SetValue((int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadIsAllowMultiple, value); }
		}

		/// <summary>The QadIsCommentRequired property of the Entity CrewAppraisalQuestionAnswerDetail<br/><br/></summary>
		public virtual System.Boolean QadIsCommentRequired
		{
			get { return (System.Boolean)GetValue((int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadIsCommentRequired, true); }
			set { SetValue((int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadIsCommentRequired, value); }
		}

		/// <summary>The QadIsDeleted property of the Entity CrewAppraisalQuestionAnswerDetail<br/><br/></summary>
		public virtual System.Boolean QadIsDeleted
		{
			get { return (System.Boolean)GetValue((int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadIsDeleted, true); }
			set { SetValue((int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadIsDeleted, value); }
		}

		/// <summary>The QadIsRequired property of the Entity CrewAppraisalQuestionAnswerDetail<br/><br/></summary>
		public virtual System.Boolean QadIsRequired
		{
			get { return (System.Boolean)GetValue((int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadIsRequired, true); }
			set { SetValue((int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadIsRequired, value); }
		}

		/// <summary>The QadNumericAnswer property of the Entity CrewAppraisalQuestionAnswerDetail<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> QadNumericAnswer
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadNumericAnswer, false); }
			set	{ SetValue((int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadNumericAnswer, value); }
		}

		/// <summary>The QadQuestionReferenceNumber property of the Entity CrewAppraisalQuestionAnswerDetail<br/><br/></summary>
		public virtual System.String QadQuestionReferenceNumber
		{
			get { return (System.String)GetValue((int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadQuestionReferenceNumber, true); }
			set	{ SetValue((int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadQuestionReferenceNumber, value); }
		}

		/// <summary>The QadSequence property of the Entity CrewAppraisalQuestionAnswerDetail<br/><br/></summary>
		public virtual System.Nullable<Int32> QadSequence
		{
			get { return (System.Nullable<Int32>)GetValue((int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadSequence, false); }
			set { SetValue((int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadSequence, value); }
		}

		/// <summary>The QadSourceId property of the Entity CrewAppraisalQuestionAnswerDetail<br/><br/></summary>
		public virtual System.String QadSourceId
		{
			get { return (System.String)GetValue((int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadSourceId, true); }
			set	{ SetValue((int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadSourceId, value); }
		}

		/// <summary>The QadTextAnswer property of the Entity CrewAppraisalQuestionAnswerDetail<br/><br/></summary>
		public virtual System.String QadTextAnswer
		{
			get { return (System.String)GetValue((int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadTextAnswer, true); }
			set	{ SetValue((int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadTextAnswer, value); }
		}

		/// <summary>The QadTitle property of the Entity CrewAppraisalQuestionAnswerDetail<br/><br/></summary>
		public virtual System.String QadTitle
		{
			get { return (System.String)GetValue((int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadTitle, true); }
			set	{ SetValue((int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadTitle, value); }
		}

		/// <summary>The QadUpdatedBy property of the Entity CrewAppraisalQuestionAnswerDetail<br/><br/></summary>
		public virtual System.String QadUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadUpdatedBy, true); }
			set	{ SetValue((int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadUpdatedBy, value); }
		}

		/// <summary>The QadUpdatedOn property of the Entity CrewAppraisalQuestionAnswerDetail<br/><br/></summary>
		public virtual System.DateTime QadUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadUpdatedOn, true); }
			set { SetValue((int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity CrewAppraisalQuestionAnswerDetail<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewAppraisalQuestionAnswerDetailFieldIndex.Rowguid, true); }
			set { SetValue((int)CrewAppraisalQuestionAnswerDetailFieldIndex.Rowguid, value); }
		}

		/// <summary>The VesId property of the Entity CrewAppraisalQuestionAnswerDetail<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)CrewAppraisalQuestionAnswerDetailFieldIndex.VesId, true); }
			set	{ SetValue((int)CrewAppraisalQuestionAnswerDetailFieldIndex.VesId, value); }
		}

		/// <summary>The VlkIdSource property of the Entity CrewAppraisalQuestionAnswerDetail<br/><br/></summary>
		public virtual System.String VlkIdSource
		{
			get { return (System.String)GetValue((int)CrewAppraisalQuestionAnswerDetailFieldIndex.VlkIdSource, true); }
			set	{ SetValue((int)CrewAppraisalQuestionAnswerDetailFieldIndex.VlkIdSource, value); }
		}
		
		/// <summary> Represents the collection of related entities of type CrewAppraisalQuestionAnswerListEntity
		/// which are related to this entity via a relation of type '1:n'.
		/// If the collection hasn't been fetched yet, an empty collection is returned.</summary>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAppraisalQuestionAnswerListEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAppraisalQuestionAnswerListEntity> CrewAppraisalQuestionAnswerLists
		{
			// The collection is created on first access, so reading this property makes
			// HasPopulatedMemberEntityCollections return true afterward.
			get { return GetOrCreateEntityCollection<CrewAppraisalQuestionAnswerListEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalQuestionAnswerListEntityFactory >("CrewAppraisalQuestionAnswerDetail", true, false, ref _crewAppraisalQuestionAnswerLists);	}
		}

		/// <summary> Gets / sets related entity of type 'CrewAppraisalAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity
		/// is set for this property, null is returned..<br/><br/>
		/// Represents a many-to-one relation.<br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAppraisalAttributeLookupEntity CrewAppraisalAttributeLookup
		{
			get { return _crewAppraisalAttributeLookup; }
			set
			{
				// While deserializing, the sync is set up directly without going through the
				// navigator logic, because the graph is still being rebuilt.
				if(base.IsDeserializing)
				{
					SetupSyncCrewAppraisalAttributeLookup(value);
				}
				else
				{
					// "CrewAppraisalQuestionAnswerDetails" names the collection on the parent side
					// that is kept in step with this reference.
					SetSingleRelatedEntityNavigator(value, "CrewAppraisalQuestionAnswerDetails", "CrewAppraisalAttributeLookup", _crewAppraisalAttributeLookup, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewAppraisalQuestionnaireLibraryEntity' which has to be set using a fetch action earlier. If no related entity
		/// is set for this property, null is returned..<br/><br/>
		/// Represents a many-to-one relation.<br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAppraisalQuestionnaireLibraryEntity CrewAppraisalQuestionnaireLibrary
		{
			get { return _crewAppraisalQuestionnaireLibrary; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrewAppraisalQuestionnaireLibrary(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewAppraisalQuestionAnswerDetails", "CrewAppraisalQuestionnaireLibrary", _crewAppraisalQuestionnaireLibrary, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity
		/// is set for this property, null is returned..<br/><br/>
		/// Represents a many-to-one relation.<br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewAppraisalQuestionAnswerDetails", "Vessel", _vessel, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesselAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity
		/// is set for this property, null is returned..<br/><br/>
		/// Represents a many-to-one relation.<br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselAttributeLookupEntity VesselAttributeLookup
		{
			get { return _vesselAttributeLookup; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncVesselAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewAppraisalQuestionAnswerDetails", "VesselAttributeLookup", _vesselAttributeLookup, true);
				}
			}
		}
		
		/// <summary>Determines in which hierarchytype this entity is.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Determines if this entity is a subtype or not.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the type of this entity as an enum value.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalQuestionAnswerDetailEntity; } }

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Raised when the validity of this entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets / sets whether this entity passed its last validation.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event is raised only when the value actually flips. Repeated validations
				// with the same outcome stay silent.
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

		/// <summary>Runs the validation rules of this entity and registers the errors found per field.</summary>
		/// <returns>true if no field has an error, false otherwise.</returns>
		public bool ValidateThis()
		{
			// In this class the rule dictionary starts empty and nothing here adds to it, so with
			// no rules added the loop does nothing and validity depends only on errors registered
			// elsewhere, such as through SetRelatedEntityFieldError.
			foreach(KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				string result = rule.Value();
				// A null or empty result means the rule passed. A passing rule does not clear an
				// error registered earlier for the same field.
				if(!string.IsNullOrEmpty(result))
				{
					// The error is stored per field name. A later error on the same key takes the
					// place of the earlier one, not added beside it.
					this.SetEntityFieldError(rule.Key, result, false);
					this.OnPropertyChanged(rule.Key);
				}
			}
			// Validity comes from every registered field error, not just from this run's rules, so
			// a stale error blocks the save until it is cleared.
			IsValidEntity = base.DataErrorInfoErrorsPerField == null || base.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>Fills the created / updated audit fields with the current user and time.</summary>
		private void SetAuditFields()
		{
			// The service is resolved from the global ServiceLocator on every save, so a locator
			// with an IContextUserService registration must be configured before any entity is
			// saved.
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Fields are matched by name suffix, not by fixed index. Here QadCreatedBy,
			// QadCreatedOn, QadUpdatedBy and QadUpdatedOn match, and any other field ending in one
			// of these suffixes would be stamped too.
			foreach(string fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are stamped only on insert. An update leaves the original creator
				// and creation time alone.
				if(this.IsNew)
				{
					if(fieldName.EndsWith("CreatedBy"))
					{
						// With no current user id, the By field keeps whatever value it already
						// had instead of being cleared.
						if(contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if(fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. The Created and Updated
						// values of one insert can differ by the time the loop takes between them.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				// Updated fields are stamped on insert as well as on update, so a new row starts
				// with Updated equal to Created (to within the loop's run time).
				if(fieldName.EndsWith("UpdatedBy"))
				{
					if(contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if(fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>Gets / sets whether the audit fields are left untouched on save.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Sets the audit fields, validates the entity and generates a primary key for new entities before they are saved.</summary>
		protected override void OnBeforeEntitySave()
		{
			// Order matters here: audit fields are stamped before validation so the rules see the
			// final values, and a key is generated only after validation has passed, so a rejected
			// entity never receives a generated key.
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing leaves CreatedBy/CreatedOn/UpdatedBy/UpdatedOn exactly as
			// the caller set them, for example when the values are copied from another record.
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Any failure aborts the save with an exception. Nothing is written, and the entity
			// keeps the audit values stamped above.
			if(!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();
				// The errors dictionary may be null even though validation failed. In that case
				// the message ends after the fixed prefix.
				if(base.DataErrorInfoErrorsPerField != null)
				{
					foreach(KeyValuePair<string, string> error in base.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				// Each error goes on its own line after the prefix. Two field errors "A" and "B"
				// produce the prefix, a newline, then a newline with "A" and a newline with "B".
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			// A key is only generated on insert. An update keeps the existing key.
			if(this.IsNew)
			{
				IEntity2 entity = this;
				// Generation happens only for a single-field string primary key that is still
				// null. Composite keys, non-string keys and keys set by the caller are left
				// untouched.
				if(entity.PrimaryKeyFields.Count == 1)
				{
					if(entity.PrimaryKeyFields[0].DataType == typeof(string))
					{
						// A null check only. An empty string counts as a caller-supplied key and
						// is kept.
						if(entity.PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses its identifier
							// scheme. If it declines, the key stays null and the save goes ahead
							// with it.
							if(primaryKeyGenerator.IsEvraToStandardIdentifier(entity))
							{
								string primaryKey = primaryKeyGenerator.GeneratePrimaryKey(entity);
								entity.PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>Registers an error for the field specified and signals the change.</summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">The error message.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This goes into the same per-field error store ValidateThis reads, so an error set
			// here makes the next save fail.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>Names of the navigator members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewAppraisalAttributeLookup</summary>
			public static readonly string CrewAppraisalAttributeLookup = "CrewAppraisalAttributeLookup";
			/// <summary>Member name CrewAppraisalQuestionnaireLibrary</summary>
			public static readonly string CrewAppraisalQuestionnaireLibrary = "CrewAppraisalQuestionnaireLibrary";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name VesselAttributeLookup</summary>
			public static readonly string VesselAttributeLookup = "VesselAttributeLookup";
			/// <summary>Member name CrewAppraisalQuestionAnswerLists</summary>
			public static readonly string CrewAppraisalQuestionAnswerLists = "CrewAppraisalQuestionAnswerLists";
		}

		#region Setup bi-directional relations
		/// <summary>
		/// When setting references on an object, we need to check to see if it
		/// is actually a new reference.  If it is new, we need to keep this end of the
		/// relation in sync with the new reference.
		/// </summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the related entity.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields.</param>
		private void DesetupSyncCrewAppraisalAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{ 
			// The field is nulled only after the base call, which still needs the old instance to
			// unhook the handler and notify it.
			base.PerformDesetupSyncRelatedEntity(_crewAppraisalAttributeLookup, new PropertyChangedEventHandler(OnCrewAppraisalAttributeLookupPropertyChanged), "CrewAppraisalAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalQuestionAnswerDetailRelations.CrewAppraisalAttributeLookupEntityUsingAalIdAnswerTypeStatic, true, signalRelatedEntity, "CrewAppraisalQuestionAnswerDetails", resetFKFields, new int[] { (int)CrewAppraisalQuestionAnswerDetailFieldIndex.AalIdAnswerType } );
			_crewAppraisalAttributeLookup = null;
		}
		
		/// <summary>Setups the sync logic for member _crewAppraisalAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewAppraisalAttributeLookup(IEntityCore relatedEntity)
		{
			// The reference comparison makes re-assigning the same instance a no-op. Without it,
			// the old link would be torn down and the FK reset for nothing.
			if(_crewAppraisalAttributeLookup!=relatedEntity)
			{		
				// The previous parent is detached first, with its FK reset, so at no point are two
				// parents linked.
				DesetupSyncCrewAppraisalAttributeLookup(true, true);
				_crewAppraisalAttributeLookup = (CrewAppraisalAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewAppraisalAttributeLookup, new PropertyChangedEventHandler( OnCrewAppraisalAttributeLookupPropertyChanged ), "CrewAppraisalAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalQuestionAnswerDetailRelations.CrewAppraisalAttributeLookupEntityUsingAalIdAnswerTypeStatic, true, new string[0] );
			}
		}
		
		/// <summary>Event handler registered by this instance for when the property of an instance of CrewAppraisalAttributeLookupEntity changes</summary>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">The event parameters.</param>
		private void OnCrewAppraisalAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No parent property change is acted on. The handler exists so the sync logic has a
			// delegate to hook and unhook.
			switch(e.PropertyName)
			{
				default: break;
			}
		}
			
		/// <summary>
		/// When setting references on an object, we need to check to see if it
		/// is actually a new reference.  If it is new, we need to keep this end of the
		/// relation in sync with the new reference.
		/// </summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the related entity.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields.</param>
		private void DesetupSyncCrewAppraisalQuestionnaireLibrary(bool signalRelatedEntity, bool resetFKFields)
		{ 
			base.PerformDesetupSyncRelatedEntity(_crewAppraisalQuestionnaireLibrary, new PropertyChangedEventHandler(OnCrewAppraisalQuestionnaireLibraryPropertyChanged), "CrewAppraisalQuestionnaireLibrary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalQuestionAnswerDetailRelations.CrewAppraisalQuestionnaireLibraryEntityUsingAqlIdStatic, true, signalRelatedEntity, "CrewAppraisalQuestionAnswerDetails", resetFKFields, new int[] { (int)CrewAppraisalQuestionAnswerDetailFieldIndex.AqlId } );
			_crewAppraisalQuestionnaireLibrary = null;
		}
		
		/// <summary>Setups the sync logic for member _crewAppraisalQuestionnaireLibrary</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewAppraisalQuestionnaireLibrary(IEntityCore relatedEntity)
		{
			// Same guard as above: assigning the same instance changes nothing.
			if(_crewAppraisalQuestionnaireLibrary!=relatedEntity)
			{		
				DesetupSyncCrewAppraisalQuestionnaireLibrary(true, true);
				_crewAppraisalQuestionnaireLibrary = (CrewAppraisalQuestionnaireLibraryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewAppraisalQuestionnaireLibrary, new PropertyChangedEventHandler( OnCrewAppraisalQuestionnaireLibraryPropertyChanged ), "CrewAppraisalQuestionnaireLibrary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalQuestionAnswerDetailRelations.CrewAppraisalQuestionnaireLibraryEntityUsingAqlIdStatic, true, new string[0] );
			}
		}
		
		/// <summary>Event handler registered by this instance for when the property of an instance of CrewAppraisalQuestionnaireLibraryEntity changes</summary>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">The event parameters.</param>
		private void OnCrewAppraisalQuestionnaireLibraryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default: break;
			}
		}
			
		/// <summary>
		/// When setting references on an object, we need to check to see if it
		/// is actually a new reference.  If it is new, we need to keep this end of the
		/// relation in sync with the new reference.
		/// </summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the related entity.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields.</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{ 
			base.PerformDesetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalQuestionAnswerDetailRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "CrewAppraisalQuestionAnswerDetails", resetFKFields, new int[] { (int)CrewAppraisalQuestionAnswerDetailFieldIndex.VesId } );
			_vessel = null;
		}
		
		/// <summary>Setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Same guard as above: assigning the same instance changes nothing.
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalQuestionAnswerDetailRelations.VesselEntityUsingVesIdStatic, true, new string[0] );
			}
		}
		
		/// <summary>Event handler registered by this instance for when the property of an instance of VesselEntity changes</summary>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">The event parameters.</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default: break;
			}
		}
			
		/// <summary>
		/// When setting references on an object, we need to check to see if it
		/// is actually a new reference.  If it is new, we need to keep this end of the
		/// relation in sync with the new reference.
		/// </summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the related entity.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields.</param>
		private void DesetupSyncVesselAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{ 
			base.PerformDesetupSyncRelatedEntity(_vesselAttributeLookup, new PropertyChangedEventHandler(OnVesselAttributeLookupPropertyChanged), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalQuestionAnswerDetailRelations.VesselAttributeLookupEntityUsingVlkIdSourceStatic, true, signalRelatedEntity, "CrewAppraisalQuestionAnswerDetails", resetFKFields, new int[] { (int)CrewAppraisalQuestionAnswerDetailFieldIndex.VlkIdSource } );
			_vesselAttributeLookup = null;
		}
		
		/// <summary>Setups the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselAttributeLookup(IEntityCore relatedEntity)
		{
			// Same guard as above: assigning the same instance changes nothing.
			if(_vesselAttributeLookup!=relatedEntity)
			{		
				DesetupSyncVesselAttributeLookup(true, true);
				_vesselAttributeLookup = (VesselAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalQuestionAnswerDetailRelations.VesselAttributeLookupEntityUsingVlkIdSourceStatic, true, new string[0] );
			}
		}
		
		/// <summary>Event handler registered by this instance for when the property of an instance of VesselAttributeLookupEntity changes</summary>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">The event parameters.</param>
		private void OnVesselAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default: break;
			}
		}
		#endregion
		#region Custom additional functionality 
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so the hook can rely on
			// injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#endregion

		#region ORM CustomCode

		/// <summary>Initializes the custom properties for this entity type and its fields.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets its own inner dictionary. Sharing one would let a property set on
			// one field show up on all of them.
			_fieldsCustomProperties.Add("AalIdAnswerType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AqlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("QadBoleanAnswer", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("QadComment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("QadCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("QadCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("QadDateAnswer", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("QadDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("QadId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("QadIsAllowMultiple", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("QadIsCommentRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("QadIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("QadIsRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("QadNumericAnswer", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("QadQuestionReferenceNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("QadSequence", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("QadSourceId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("QadTextAnswer", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("QadTitle", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("QadUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("QadUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdSource", fieldHashtable);
		}

		#endregion
	}
}
