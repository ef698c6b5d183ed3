using System;
using System.Collections.Generic;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewAppraisalQuestionnaireLibrary'.</summary>
	[global::System.Serializable]
	public class CrewAppraisalQuestionnaireLibraryEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalQuestionAnswerDetailEntity> _crewAppraisalQuestionAnswerDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalQuestionMappingEntity> _crewAppraisalQuestionMappings;
		private CrewAppraisalAttributeLookupEntity _crewAppraisalAttributeLookup;
		private CrewAppraisalQuestionAnswerListLibraryEntity _crewAppraisalQuestionAnswerListLibrary;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		
		/// <summary>
		/// Holds the result of the last ValidateThis call; it starts false, so a new entity reports
		/// invalid until it has been validated once.
		/// </summary>
		private bool _isValid;
		
		#region Class Member Declarations
		/// <summary>
		/// Deletes the appraisal question.
		/// </summary>
		public void DeleteAppraisalQuestion()
		{
			// This is a soft delete: it only sets the flag, and the row stays in the table until
			// the entity is saved with the flag on.
			AqlDeleted = true;
		}
		#endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static CrewAppraisalQuestionnaireLibraryEntity()
		{
			// Runs once per type, before the first instance is created, so the static dictionaries
			// are ready before any instance reads them.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>
		/// Maps a field name to a rule that returns an error message, or null or empty when the
		/// field is fine. Nothing is added to it here, so ValidateThis checks only errors that were
		/// already recorded on the entity.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary>Initializes a new instance of the <see cref="CrewAppraisalQuestionnaireLibraryEntity"/> class.</summary>
		public CrewAppraisalQuestionnaireLibraryEntity()
			: base("CrewAppraisalQuestionnaireLibraryEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewAppraisalQuestionnaireLibraryEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewAppraisalQuestionnaireLibraryEntity(IEntityFields2 fields)
			: base("CrewAppraisalQuestionnaireLibraryEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewAppraisalQuestionnaireLibraryEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewAppraisalQuestionnaireLibraryEntity</param>
		public CrewAppraisalQuestionnaireLibraryEntity(IValidator validator)
			: base("CrewAppraisalQuestionnaireLibraryEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="CrewAppraisalQuestionnaireLibraryEntity"/> class.</summary>
		/// <param name="aqlId">PK value for CrewAppraisalQuestionnaireLibrary which data should be fetched into this CrewAppraisalQuestionnaireLibrary object</param>
		public CrewAppraisalQuestionnaireLibraryEntity(System.String aqlId) : this(aqlId, null)
		{
		}

		/// <summary>Initializes a new instance of the <see cref="CrewAppraisalQuestionnaireLibraryEntity"/> class.</summary>
		/// <param name="aqlId">PK value for CrewAppraisalQuestionnaireLibrary which data should be fetched into this CrewAppraisalQuestionnaireLibrary object</param>
		/// <param name="validator">The custom validator object for this CrewAppraisalQuestionnaireLibraryEntity</param>
		public CrewAppraisalQuestionnaireLibraryEntity(System.String aqlId, IValidator validator)
			: base("CrewAppraisalQuestionnaireLibraryEntity")
		{
			InitClassEmpty(validator, null);
			// The key is only assigned; nothing is fetched here, and the data must be loaded
			// through an adapter afterwards.
			this.AqlId = aqlId;
		}

		/// <summary>Protected constructor, for binary deserialization</summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2229:ImplementSerializationConstructors")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected CrewAppraisalQuestionnaireLibraryEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Rebuilt here because field initialisers do not run when an object is rebuilt by the
			// serialization constructor, and without this the dictionary would be null.
			_validationRules = new System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
			// In Fast mode the related entities are not written out by GetObjectData, so nothing
			// is read back here either; both methods must use the same condition and the same
			// names.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewAppraisalQuestionAnswerDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalQuestionAnswerDetailEntity>)info.GetValue("_crewAppraisalQuestionAnswerDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalQuestionAnswerDetailEntity>));
				_crewAppraisalQuestionMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalQuestionMappingEntity>)info.GetValue("_crewAppraisalQuestionMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalQuestionMappingEntity>));
				_crewAppraisalAttributeLookup = (CrewAppraisalAttributeLookupEntity)info.GetValue("_crewAppraisalAttributeLookup", typeof(CrewAppraisalAttributeLookupEntity));
				// The AfterSave handlers are hooked up again because event subscriptions are not
				// carried through serialization.
				if(_crewAppraisalAttributeLookup!=null)
				{
					_crewAppraisalAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewAppraisalQuestionAnswerListLibrary = (CrewAppraisalQuestionAnswerListLibraryEntity)info.GetValue("_crewAppraisalQuestionAnswerListLibrary", typeof(CrewAppraisalQuestionAnswerListLibraryEntity));
				if(_crewAppraisalQuestionAnswerListLibrary!=null)
				{
					_crewAppraisalQuestionAnswerListLibrary.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Must run after all four members are restored, so the base class can rebuild its
				// links to the related objects.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		/// <summary>Performs the desync setup when a FK field has changed. This can be used to do additional actions, like event subscription, when the field has changed. This method is called one or more times in an ongoing changing
		/// situation, so it has to be terminating self-sustaining. When all field values have been changed on the entity, PerformDesyncSetupFKFieldChange() will be called for each change to setup referenced entities properly.</summary>
		/// <param name="fieldIndex">Index of the field which has changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key value changes, the related object that was loaded for the old key
			// is detached, so the navigator never points at an entity that no longer matches the
			// key.
			switch((CrewAppraisalQuestionnaireLibraryFieldIndex)fieldIndex)
			{
				case CrewAppraisalQuestionnaireLibraryFieldIndex.AalIdType:
					// The first argument tells the related entity about the change; the second is
					// false because the foreign key field already holds the new value and must not
					// be reset.
					DesetupSyncCrewAppraisalAttributeLookup(true, false);
					break;
				case CrewAppraisalQuestionnaireLibraryFieldIndex.QalId:
					DesetupSyncCrewAppraisalQuestionAnswerListLibrary(true, false);
					break;
				default:
					break;
			}
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}
		


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewAppraisalAttributeLookup":
					this.CrewAppraisalAttributeLookup = (CrewAppraisalAttributeLookupEntity)entity;
					break;
				case "CrewAppraisalQuestionAnswerListLibrary":
					this.CrewAppraisalQuestionAnswerListLibrary = (CrewAppraisalQuestionAnswerListLibraryEntity)entity;
					break;
				case "CrewAppraisalQuestionAnswerDetails":
					this.CrewAppraisalQuestionAnswerDetails.Add((CrewAppraisalQuestionAnswerDetailEntity)entity);
					break;
				case "CrewAppraisalQuestionMappings":
					this.CrewAppraisalQuestionMappings.Add((CrewAppraisalQuestionMappingEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of type CrewAppraisalQuestionnaireLibraryEntity which are related to the passed in newEntityType, based on the field passed in, which should be of type CrewAppraisalQuestionnaireLibraryEntity</summary>
		/// <remarks>This method is only usable for entities which are in an inheritance hierarchy. Call this method on the instance of the lowest entity in the chain which represents an ancestor type of the newEntityType. This method doesn't work if 
		/// this entity instance is of newEntityType.
		/// Call GetRelationsForField() on an lower entity in the hierarchy to get relations of that entity. </remarks>
		/// <param name="fieldName">Name of the field which represents the related entity</param>
		/// <returns>A RelationCollection with all relations between this entity and teh entity of type newEntityType</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of type CrewAppraisalQuestionnaireLibraryEntity which are related to the passed in newEntityType, based on the field passed in, which should be of type CrewAppraisalQuestionnaireLibraryEntity</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewAppraisalAttributeLookup":
					toReturn.Add(Relations.CrewAppraisalAttributeLookupEntityUsingAalIdType);
					break;
				case "CrewAppraisalQuestionAnswerListLibrary":
					toReturn.Add(Relations.CrewAppraisalQuestionAnswerListLibraryEntityUsingQalId);
					break;
				case "CrewAppraisalQuestionAnswerDetails":
					toReturn.Add(Relations.CrewAppraisalQuestionAnswerDetailEntityUsingAqlId);
					break;
				case "CrewAppraisalQuestionMappings":
					toReturn.Add(Relations.CrewAppraisalQuestionMappingEntityUsingAqlId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary> CheckOneWayRelations, checks if the property points to something in the relations set - 
		/// any relation set used by entities to which this entity can relate. Is used by derived entities to 
		/// check if a property points to one of the entities in their context. </summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfFoundInRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfFoundInRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="fieldName">Name of the field which holds the relation.</param>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewAppraisalAttributeLookup":
					SetupSyncCrewAppraisalAttributeLookup(relatedEntity);
					break;
				case "CrewAppraisalQuestionAnswerListLibrary":
					SetupSyncCrewAppraisalQuestionAnswerListLibrary(relatedEntity);
					break;
				case "CrewAppraisalQuestionAnswerDetails":
					this.CrewAppraisalQuestionAnswerDetails.Add((CrewAppraisalQuestionAnswerDetailEntity)relatedEntity);
					break;
				case "CrewAppraisalQuestionMappings":
					this.CrewAppraisalQuestionMappings.Add((CrewAppraisalQuestionMappingEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field which holds the relation.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewAppraisalAttributeLookup":
					// Here the foreign key fields are reset (second argument true), because
					// unlinking the related entity means this question no longer refers to it.
					DesetupSyncCrewAppraisalAttributeLookup(false, true);
					break;
				case "CrewAppraisalQuestionAnswerListLibrary":
					DesetupSyncCrewAppraisalQuestionAnswerListLibrary(false, true);
					break;
				case "CrewAppraisalQuestionAnswerDetails":
					this.PerformRelatedEntityRemoval(this.CrewAppraisalQuestionAnswerDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewAppraisalQuestionMappings":
					this.PerformRelatedEntityRemoval(this.CrewAppraisalQuestionMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by this entity (so entities this entity depends on).</summary>
		/// <returns>List with referenced entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which reference this entity (so entities this entity is depending on).</summary>
		/// <returns>List with referencing entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The many-to-one parents are returned here, which the framework uses when working out
			// save order in a graph.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewAppraisalAttributeLookup!=null)
			{
				toReturn.Add(_crewAppraisalAttributeLookup);
			}
			if(_crewAppraisalQuestionAnswerListLibrary!=null)
			{
				toReturn.Add(_crewAppraisalQuestionAnswerListLibrary);
			}
			return toReturn;
		}

		/// <summary>Gets the list of member entity collections, which are aggregations of entity objects.</summary>
		/// <remarks>Used by dependency resolver functionality. Concrete derived DQEs should overrule this method if the derived DQE is
		/// a derived type which contains sub type field mapping (e.g. EmployeeEntity has m:n collections listed for subtypes) or if the derived DQE is
		/// a composite DQE (TypedView, see its override of this method.</remarks>
		/// <returns>List of member entity collections. The elements are ordered bottom-up, so the first item of the list is the most depended upon entity,
		/// the last item of the list is the most dependent entity of all.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// The order of this list matters to the dependency resolver, which expects the first
			// item to be the most depended upon.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewAppraisalQuestionAnswerDetails);
			toReturn.Add(this.CrewAppraisalQuestionMappings);
			return toReturn;
		}
		
		/// <summary>Adds the related entities of this entity to the serialization info.</summary>
		/// <param name="info">The serialization info to fill.</param>
		/// <param name="context">The streaming context.</param>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2229:ImplementSerializationConstructors")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Collections that are empty or belong to an entity marked for deletion are
				// written as null, so they come back null and are created again on first access.
				info.AddValue("_crewAppraisalQuestionAnswerDetails", ((_crewAppraisalQuestionAnswerDetails!=null) && (_crewAppraisalQuestionAnswerDetails.Count>0) && !this.MarkedForDeletion)?_crewAppraisalQuestionAnswerDetails:null);
				info.AddValue("_crewAppraisalQuestionMappings", ((_crewAppraisalQuestionMappings!=null) && (_crewAppraisalQuestionMappings.Count>0) && !this.MarkedForDeletion)?_crewAppraisalQuestionMappings:null);
				info.AddValue("_crewAppraisalAttributeLookup", (!this.MarkedForDeletion?_crewAppraisalAttributeLookup:null));
				info.AddValue("_crewAppraisalQuestionAnswerListLibrary", (!this.MarkedForDeletion?_crewAppraisalQuestionAnswerListLibrary:null));
			}
			
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the CrewAppraisalQuestionnaireLibraryEntity.</summary>
		/// <returns>List with all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewAppraisalQuestionnaireLibraryRelations().GetAllRelations();
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the information needed to fetch a related entity of the type 'Multi' over a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to fetch a related Entity collection</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalQuestionAnswerDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Loads every answer detail whose AqlId equals this entity's key; when AqlId is null
			// the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAppraisalQuestionAnswerDetailFields.AqlId, null, ComparisonOperator.Equal, this.AqlId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the information needed to fetch a related entity of the type 'Multi' over a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to fetch a related Entity collection</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalQuestionMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAppraisalQuestionMappingFields.AqlId, null, ComparisonOperator.Equal, this.AqlId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the information needed to fetch a related entity of the type 'CrewAppraisalAttributeLookup' over a relation of type 'm:1'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to fetch a related Entity instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalAttributeLookup()
		{
			
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The lookup is matched on its AalId against this entity's AalIdType field, because
			// the two names differ.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAppraisalAttributeLookupFields.AalId, null, ComparisonOperator.Equal, this.AalIdType));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the information needed to fetch a related entity of the type 'CrewAppraisalQuestionAnswerListLibrary' over a relation of type 'm:1'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to fetch a related Entity instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalQuestionAnswerListLibrary()
		{
			
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAppraisalQuestionAnswerListLibraryFields.QalId, null, ComparisonOperator.Equal, this.QalId));
			return bucket;
		}

			
		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new entity objects of the type this factory is for.</summary>
		/// <returns>new IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalQuestionnaireLibraryEntityFactory));
		}


		/// <summary>Adds the member entity collections queue to the collectionQueue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue and dequeue must use the same order (answer details, then mappings) or each
			// collection ends up in the wrong field and the cast fails.
			collectionsQueue.Enqueue(_crewAppraisalQuestionAnswerDetails);
			collectionsQueue.Enqueue(_crewAppraisalQuestionMappings);
		}

		/// <summary>Gets the from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_crewAppraisalQuestionAnswerDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalQuestionAnswerDetailEntity>)collectionsQueue.Dequeue();
			_crewAppraisalQuestionMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalQuestionMappingEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if this entity has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// True as soon as either collection has been created, even if it is still empty.
			toReturn |= (_crewAppraisalQuestionAnswerDetails != null);
			toReturn |= (_crewAppraisalQuestionMappings != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the necessary queues for the member entity collections to achieve a depth-first enumeration in GetEntityGraph</summary>
		/// <param name="collectionsQueue">The collections queue used in the enumeration.</param>
		/// <param name="requiredQueue">The queue which indicates if the given collection has to be created.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag taken from requiredQueue decides, in the same order, whether that
			// collection is created or left null.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalQuestionAnswerDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalQuestionAnswerDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalQuestionMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalQuestionMappingEntityFactory))) : null);
		}

		/// <summary>Creates dictionary of data which RelatedData property will return. This method will call GetRelatedData on all (maybe) related data objects and prefixes their name with the member name and an underscore</summary>
		/// <returns>Dictionary with related data</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewAppraisalAttributeLookup", _crewAppraisalAttributeLookup);
			toReturn.Add("CrewAppraisalQuestionAnswerListLibrary", _crewAppraisalQuestionAnswerListLibrary);
			toReturn.Add("CrewAppraisalQuestionAnswerDetails", _crewAppraisalQuestionAnswerDetails);
			toReturn.Add("CrewAppraisalQuestionMappings", _crewAppraisalQuestionMappings);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty entry, so lookups by any of these field names always find
			// a dictionary, even though none of them hold any values.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AalIdType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AqlCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AqlCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AqlDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AqlDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AqlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AqlReferenceNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AqlTitle", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AqlUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AqlUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("QalId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		

		/// <summary>Removes the sync logic for member _crewAppraisalAttributeLookup</summary>
		private void DesetupSyncCrewAppraisalAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewAppraisalAttributeLookup, new PropertyChangedEventHandler( OnCrewAppraisalAttributeLookupPropertyChanged ), "CrewAppraisalAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalQuestionnaireLibraryRelations.CrewAppraisalAttributeLookupEntityUsingAalIdTypeStatic, true, signalRelatedEntity, "CrewAppraisalQuestionnaireLibraries", resetFKFields, new int[] { (int)CrewAppraisalQuestionnaireLibraryFieldIndex.AalIdType } );		
			_crewAppraisalAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _crewAppraisalAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewAppraisalAttributeLookup(IEntityCore relatedEntity)
		{
			// Checks by reference, so setting the same instance again does nothing, while setting
			// another instance first detaches the old one and resets its foreign key.
			if(_crewAppraisalAttributeLookup!=relatedEntity)
			{
				DesetupSyncCrewAppraisalAttributeLookup(true, true);
				_crewAppraisalAttributeLookup = (CrewAppraisalAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewAppraisalAttributeLookup, new PropertyChangedEventHandler( OnCrewAppraisalAttributeLookupPropertyChanged ), "CrewAppraisalAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalQuestionnaireLibraryRelations.CrewAppraisalAttributeLookupEntityUsingAalIdTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from syncable entities which are related. This handler will forward the call to the sync logic if required</summary>
		/// <param name="sender">Sender of the event, the entity which raised the event.</param>
		/// <param name="e">Event arguments.</param>
		private void OnCrewAppraisalAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _crewAppraisalQuestionAnswerListLibrary</summary>
		private void DesetupSyncCrewAppraisalQuestionAnswerListLibrary(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewAppraisalQuestionAnswerListLibrary, new PropertyChangedEventHandler( OnCrewAppraisalQuestionAnswerListLibraryPropertyChanged ), "CrewAppraisalQuestionAnswerListLibrary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalQuestionnaireLibraryRelations.CrewAppraisalQuestionAnswerListLibraryEntityUsingQalIdStatic, true, signalRelatedEntity, "CrewAppraisalQuestionnaireLibraries", resetFKFields, new int[] { (int)CrewAppraisalQuestionnaireLibraryFieldIndex.QalId } );		
			_crewAppraisalQuestionAnswerListLibrary = null;
		}
		
		/// <summary>setups the sync logic for member _crewAppraisalQuestionAnswerListLibrary</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewAppraisalQuestionAnswerListLibrary(IEntityCore relatedEntity)
		{
			if(_crewAppraisalQuestionAnswerListLibrary!=relatedEntity)
			{
				DesetupSyncCrewAppraisalQuestionAnswerListLibrary(true, true);
				_crewAppraisalQuestionAnswerListLibrary = (CrewAppraisalQuestionAnswerListLibraryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewAppraisalQuestionAnswerListLibrary, new PropertyChangedEventHandler( OnCrewAppraisalQuestionAnswerListLibraryPropertyChanged ), "CrewAppraisalQuestionAnswerListLibrary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalQuestionnaireLibraryRelations.CrewAppraisalQuestionAnswerListLibraryEntityUsingQalIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from syncable entities which are related. This handler will forward the call to the sync logic if required</summary>
		/// <param name="sender">Sender of the event, the entity which raised the event.</param>
		/// <param name="e">Event arguments.</param>
		private void OnCrewAppraisalQuestionAnswerListLibraryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewAppraisalQuestionnaireLibraryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A caller-supplied set of fields is used as it is; otherwise a new empty set is
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
		


		/// <summary>Gets a ORMRelationCollection with all the relations the Entity referenced by the fieldname specified in the parameter has related to the fieldname specified.</summary>
		/// <returns>RelationCollection for all relations the fields in the passed in FieldCompareValuePredicate have with eachother.</returns>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewAppraisalQuestionnaireLibraryRelations Relations {get {return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewAppraisalQuestionnaireLibraryRelations();}}
		
		/// <summary>Gets the custom properties hashtable of this entity</summary>
		#region Custom Property Hashtable Setup
		/// <summary> Gets the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		#endregion

		
		/// <summary> Gets the PrefetchPath for this entity type which will fetch all related entities of this entity (recursively)</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisalQuestionAnswerDetails
		{
			// The [0] index relies on GetRelationsForField returning exactly one relation for this
			// name; an unknown name returns an empty collection and would throw here.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalQuestionAnswerDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalQuestionAnswerDetailEntityFactory))),
					(IEntityRelation)GetRelationsForField("CrewAppraisalQuestionAnswerDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalQuestionnaireLibraryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalQuestionAnswerDetailEntity, 0, null, null, null, null, "CrewAppraisalQuestionAnswerDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary> Gets the PrefetchPath for this entity type which will fetch all related entities of this entity (recursively)</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisalQuestionMappings
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalQuestionMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalQuestionMappingEntityFactory))),
					(IEntityRelation)GetRelationsForField("CrewAppraisalQuestionMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalQuestionnaireLibraryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalQuestionMappingEntity, 0, null, null, null, null, "CrewAppraisalQuestionMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary> Gets the PrefetchPath for this entity type which will fetch all related entities of this entity (recursively)</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisalAttributeLookup
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalAttributeLookupEntityFactory))),
					(IEntityRelation)GetRelationsForField("CrewAppraisalAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalQuestionnaireLibraryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalAttributeLookupEntity, 0, null, null, null, null, "CrewAppraisalAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary> Gets the PrefetchPath for this entity type which will fetch all related entities of this entity (recursively)</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisalQuestionAnswerListLibrary
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalQuestionAnswerListLibraryEntityFactory))),
					(IEntityRelation)GetRelationsForField("CrewAppraisalQuestionAnswerListLibrary")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalQuestionnaireLibraryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalQuestionAnswerListLibraryEntity, 0, null, null, null, null, "CrewAppraisalQuestionAnswerListLibrary", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType 
		{ 
			get { return false;}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{ 
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets the entity type value of this entity.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalQuestionnaireLibraryEntity;}
		}

		/// <summary>Gets the custom properties hashtable per field of this entity</summary>
		#region Custom Field Property Hashtable Setup
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;}}
		
		/// <summary> Gets the custom properties per field in a hashtable of this entity type, with as key the fieldname and as value a hashtable with per key the property name and as value the property value.
		/// If a field of this entity has no custom properties available, it is not available in this collection.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;}}

		#endregion
		
		///<summary>The AalIdType property of the Entity CrewAppraisalQuestionnaireLibrary<br/><br/></summary>
		public virtual System.String AalIdType
		{
			get { return (System.String)GetValue((int)CrewAppraisalQuestionnaireLibraryFieldIndex.AalIdType, true); }
			set	{ SetValue((int)CrewAppraisalQuestionnaireLibraryFieldIndex.AalIdType, value); }
		}
		
		/// <summary>The AqlCreatedBy property of the Entity CrewAppraisalQuestionnaireLibrary<br/><br/></summary>
		public virtual System.String AqlCreatedBy
		{
			get { return (System.String)GetValue((int)CrewAppraisalQuestionnaireLibraryFieldIndex.AqlCreatedBy, true); }
			set	{ SetValue((int)CrewAppraisalQuestionnaireLibraryFieldIndex.AqlCreatedBy, value); }
		}
		
		/// <summary>The AqlCreatedOn property of the Entity CrewAppraisalQuestionnaireLibrary<br/><br/></summary>
		public virtual System.DateTime AqlCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewAppraisalQuestionnaireLibraryFieldIndex.AqlCreatedOn, true); }
			set	{ SetValue((int)CrewAppraisalQuestionnaireLibraryFieldIndex.AqlCreatedOn, value); }
		}
		
		/// <summary>The AqlDeleted property of the Entity CrewAppraisalQuestionnaireLibrary<br/><br/></summary>
		public virtual System.Boolean AqlDeleted
		{
			get { return (System.Boolean)GetValue((int)CrewAppraisalQuestionnaireLibraryFieldIndex.AqlDeleted, true); }
			set	{ SetValue((int)CrewAppraisalQuestionnaireLibraryFieldIndex.AqlDeleted, value); }
		}
		
		/// <summary>The AqlDescription property of the Entity CrewAppraisalQuestionnaireLibrary<br/><br/></summary>
		public virtual System.String AqlDescription
		{
			get { return (System.String)GetValue((int)CrewAppraisalQuestionnaireLibraryFieldIndex.AqlDescription, true); }
			set	{ SetValue((int)CrewAppraisalQuestionnaireLibraryFieldIndex.AqlDescription, value); }
		}
		
		/// <summary>The AqlId property of the Entity CrewAppraisalQuestionnaireLibrary<br/><br/></summary>
		public virtual System.String AqlId
		{
			get { return (System.String)GetValue((int)CrewAppraisalQuestionnaireLibraryFieldIndex.AqlId, true); }
			set	{ SetValue((int)CrewAppraisalQuestionnaireLibraryFieldIndex.AqlId, value); }
		}
		
		/// <summary>The AqlReferenceNo property of the Entity CrewAppraisalQuestionnaireLibrary<br/><br/></summary>
		public virtual System.String AqlReferenceNo
		{
			get { return (System.String)GetValue((int)CrewAppraisalQuestionnaireLibraryFieldIndex.AqlReferenceNo, true); }
			set	{ SetValue((int)CrewAppraisalQuestionnaireLibraryFieldIndex.AqlReferenceNo, value); }
		}
		
		/// <summary>The AqlTitle property of the Entity CrewAppraisalQuestionnaireLibrary<br/><br/></summary>
		public virtual System.String AqlTitle
		{
			get { return (System.String)GetValue((int)CrewAppraisalQuestionnaireLibraryFieldIndex.AqlTitle, true); }
			set	{ SetValue((int)CrewAppraisalQuestionnaireLibraryFieldIndex.AqlTitle, value); }
		}
		
		/// <summary>The AqlUpdatedBy property of the Entity CrewAppraisalQuestionnaireLibrary<br/><br/></summary>
		public virtual System.String AqlUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewAppraisalQuestionnaireLibraryFieldIndex.AqlUpdatedBy, true); }
			set	{ SetValue((int)CrewAppraisalQuestionnaireLibraryFieldIndex.AqlUpdatedBy, value); }
		}
		
		/// <summary>The AqlUpdatedOn property of the Entity CrewAppraisalQuestionnaireLibrary<br/><br/></summary>
		public virtual System.DateTime AqlUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewAppraisalQuestionnaireLibraryFieldIndex.AqlUpdatedOn, true); }
			set	{ SetValue((int)CrewAppraisalQuestionnaireLibraryFieldIndex.AqlUpdatedOn, value); }
		}
		
		/// <summary>The QalId property of the Entity CrewAppraisalQuestionnaireLibrary<br/><br/></summary>
		public virtual System.String QalId
		{
			get { return (System.String)GetValue((int)CrewAppraisalQuestionnaireLibraryFieldIndex.QalId, true); }
			set	{ SetValue((int)CrewAppraisalQuestionnaireLibraryFieldIndex.QalId, value); }
		}
		
		/// <summary>The Rowguid property of the Entity CrewAppraisalQuestionnaireLibrary<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewAppraisalQuestionnaireLibraryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewAppraisalQuestionnaireLibraryFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewAppraisalQuestionAnswerDetailEntity' which are related to this entity via a relation of type '1:n'. The collection is created on first use.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewAppraisalQuestionAnswerDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalQuestionAnswerDetailEntity> CrewAppraisalQuestionAnswerDetails
		{
			get { return GetOrCreateEntityCollection<CrewAppraisalQuestionAnswerDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalQuestionAnswerDetailEntityFactory>("CrewAppraisalQuestionnaireLibrary", true, false, ref _crewAppraisalQuestionAnswerDetails); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewAppraisalQuestionMappingEntity' which are related to this entity via a relation of type '1:n'. The collection is created on first use.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewAppraisalQuestionMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalQuestionMappingEntity> CrewAppraisalQuestionMappings
		{
			get { return GetOrCreateEntityCollection<CrewAppraisalQuestionMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalQuestionMappingEntityFactory>("CrewAppraisalQuestionnaireLibrary", true, false, ref _crewAppraisalQuestionMappings); }
		}
		
		/// <summary>Gets the related entity of type 'CrewAppraisalAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.. This
		/// is the 'one' side of the m:1 relation.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewAppraisalAttributeLookupEntity CrewAppraisalAttributeLookup
		{
			get { return _crewAppraisalAttributeLookup; }
			// While deserializing, the sync is set up directly so the other side is not notified
			// again; in normal use the base navigator keeps both ends of the relation in step.
			set { if(base.IsDeserializing)
				{
					SetupSyncCrewAppraisalAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewAppraisalQuestionnaireLibraries", "CrewAppraisalAttributeLookup", _crewAppraisalAttributeLookup, true);
				}
			}
		}
		
		/// <summary>Gets the related entity of type 'CrewAppraisalQuestionAnswerListLibraryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.. This
		/// is the 'one' side of the m:1 relation.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewAppraisalQuestionAnswerListLibraryEntity CrewAppraisalQuestionAnswerListLibrary
		{
			get { return _crewAppraisalQuestionAnswerListLibrary; }
			set { if(base.IsDeserializing)
				{
					SetupSyncCrewAppraisalQuestionAnswerListLibrary(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewAppraisalQuestionnaireLibraries", "CrewAppraisalQuestionAnswerListLibrary", _crewAppraisalQuestionAnswerListLibrary, true);
				}
			}
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Specifies a set of names of related properties to this entity.</summary>
		public static class MemberNames
		{
			/// <summary>CrewAppraisalAttributeLookup member name</summary>
			public static readonly string CrewAppraisalAttributeLookup = "CrewAppraisalAttributeLookup";
			/// <summary>CrewAppraisalQuestionAnswerListLibrary member name</summary>
			public static readonly string CrewAppraisalQuestionAnswerListLibrary = "CrewAppraisalQuestionAnswerListLibrary";
			/// <summary>CrewAppraisalQuestionAnswerDetails member name</summary>
			public static readonly string CrewAppraisalQuestionAnswerDetails = "CrewAppraisalQuestionAnswerDetails";
			/// <summary>CrewAppraisalQuestionMappings member name</summary>
			public static readonly string CrewAppraisalQuestionMappings = "CrewAppraisalQuestionMappings";
		}
		/// <summary>Occurs when [validation changed].</summary>
		public event System.EventHandler ValidationChanged;
		/// <summary>Raises the ValidationChanged event.</summary>
		private void InvokeOnValidationChanged()
		{
			if (ValidationChanged != null)
				ValidationChanged(this, System.EventArgs.Empty);
		}
		/// <summary> Gets or sets a value indicating whether this entity is valid.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event is raised only when the value actually changes, so setting the same
				// value again stays silent.
				if (_isValid == value) return;

				_isValid = value;
				InvokeOnValidationChanged();
			}
		}
		/// <summary>
		/// Provide the Methods implementation for getting the validation errors on the entity.
		/// </summary>
		public bool ValidateThis()
		{
			// Check Rules
			foreach (var rule in _validationRules)
			{
				var validationResult = rule.Value();
				if (string.IsNullOrEmpty(validationResult)) continue;

				// Add Errors
				SetEntityFieldError(rule.Key, validationResult, false);
				// Property change is raised so a bound user interface can show the new field
				// error.
				OnPropertyChanged(rule.Key);
			}

			// The entity is valid only when no field errors are recorded at all, including errors
			// set earlier through SetRelatedEntityFieldError, so an error set by hand also blocks
			// the save.
			IsValidEntity = (DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}
		/// <summary>
		/// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is stamped, not just the Aql ones; Created fields are set only
		/// while the entity is new, Updated fields on every save.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the global service locator, so a service locator
			// must be configured before any save, or this call throws.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldname in Fields.GetFieldNames())
			{
				// created by 
				if (IsNew && fieldname.EndsWith("CreatedBy"))
				{
					// When the current user has no id the field keeps whatever value it already
					// had rather than being cleared to null.
					if (contextUserService.GetCurrentUser().UserId!=null) Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				// created on 
				if (IsNew && fieldname.EndsWith("CreatedOn"))
				{
					// Local time is used, not UTC, so stored times follow the server's clock and
					// time zone.
					Fields[fieldname].CurrentValue = DateTime.Now;
				}
				// updated by 
				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null) Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				// updated on 
				if (fieldname.EndsWith("UpdatedOn"))
				{
					Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>Gets or sets a value indicating whether the audit fields are left unchanged when the entity is saved.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Order matters here: audit fields are stamped first, then validation runs, then the key
		/// is assigned, so a failed validation leaves no generated key behind but does leave the
		/// audit fields already changed.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			//by pass auto auditing
			if (!ByPassAutoAuditing)
			{
				// Setting ByPassAutoAuditing leaves all CreatedBy, CreatedOn, UpdatedBy and
				// UpdatedOn values exactly as the caller set them.
				SetAuditFields();
			}


			// Validation runs after the audit stamp, so rules see the stamped values; if any rule
			// returns a non-empty message the save is aborted with an ORMEntityValidationException
			// listing every field error, one per line.
			if (!ValidateThis())
			{
				// raise an error as the entity should have been validated before
				var builder = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField!=null)
					foreach (var err in DataErrorInfoErrorsPerField)
					{
						builder.Append(System.Environment.NewLine);
						builder.Append(err.Value);
					}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + builder, this);
			}

			// A key is generated only for a new entity whose primary key is a single string field
			// that is still null; an empty string is not null, so a caller who sets "" keeps it
			// and no key is generated.
			if(this.IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof (System.String))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme; if it says no, the key stays null and the save
							// proceeds with it unset.
							if (generator.IsEvraToStandardIdentifier(this))
							{
								var value = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = value;
							}
						}
					}
				}
			}
			
		}

		#region Custom ORM Helper functions
		/// <summary>
		/// Sets the related entity field error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The last argument is false, so this error is added to the field's existing errors
			// instead of replacing them.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion
	}
}
