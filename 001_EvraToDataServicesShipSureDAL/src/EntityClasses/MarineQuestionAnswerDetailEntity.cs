using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.Contracts.Custom.Marine;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'MarineQuestionAnswerDetail'.<br/><br/></summary>
	[Serializable()]
	public class MarineQuestionAnswerDetailEntity : CommonEntityBase
	{
		/// <summary>
		/// Copies a mapped question into this entity for saving. MqaId, SclIdConditonRating and
		/// MqaIsAllowMultiple are not touched, so they keep their current values.
		/// </summary>
		public void SetMappedQuestionsToSave(MarineQuestionAnswerDetailResponse mappedQuestion, string vesselId, string sourceId)

		{
			// VesId, VlkIdSource, IalIdAnswerType and QudId are foreign keys. Assigning a
			// different value to any of them drops the matching loaded related entity, through
			// PerformDesyncSetupFKFieldChange.
			this.VesId = vesselId;
			this.VlkIdSource = mappedQuestion.VlkIdSource;
			this.MqaSourceId = sourceId;
			this.MqaDescription = mappedQuestion.QuestionDescription;
			this.MqaQuestionReferenceNumber = mappedQuestion.QuestionReferenceNumber;
			this.IalIdAnswerType = mappedQuestion.IalIdAnswerType;
			this.MqaSequence = mappedQuestion.Sequence;
			this.VsdTextAnswer = mappedQuestion.TextAnswer;
			this.VsdDateAnswer = mappedQuestion.DateAnswer;
			this.VsdBoleanAnswer = mappedQuestion.BooleanAnswer;
			this.VsdNumericAnswer = mappedQuestion.NumericAnswer;
			this.VsdComment = mappedQuestion.Comment;
			this.QudId = mappedQuestion.QudId;
			this.MqaIsRequired = mappedQuestion.IsRequired;
			this.MqaIsCommentRequired = mappedQuestion.IsCommentRequired;
			this.MqaIsDeleted = mappedQuestion.IsDeleted;
		}

		private EntityCollection<MarineQuestionListAnswerEntity> _marineQuestionListAnswers;
		private InspectionAttributeLookupEntity _inspectionAttributeLookup;
		private InspectionTemplateScaleEntity _inspectionTemplateScale;
		private QuestionnaireLibraryEntity _questionnaireLibrary;
		private VesselEntity _vessel;
		private VesselAttributeLookupEntity _vesselAttributeLookup;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		static MarineQuestionAnswerDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public MarineQuestionAnswerDetailEntity() : base("MarineQuestionAnswerDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public MarineQuestionAnswerDetailEntity(IEntityFields2 fields) : base("MarineQuestionAnswerDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this MarineQuestionAnswerDetailEntity</param>
		public MarineQuestionAnswerDetailEntity(IValidator validator) : base("MarineQuestionAnswerDetailEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="mqaId">PK value for MarineQuestionAnswerDetail which data should be fetched into this MarineQuestionAnswerDetail object</param>
		public MarineQuestionAnswerDetailEntity(System.String mqaId) : base("MarineQuestionAnswerDetailEntity")
		{
			InitClassEmpty(null, null);
			this.MqaId = mqaId;
		}

		/// <summary> CTor</summary>
		/// <param name="mqaId">PK value for MarineQuestionAnswerDetail which data should be fetched into this MarineQuestionAnswerDetail object</param>
		/// <param name="validator">The custom validator object for this MarineQuestionAnswerDetailEntity</param>
		public MarineQuestionAnswerDetailEntity(System.String mqaId, IValidator validator) : base("MarineQuestionAnswerDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.MqaId = mqaId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected MarineQuestionAnswerDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast serialization mode the related entities and the collection are not read
			// here. The base class restores them instead, and must match what GetObjectData wrote
			// in the same mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_marineQuestionListAnswers = (EntityCollection<MarineQuestionListAnswerEntity>)info.GetValue("_marineQuestionListAnswers", typeof(EntityCollection<MarineQuestionListAnswerEntity>));
				_inspectionAttributeLookup = (InspectionAttributeLookupEntity)info.GetValue("_inspectionAttributeLookup", typeof(InspectionAttributeLookupEntity));
				// Event subscriptions are not serialized, so the AfterSave handler is reattached
				// to each related entity that came back non-null.
				if(_inspectionAttributeLookup!=null)
				{
					_inspectionAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_inspectionTemplateScale = (InspectionTemplateScaleEntity)info.GetValue("_inspectionTemplateScale", typeof(InspectionTemplateScaleEntity));
				if(_inspectionTemplateScale!=null)
				{
					_inspectionTemplateScale.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_questionnaireLibrary = (QuestionnaireLibraryEntity)info.GetValue("_questionnaireLibrary", typeof(QuestionnaireLibraryEntity));
				if(_questionnaireLibrary!=null)
				{
					_questionnaireLibrary.AfterSave+=new EventHandler(OnEntityAfterSave);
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
				// This runs after every related member is restored, so fix-up sees the complete
				// graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key field changes, the related entity it pointed to no longer
			// matches. It is unhooked without resetting the FK, since the FK holds the new value.
			// Fields that are not foreign keys go to the base class.
			switch((MarineQuestionAnswerDetailFieldIndex)fieldIndex)
			{
				case MarineQuestionAnswerDetailFieldIndex.IalIdAnswerType:
					DesetupSyncInspectionAttributeLookup(true, false);
					break;
				case MarineQuestionAnswerDetailFieldIndex.QudId:
					DesetupSyncQuestionnaireLibrary(true, false);
					break;
				case MarineQuestionAnswerDetailFieldIndex.SclIdConditonRating:
					DesetupSyncInspectionTemplateScale(true, false);
					break;
				case MarineQuestionAnswerDetailFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				case MarineQuestionAnswerDetailFieldIndex.VlkIdSource:
					DesetupSyncVesselAttributeLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "InspectionAttributeLookup":
					this.InspectionAttributeLookup = (InspectionAttributeLookupEntity)entity;
					break;
				case "InspectionTemplateScale":
					this.InspectionTemplateScale = (InspectionTemplateScaleEntity)entity;
					break;
				case "QuestionnaireLibrary":
					this.QuestionnaireLibrary = (QuestionnaireLibraryEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "VesselAttributeLookup":
					this.VesselAttributeLookup = (VesselAttributeLookupEntity)entity;
					break;
				case "MarineQuestionListAnswers":
					// This is called by prefetch-path logic. The one-to-many collection is
					// appended to, while the single-valued relations replace the current reference
					// through their property setters.
					this.MarineQuestionListAnswers.Add((MarineQuestionListAnswerEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// An unknown field name returns an empty collection. Callers that index [0] on the
			// result, such as the prefetch-path properties, would then throw.
			switch(fieldName)
			{
				case "InspectionAttributeLookup":
					toReturn.Add(Relations.InspectionAttributeLookupEntityUsingIalIdAnswerType);
					break;
				case "InspectionTemplateScale":
					toReturn.Add(Relations.InspectionTemplateScaleEntityUsingSclIdConditonRating);
					break;
				case "QuestionnaireLibrary":
					toReturn.Add(Relations.QuestionnaireLibraryEntityUsingQudId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "VesselAttributeLookup":
					toReturn.Add(Relations.VesselAttributeLookupEntityUsingVlkIdSource);
					break;
				case "MarineQuestionListAnswers":
					toReturn.Add(Relations.MarineQuestionListAnswerEntityUsingMqaId);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether this entity has one way relations for the property specified.</summary>
		protected override bool CheckOneWayRelations( string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations, so the answer comes entirely from
					// the base class.
					return (numberOfOneWayRelations > 0)|| base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Unlike SetRelatedEntityProperty, the single-valued cases here go straight to the
			// sync setup and skip the navigator.
			switch(fieldName)
			{
				case "InspectionAttributeLookup":
					SetupSyncInspectionAttributeLookup(relatedEntity);
					break;
				case "InspectionTemplateScale":
					SetupSyncInspectionTemplateScale(relatedEntity);
					break;
				case "QuestionnaireLibrary":
					SetupSyncQuestionnaireLibrary(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "VesselAttributeLookup":
					SetupSyncVesselAttributeLookup(relatedEntity);
					break;
				case "MarineQuestionListAnswers":
					this.MarineQuestionListAnswers.Add((MarineQuestionListAnswerEntity)relatedEntity);
					break;
			}
		}

		/// <summary>Processes delete actions for the fields in the field mappings which reference the current/ostensibly deleted entity.</summary>
		/// <param name="relatedEntity"></param>
		/// <param name="fieldName">the name of the field that points to the current/ostensibly deleted entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the currently deleted entity or, in case of a target entity, the entity on the 1 side.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			// The related entity is being deleted, so the FK fields are reset. The other side is
			// not signalled back, because it started the removal.
			switch(fieldName)
			{
				case "InspectionAttributeLookup":
					DesetupSyncInspectionAttributeLookup(false, true);
					break;
				case "InspectionTemplateScale":
					DesetupSyncInspectionTemplateScale(false, true);
					break;
				case "QuestionnaireLibrary":
					DesetupSyncQuestionnaireLibrary(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "VesselAttributeLookup":
					DesetupSyncVesselAttributeLookup(false, true);
					break;
				case "MarineQuestionListAnswers":
					PerformRelatedEntityRemoval(MarineQuestionListAnswers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity's primary key except the MarineQuestionListAnswers
			// collection, and collections are reported separately through
			// GetMemberEntityCollections.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// These entities are saved before this one, because their primary keys feed this
			// entity's foreign keys.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_inspectionAttributeLookup!=null)
			{
				toReturn.Add(_inspectionAttributeLookup);
			}
			if(_inspectionTemplateScale!=null)
			{
				toReturn.Add(_inspectionTemplateScale);
			}
			if(_questionnaireLibrary!=null)
			{
				toReturn.Add(_questionnaireLibrary);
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
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.MarineQuestionListAnswers);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty or null collection is written as null, and an entity marked for
				// deletion writes no related data at all. A deserialized copy of a deleted entity
				// therefore comes back without its graph.
				info.AddValue("_marineQuestionListAnswers", ((_marineQuestionListAnswers!=null) && (_marineQuestionListAnswers.Count>0) && !this.MarkedForDeletion)?_marineQuestionListAnswers:null);
				info.AddValue("_inspectionAttributeLookup", (!this.MarkedForDeletion?_inspectionAttributeLookup:null));
				info.AddValue("_inspectionTemplateScale", (!this.MarkedForDeletion?_inspectionTemplateScale:null));
				info.AddValue("_questionnaireLibrary", (!this.MarkedForDeletion?_questionnaireLibrary:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_vesselAttributeLookup", (!this.MarkedForDeletion?_vesselAttributeLookup:null));
			}
			// The base data is written after the members in both modes, matching the
			// deserialization constructor, which reads members after the base constructor has run.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new MarineQuestionAnswerDetailRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'MarineQuestionListAnswer' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoMarineQuestionListAnswers()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This filters on this entity's current MqaId. While MqaId is still null on a new
			// entity, the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MarineQuestionListAnswerFields.MqaId, null, ComparisonOperator.Equal, this.MqaId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'InspectionAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionAttributeLookupFields.IalId, null, ComparisonOperator.Equal, this.IalIdAnswerType));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'InspectionTemplateScale' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionTemplateScale()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionTemplateScaleFields.SclId, null, ComparisonOperator.Equal, this.SclIdConditonRating));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'QuestionnaireLibrary' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoQuestionnaireLibrary()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(QuestionnaireLibraryFields.QudId, null, ComparisonOperator.Equal, this.QudId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Vessel' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VesselAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselAttributeLookupFields.VlkId, null, ComparisonOperator.Equal, this.VlkIdSource));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(MarineQuestionAnswerDetailEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			// Base collections are queued first and this entity's collection after them. The Get
			// and Create counterparts must keep the same order, or the dequeued items land in the
			// wrong members.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._marineQuestionListAnswers);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._marineQuestionListAnswers = (EntityCollection<MarineQuestionListAnswerEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Any non-null collection counts as populated, even an empty one.
			toReturn |=(this._marineQuestionListAnswers != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Takes exactly one flag from the required queue for the single member collection.
			// When the flag is false, null is queued in its place so positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<MarineQuestionListAnswerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MarineQuestionListAnswerEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("InspectionAttributeLookup", _inspectionAttributeLookup);
			toReturn.Add("InspectionTemplateScale", _inspectionTemplateScale);
			toReturn.Add("QuestionnaireLibrary", _questionnaireLibrary);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("VesselAttributeLookup", _vesselAttributeLookup);
			toReturn.Add("MarineQuestionListAnswers", _marineQuestionListAnswers);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the init-complete hook, so overrides of
			// OnInitClassMembersComplete can use injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			// One empty per-field property map is created for every mapped field. A field added to
			// the entity but missing from this list gets no entry, and a lookup on it throws.
			string[] fieldNames = new string[] { "IalIdAnswerType", "MqaCreatedBy", "MqaCreatedOn", "MqaDescription", "MqaId", "MqaIsAllowMultiple",
				"MqaIsCommentRequired", "MqaIsDeleted", "MqaIsRequired", "MqaQuestionReferenceNumber", "MqaSequence", "MqaSourceId",
				"MqaUpdatedBy", "MqaUpdatedOn", "QudId", "Rowguid", "SclIdConditonRating", "VesId",
				"VlkIdSource", "VsdBoleanAnswer", "VsdComment", "VsdDateAnswer", "VsdNumericAnswer", "VsdTextAnswer" };
			foreach(string fieldName in fieldNames)
			{
				_fieldsCustomProperties.Add(fieldName, new Dictionary<string, string>());
			}
		}

		/// <summary> Removes the sync logic for member _inspectionAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInspectionAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// The FK fields to reset are given by field index. The related entity is told to drop
			// this entity from its "MarineQuestionAnswerDetails" side only when
			// signalRelatedEntity is true.
			this.PerformDesetupSyncRelatedEntity( _inspectionAttributeLookup, new PropertyChangedEventHandler( OnInspectionAttributeLookupPropertyChanged ), "InspectionAttributeLookup", StaticMarineQuestionAnswerDetailRelations.InspectionAttributeLookupEntityUsingIalIdAnswerTypeStatic, true, signalRelatedEntity, "MarineQuestionAnswerDetails", resetFKFields, new int[] { (int)MarineQuestionAnswerDetailFieldIndex.IalIdAnswerType } );
			_inspectionAttributeLookup = null;
		}

		/// <summary> setups the sync logic for member _inspectionAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInspectionAttributeLookup(IEntityCore relatedEntity)
		{
			// This is a reference comparison. Re-assigning the same instance is a no-op, so its
			// event hookup is neither removed nor added twice.
			if(_inspectionAttributeLookup!=relatedEntity)
			{
				// The old entity is unhooked and its FK reset before the new one is stored.
				// PerformSetupSyncRelatedEntity then copies the new entity's key into
				// IalIdAnswerType.
				DesetupSyncInspectionAttributeLookup(true, true);
				_inspectionAttributeLookup = (InspectionAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _inspectionAttributeLookup, new PropertyChangedEventHandler( OnInspectionAttributeLookupPropertyChanged ), "InspectionAttributeLookup", StaticMarineQuestionAnswerDetailRelations.InspectionAttributeLookupEntityUsingIalIdAnswerTypeStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnInspectionAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// There is no property on the related entity to react to yet. This handler exists so
			// that a subscription can be added and removed symmetrically.
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _inspectionTemplateScale</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInspectionTemplateScale(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _inspectionTemplateScale, new PropertyChangedEventHandler( OnInspectionTemplateScalePropertyChanged ), "InspectionTemplateScale", StaticMarineQuestionAnswerDetailRelations.InspectionTemplateScaleEntityUsingSclIdConditonRatingStatic, true, signalRelatedEntity, "MarineQuestionAnswerDetails", resetFKFields, new int[] { (int)MarineQuestionAnswerDetailFieldIndex.SclIdConditonRating } );
			_inspectionTemplateScale = null;
		}

		/// <summary> setups the sync logic for member _inspectionTemplateScale</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInspectionTemplateScale(IEntityCore relatedEntity)
		{
			if(_inspectionTemplateScale!=relatedEntity)
			{
				DesetupSyncInspectionTemplateScale(true, true);
				_inspectionTemplateScale = (InspectionTemplateScaleEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _inspectionTemplateScale, new PropertyChangedEventHandler( OnInspectionTemplateScalePropertyChanged ), "InspectionTemplateScale", StaticMarineQuestionAnswerDetailRelations.InspectionTemplateScaleEntityUsingSclIdConditonRatingStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnInspectionTemplateScalePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _questionnaireLibrary</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncQuestionnaireLibrary(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _questionnaireLibrary, new PropertyChangedEventHandler( OnQuestionnaireLibraryPropertyChanged ), "QuestionnaireLibrary", StaticMarineQuestionAnswerDetailRelations.QuestionnaireLibraryEntityUsingQudIdStatic, true, signalRelatedEntity, "MarineQuestionAnswerDetails", resetFKFields, new int[] { (int)MarineQuestionAnswerDetailFieldIndex.QudId } );
			_questionnaireLibrary = null;
		}

		/// <summary> setups the sync logic for member _questionnaireLibrary</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncQuestionnaireLibrary(IEntityCore relatedEntity)
		{
			if(_questionnaireLibrary!=relatedEntity)
			{
				DesetupSyncQuestionnaireLibrary(true, true);
				_questionnaireLibrary = (QuestionnaireLibraryEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _questionnaireLibrary, new PropertyChangedEventHandler( OnQuestionnaireLibraryPropertyChanged ), "QuestionnaireLibrary", StaticMarineQuestionAnswerDetailRelations.QuestionnaireLibraryEntityUsingQudIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnQuestionnaireLibraryPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticMarineQuestionAnswerDetailRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "MarineQuestionAnswerDetails", resetFKFields, new int[] { (int)MarineQuestionAnswerDetailFieldIndex.VesId } );
			_vessel = null;
		}

		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticMarineQuestionAnswerDetailRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", StaticMarineQuestionAnswerDetailRelations.VesselAttributeLookupEntityUsingVlkIdSourceStatic, true, signalRelatedEntity, "MarineQuestionAnswerDetails", resetFKFields, new int[] { (int)MarineQuestionAnswerDetailFieldIndex.VlkIdSource } );
			_vesselAttributeLookup = null;
		}

		/// <summary> setups the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselAttributeLookup(IEntityCore relatedEntity)
		{
			if(_vesselAttributeLookup!=relatedEntity)
			{
				DesetupSyncVesselAttributeLookup(true, true);
				_vesselAttributeLookup = (VesselAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", StaticMarineQuestionAnswerDetailRelations.VesselAttributeLookupEntityUsingVlkIdSourceStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnVesselAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MarineQuestionAnswerDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given, for example by a factory. Otherwise a fresh empty
			// field set is built.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes. </summary>
		public static MarineQuestionAnswerDetailRelations Relations
		{
			// A new relations object is returned on every access, so repeated calls do not share
			// state.
			get	{ return new MarineQuestionAnswerDetailRelations(); }
		}


		/// <summary> Returns a new IPrefetchPathElement2 object which contains all child relations of this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathMarineQuestionListAnswers
		{
			get
			{
				// This assumes the field maps to exactly one relation and takes the first. The
				// collection is typed so that fetched children land in MarineQuestionListAnswers.
				return new PrefetchPathElement2(new EntityCollection<MarineQuestionListAnswerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MarineQuestionListAnswerEntityFactory))), (IEntityRelation)GetRelationsForField("MarineQuestionListAnswers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MarineQuestionAnswerDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MarineQuestionListAnswerEntity, 0, null, null,null, null, "MarineQuestionListAnswers", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		/// <summary> Returns a new IPrefetchPathElement2 object which contains all child relations of this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathInspectionAttributeLookup
		{
			get
			{
				// This is a many-to-one path, so at most one InspectionAttributeLookup is attached
				// per answer, through the InspectionAttributeLookup setter.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InspectionAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MarineQuestionAnswerDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionAttributeLookupEntity, 0, null, null,null, null, "InspectionAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		/// <summary> Returns a new IPrefetchPathElement2 object which contains all child relations of this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathInspectionTemplateScale
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InspectionTemplateScaleEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionTemplateScale")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MarineQuestionAnswerDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateScaleEntity, 0, null, null,null, null, "InspectionTemplateScale", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		/// <summary> Returns a new IPrefetchPathElement2 object which contains all child relations of this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathQuestionnaireLibrary
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(QuestionnaireLibraryEntityFactory))), (IEntityRelation)GetRelationsForField("QuestionnaireLibrary")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MarineQuestionAnswerDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.QuestionnaireLibraryEntity, 0, null, null,null, null, "QuestionnaireLibrary", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		/// <summary> Returns a new IPrefetchPathElement2 object which contains all child relations of this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MarineQuestionAnswerDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null,null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		/// <summary> Returns a new IPrefetchPathElement2 object which contains all child relations of this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselAttributeLookup
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("VesselAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MarineQuestionAnswerDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, 0, null, null,null, null, "VesselAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets all custom properties of this entity</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		/// <summary>Gets the custom properties for the type of this entity instance</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}
		/// <summary>Gets all custom properties of the fields of this entity</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		/// <summary>Gets all custom properties of the fields of this entity</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>The IalIdAnswerType property of the Entity MarineQuestionAnswerDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineQuestionAnswerDetail"."IalIdAnswerType".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 36, 0, 72.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String IalIdAnswerType
		{
			get { return (System.String)GetValue((int)MarineQuestionAnswerDetailFieldIndex.IalIdAnswerType, true); }
			set	{ SetValue((int)MarineQuestionAnswerDetailFieldIndex.IalIdAnswerType, value); }
		}
		/// <summary>The MqaCreatedBy property of the Entity MarineQuestionAnswerDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineQuestionAnswerDetail"."MqaCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 36, 0, 72.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MqaCreatedBy
		{
			get { return (System.String)GetValue((int)MarineQuestionAnswerDetailFieldIndex.MqaCreatedBy, true); }
			set	{ SetValue((int)MarineQuestionAnswerDetailFieldIndex.MqaCreatedBy, value); }
		}
		/// <summary>The MqaCreatedOn property of the Entity MarineQuestionAnswerDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineQuestionAnswerDetail"."MqaCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime MqaCreatedOn
		{
			// This column is not nullable, so a new entity relies on audit stamping, or on the
			// caller, to give it a value before the insert.
			get { return (System.DateTime)GetValue((int)MarineQuestionAnswerDetailFieldIndex.MqaCreatedOn, true); }
			set	{ SetValue((int)MarineQuestionAnswerDetailFieldIndex.MqaCreatedOn, value); }
		}
		/// <summary>The MqaDescription property of the Entity MarineQuestionAnswerDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineQuestionAnswerDetail"."MqaDescription".<br/>Table field type characteristics (type, precision, scale, length): NText, 0, 0, 1073741823.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MqaDescription
		{
			get { return (System.String)GetValue((int)MarineQuestionAnswerDetailFieldIndex.MqaDescription, true); }
			set	{ SetValue((int)MarineQuestionAnswerDetailFieldIndex.MqaDescription, value); }
		}
		/// <summary>The MqaId property of the Entity MarineQuestionAnswerDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineQuestionAnswerDetail"."MqaId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 36, 0, 72.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String MqaId
		{
			// This is the primary key. It is an NVarChar(36) that is set either by the caller or
			// by the key generator in OnBeforeEntitySave.
			get { return (System.String)GetValue((int)MarineQuestionAnswerDetailFieldIndex.MqaId, true); }
			set	{ SetValue((int)MarineQuestionAnswerDetailFieldIndex.MqaId, value); }
		}
		/// <summary>The MqaIsAllowMultiple property of the Entity MarineQuestionAnswerDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineQuestionAnswerDetail"."MqaIsAllowMultiple".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> MqaIsAllowMultiple
		{
			// Passing false here means a null database value comes back as null rather than a type
			// default.
			get { return (Nullable<System.Boolean>)GetValue((int)MarineQuestionAnswerDetailFieldIndex.MqaIsAllowMultiple, false); }
			set	{ SetValue((int)MarineQuestionAnswerDetailFieldIndex.MqaIsAllowMultiple, value); }
		}
		/// <summary>The MqaIsCommentRequired property of the Entity MarineQuestionAnswerDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineQuestionAnswerDetail"."MqaIsCommentRequired".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean MqaIsCommentRequired
		{
			get { return (System.Boolean)GetValue((int)MarineQuestionAnswerDetailFieldIndex.MqaIsCommentRequired, true); }
			set	{ SetValue((int)MarineQuestionAnswerDetailFieldIndex.MqaIsCommentRequired, value); }
		}
		/// <summary>The MqaIsDeleted property of the Entity MarineQuestionAnswerDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineQuestionAnswerDetail"."MqaIsDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean MqaIsDeleted
		{
			get { return (System.Boolean)GetValue((int)MarineQuestionAnswerDetailFieldIndex.MqaIsDeleted, true); }
			set	{ SetValue((int)MarineQuestionAnswerDetailFieldIndex.MqaIsDeleted, value); }
		}
		/// <summary>The MqaIsRequired property of the Entity MarineQuestionAnswerDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineQuestionAnswerDetail"."MqaIsRequired".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean MqaIsRequired
		{
			get { return (System.Boolean)GetValue((int)MarineQuestionAnswerDetailFieldIndex.MqaIsRequired, true); }
			set	{ SetValue((int)MarineQuestionAnswerDetailFieldIndex.MqaIsRequired, value); }
		}
		/// <summary>The MqaQuestionReferenceNumber property of the Entity MarineQuestionAnswerDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineQuestionAnswerDetail"."MqaQuestionReferenceNumber".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 36, 0, 72.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MqaQuestionReferenceNumber
		{
			get { return (System.String)GetValue((int)MarineQuestionAnswerDetailFieldIndex.MqaQuestionReferenceNumber, true); }
			set	{ SetValue((int)MarineQuestionAnswerDetailFieldIndex.MqaQuestionReferenceNumber, value); }
		}
		/// <summary>The MqaSequence property of the Entity MarineQuestionAnswerDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineQuestionAnswerDetail"."MqaSequence".<br/>Table field type characteristics (type, precision, scale, length): Int, 32, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> MqaSequence
		{
			get { return (Nullable<System.Int32>)GetValue((int)MarineQuestionAnswerDetailFieldIndex.MqaSequence, false); }
			set	{ SetValue((int)MarineQuestionAnswerDetailFieldIndex.MqaSequence, value); }
		}
		/// <summary>The MqaSourceId property of the Entity MarineQuestionAnswerDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineQuestionAnswerDetail"."MqaSourceId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 50, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MqaSourceId
		{
			get { return (System.String)GetValue((int)MarineQuestionAnswerDetailFieldIndex.MqaSourceId, true); }
			set	{ SetValue((int)MarineQuestionAnswerDetailFieldIndex.MqaSourceId, value); }
		}
		/// <summary>The MqaUpdatedBy property of the Entity MarineQuestionAnswerDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineQuestionAnswerDetail"."MqaUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 36, 0, 72.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MqaUpdatedBy
		{
			get { return (System.String)GetValue((int)MarineQuestionAnswerDetailFieldIndex.MqaUpdatedBy, true); }
			set	{ SetValue((int)MarineQuestionAnswerDetailFieldIndex.MqaUpdatedBy, value); }
		}
		/// <summary>The MqaUpdatedOn property of the Entity MarineQuestionAnswerDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineQuestionAnswerDetail"."MqaUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime MqaUpdatedOn
		{
			// This column is not nullable. With ByPassAutoAuditing set, the caller must supply it.
			get { return (System.DateTime)GetValue((int)MarineQuestionAnswerDetailFieldIndex.MqaUpdatedOn, true); }
			set	{ SetValue((int)MarineQuestionAnswerDetailFieldIndex.MqaUpdatedOn, value); }
		}
		/// <summary>The QudId property of the Entity MarineQuestionAnswerDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineQuestionAnswerDetail"."QudId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 36, 0, 72.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String QudId
		{
			get { return (System.String)GetValue((int)MarineQuestionAnswerDetailFieldIndex.QudId, true); }
			set	{ SetValue((int)MarineQuestionAnswerDetailFieldIndex.QudId, value); }
		}
		/// <summary>The Rowguid property of the Entity MarineQuestionAnswerDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineQuestionAnswerDetail"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			// This column is not nullable and is never set by this class, so its value comes from
			// the caller, the fields defaults or the database.
			get { return (System.Guid)GetValue((int)MarineQuestionAnswerDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)MarineQuestionAnswerDetailFieldIndex.Rowguid, value); }
		}
		/// <summary>The SclIdConditonRating property of the Entity MarineQuestionAnswerDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineQuestionAnswerDetail"."SclIdConditonRating".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 36, 0, 72.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String SclIdConditonRating
		{
			get { return (System.String)GetValue((int)MarineQuestionAnswerDetailFieldIndex.SclIdConditonRating, true); }
			set	{ SetValue((int)MarineQuestionAnswerDetailFieldIndex.SclIdConditonRating, value); }
		}
		/// <summary>The VesId property of the Entity MarineQuestionAnswerDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineQuestionAnswerDetail"."VesId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 36, 0, 72.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VesId
		{
			// This is the only foreign key here that is not nullable. Every answer must belong to
			// a vessel.
			get { return (System.String)GetValue((int)MarineQuestionAnswerDetailFieldIndex.VesId, true); }
			set	{ SetValue((int)MarineQuestionAnswerDetailFieldIndex.VesId, value); }
		}
		/// <summary>The VlkIdSource property of the Entity MarineQuestionAnswerDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineQuestionAnswerDetail"."VlkIdSource".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 36, 0, 72.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VlkIdSource
		{
			get { return (System.String)GetValue((int)MarineQuestionAnswerDetailFieldIndex.VlkIdSource, true); }
			set	{ SetValue((int)MarineQuestionAnswerDetailFieldIndex.VlkIdSource, value); }
		}
		/// <summary>The VsdBoleanAnswer property of the Entity MarineQuestionAnswerDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineQuestionAnswerDetail"."VsdBoleanAnswer".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> VsdBoleanAnswer
		{
			get { return (Nullable<System.Boolean>)GetValue((int)MarineQuestionAnswerDetailFieldIndex.VsdBoleanAnswer, false); }
			set	{ SetValue((int)MarineQuestionAnswerDetailFieldIndex.VsdBoleanAnswer, value); }
		}
		/// <summary>The VsdComment property of the Entity MarineQuestionAnswerDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineQuestionAnswerDetail"."VsdComment".<br/>Table field type characteristics (type, precision, scale, length): NText, 0, 0, 1073741823.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VsdComment
		{
			get { return (System.String)GetValue((int)MarineQuestionAnswerDetailFieldIndex.VsdComment, true); }
			set	{ SetValue((int)MarineQuestionAnswerDetailFieldIndex.VsdComment, value); }
		}
		/// <summary>The VsdDateAnswer property of the Entity MarineQuestionAnswerDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineQuestionAnswerDetail"."VsdDateAnswer".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> VsdDateAnswer
		{
			get { return (Nullable<System.DateTime>)GetValue((int)MarineQuestionAnswerDetailFieldIndex.VsdDateAnswer, false); }
			set	{ SetValue((int)MarineQuestionAnswerDetailFieldIndex.VsdDateAnswer, value); }
		}
		/// <summary>The VsdNumericAnswer property of the Entity MarineQuestionAnswerDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineQuestionAnswerDetail"."VsdNumericAnswer".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 18, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> VsdNumericAnswer
		{
			get { return (Nullable<System.Decimal>)GetValue((int)MarineQuestionAnswerDetailFieldIndex.VsdNumericAnswer, false); }
			set	{ SetValue((int)MarineQuestionAnswerDetailFieldIndex.VsdNumericAnswer, value); }
		}
		/// <summary>The VsdTextAnswer property of the Entity MarineQuestionAnswerDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineQuestionAnswerDetail"."VsdTextAnswer".<br/>Table field type characteristics (type, precision, scale, length): NText, 0, 0, 1073741823.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VsdTextAnswer
		{
			get { return (System.String)GetValue((int)MarineQuestionAnswerDetailFieldIndex.VsdTextAnswer, true); }
			set	{ SetValue((int)MarineQuestionAnswerDetailFieldIndex.VsdTextAnswer, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'MarineQuestionListAnswerEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.<br/><br/></summary>
		[TypeContained(typeof(MarineQuestionListAnswerEntity))]
		public virtual EntityCollection<MarineQuestionListAnswerEntity> MarineQuestionListAnswers
		{
			// The collection is created on first access, so this getter never returns null. Until
			// it is fetched, the collection is empty.
			get { return GetOrCreateEntityCollection<MarineQuestionListAnswerEntity, MarineQuestionListAnswerEntityFactory>("MarineQuestionAnswerDetail", true, false, ref _marineQuestionListAnswers);	}
		}

		/// <summary>Gets / sets related entity of type 'InspectionAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual InspectionAttributeLookupEntity InspectionAttributeLookup
		{
			get
			{
				return _inspectionAttributeLookup;
			}
			set
			{
				// During deserialization the navigator is skipped. Going through it would try to
				// update the other side's collection while that graph is still only half rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncInspectionAttributeLookup(value);
				}
				else
				{
					// Outside deserialization, the navigator keeps both sides in step: it sets the
					// FK and adds this entity to the related entity's
					// "MarineQuestionAnswerDetails" collection.
					SetSingleRelatedEntityNavigator(value, "MarineQuestionAnswerDetails", "InspectionAttributeLookup", _inspectionAttributeLookup, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'InspectionTemplateScaleEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual InspectionTemplateScaleEntity InspectionTemplateScale
		{
			get
			{
				return _inspectionTemplateScale;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncInspectionTemplateScale(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MarineQuestionAnswerDetails", "InspectionTemplateScale", _inspectionTemplateScale, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'QuestionnaireLibraryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual QuestionnaireLibraryEntity QuestionnaireLibrary
		{
			get
			{
				return _questionnaireLibrary;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncQuestionnaireLibrary(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MarineQuestionAnswerDetails", "QuestionnaireLibrary", _questionnaireLibrary, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get
			{
				return _vessel;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MarineQuestionAnswerDetails", "Vessel", _vessel, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselAttributeLookupEntity VesselAttributeLookup
		{
			get
			{
				return _vesselAttributeLookup;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MarineQuestionAnswerDetails", "VesselAttributeLookup", _vesselAttributeLookup, true);
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MarineQuestionAnswerDetailEntity; }
		}

		/// <summary>Method which is called at the end of the initialization of this entity.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		/// <summary>The validation rules of this entity, per field name.</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> This event is raised when the validation status of the class is changed.</summary>
		public event EventHandler ValidationChanged;

		private bool _isValid;
		/// <summary> Gets whether this entity is pass the validation.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			// ValidationChanged fires only when the value actually flips. Setting the same value
			// twice raises nothing.
			set
			{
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
		/// <summary> Runs all the business rules.</summary>
		/// <returns>True if no errors occured, otherwise false.</returns>
		public bool ValidateThis()
		{
			// Rules are run in dictionary order. Each rule returns an error message, or null or
			// empty for a pass. Only failures are recorded, and each failure raises a
			// property-changed notification for its field.
			foreach(var curFieldError in _validationRules)
			{
				string result = curFieldError.Value.Invoke();
				if(!string.IsNullOrEmpty(result))
				{
					// Errors are only added here, never removed. An error set earlier on a field,
					// including through SetRelatedEntityFieldError, still counts in the check
					// below until something else clears it.
					SetEntityFieldError(curFieldError.Key, result, false);
					OnPropertyChanged(curFieldError.Key);
				}
            }
			// Validity is judged on all recorded field errors, not just the ones this run
			// produced. With no rules and no prior errors the entity is valid.
			IsValidEntity= (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}

		/// <summary>
		/// Stamps the audit columns by matching field-name suffixes rather than fixed names, so any
		/// field ending in "CreatedBy", "CreatedOn", "UpdatedBy" or "UpdatedOn" is written. For
		/// this entity those are MqaCreatedBy, MqaCreatedOn, MqaUpdatedBy and MqaUpdatedOn.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on every save, so a
			// registration for IContextUserService must exist before any save that is not
			// bypassed.
			var contextUser = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach(var curFieldError in Fields.GetFieldNames())
			{
				// The created-by and created-on columns are written only while the entity is new.
				// On later saves they keep whatever value was fetched.
				if(IsNew)
				{
					if(curFieldError.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the field is left as it was rather
						// than set to null. A new entity can therefore be saved with MqaCreatedBy
						// still unset, and that column is nullable.
						if(contextUser.GetCurrentUser().UserId != null)
						{
							Fields[curFieldError].CurrentValue = contextUser.GetCurrentUser().UserId;
						}
					}
					if(curFieldError.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. Created-on and updated-on
						// each take a separate reading, so they can differ by a few ticks on the
						// same save.
						Fields[curFieldError].CurrentValue = DateTime.Now;
					}
				}
				// Updated-by and updated-on are written on every save, new or not, so a new row
				// gets both its created and its updated values stamped.
				if(curFieldError.EndsWith("UpdatedBy"))
				{
					if(contextUser.GetCurrentUser().UserId != null)
					{
						Fields[curFieldError].CurrentValue = contextUser.GetCurrentUser().UserId;
					}
				}
				if(curFieldError.EndsWith("UpdatedOn"))
				{
					Fields[curFieldError].CurrentValue = DateTime.Now;
				}		
			}
		}
		/// <summary>
		/// When true, the save skips SetAuditFields entirely and the audit columns are persisted
		/// exactly as the caller set them. Validation and key generation still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }


		/// <summary>Method which is called before the entity is saved.</summary>
		protected override void OnBeforeEntitySave()
		{
			// The steps run in a fixed order. Audit stamping comes first, so validation rules see
			// the stamped values. Key generation comes last, so an invalid entity throws before a
			// key is drawn from the generator.
			base.OnBeforeEntitySave();
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// A failed validation aborts the save by throwing. The message lists one line per
			// field error.
			if(!ValidateThis())
			{
				var errorBuilder = new StringBuilder();
				// DataErrorInfoErrorsPerField may be null, in which case the message carries only
				// the leading text.
				if(DataErrorInfoErrorsPerField != null)
				{
					foreach(var currentError in DataErrorInfoErrorsPerField)
					{
						errorBuilder.Append(Environment.NewLine);
						errorBuilder.Append(currentError.Value);
					}
				}
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorBuilder, this);
			}

			// A key is generated only for a new entity whose primary key is exactly one string
			// field that is still null. Composite keys, non-string keys and keys the caller
			// already set are left untouched. For this entity that single field is MqaId.
			if(IsNew)
			{
				if(PrimaryKeyFields.Count == 1)
				{
					if(PrimaryKeyFields[0].DataType == typeof(string))
					{
						if(PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity type uses the standard
							// identifier. If it does not, MqaId stays null and the save proceeds
							// with a null primary key.
							if(primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var pkValue = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = pkValue;
							}
						}
					}
				}
			}
		}


		/// <summary>
		/// Records an error against a field from outside the entity and notifies bindings. The
		/// error then makes the next ValidateThis return false, so the next save throws.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}


		/// <summary> Member names of the navigator properties of this entity. Can be used for runtime reflection</summary>
		public static class MemberNames
		{
			/// <summary>Member name InspectionAttributeLookup</summary>
			public static readonly string InspectionAttributeLookup = "InspectionAttributeLookup";
			/// <summary>Member name InspectionTemplateScale</summary>
			public static readonly string InspectionTemplateScale = "InspectionTemplateScale";
			/// <summary>Member name QuestionnaireLibrary</summary>
			public static readonly string QuestionnaireLibrary = "QuestionnaireLibrary";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name VesselAttributeLookup</summary>
			public static readonly string VesselAttributeLookup = "VesselAttributeLookup";
			/// <summary>Member name MarineQuestionListAnswers</summary>
			public static readonly string MarineQuestionListAnswers = "MarineQuestionListAnswers";
		}
	}
}
