///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.9
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
///////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
#if !CF
using System.Runtime.Serialization;
#endif
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'QuestionAnswerListLibrary'.<br/><br/></summary>
	[Serializable]
	public class QuestionAnswerListLibraryEntity : CommonEntityBase
	{
		private EntityCollection<QuestionAnswerListLibraryEntity> _questionAnswerListLibraries;
		private EntityCollection<VesselInspectionSectionListAnswerEntity> _vesselInspectionSectionListAnswers;
		private EntityCollection<MarineQuestionListAnswerEntity> _marineQuestionListAnswers;
		private EntityCollection<QuestionnaireLibraryEntity> _questionnaireLibraries;
		private QuestionAnswerListLibraryEntity _questionAnswerListLibrary;
		private VesselAttributeLookupEntity _vesselAttributeLookup;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		#region Class Constructors
#pragma warning disable SA1313
		static QuestionAnswerListLibraryEntity()
		{
			SetupCustomPropertyHashtables();
		}

#pragma warning restore SA1313
		private readonly System.Collections.Generic.Dictionary<string, Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();		/// <summary> CTor</summary>
		public QuestionAnswerListLibraryEntity():base("QuestionAnswerListLibraryEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the Fields property.</param>
		public QuestionAnswerListLibraryEntity(IEntityFields2 fields):base("QuestionAnswerListLibraryEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this QuestionAnswerListLibraryEntity</param>
		public QuestionAnswerListLibraryEntity(IValidator validator):base("QuestionAnswerListLibraryEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="qalId">PK value for QuestionAnswerListLibrary which data should be fetched into this QuestionAnswerListLibrary object</param>
		public QuestionAnswerListLibraryEntity(string qalId):base("QuestionAnswerListLibraryEntity")
		{
			InitClassEmpty(null, null);
			QalId = qalId;
		}

		/// <summary> CTor</summary>
		/// <param name="qalId">PK value for QuestionAnswerListLibrary which data should be fetched into this QuestionAnswerListLibrary object</param>
		/// <param name="validator">The custom validator object for this QuestionAnswerListLibraryEntity</param>
		public QuestionAnswerListLibraryEntity(string qalId, IValidator validator):base("QuestionAnswerListLibraryEntity")
		{
			InitClassEmpty(validator, null);
			QalId = qalId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <exception cref="System.Runtime.Serialization.SerializationException">When member values in objects graph are null </exception>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected QuestionAnswerListLibraryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_questionAnswerListLibraries = (EntityCollection<QuestionAnswerListLibraryEntity>)info.GetValue("_questionAnswerListLibraries", typeof(EntityCollection<QuestionAnswerListLibraryEntity>));
				_vesselInspectionSectionListAnswers = (EntityCollection<VesselInspectionSectionListAnswerEntity>)info.GetValue("_vesselInspectionSectionListAnswers", typeof(EntityCollection<VesselInspectionSectionListAnswerEntity>));
				_marineQuestionListAnswers = (EntityCollection<MarineQuestionListAnswerEntity>)info.GetValue("_marineQuestionListAnswers", typeof(EntityCollection<MarineQuestionListAnswerEntity>));
				_questionnaireLibraries = (EntityCollection<QuestionnaireLibraryEntity>)info.GetValue("_questionnaireLibraries", typeof(EntityCollection<QuestionnaireLibraryEntity>));
				_questionAnswerListLibrary = (QuestionAnswerListLibraryEntity)info.GetValue("_questionAnswerListLibrary", typeof(QuestionAnswerListLibraryEntity));
				if(_questionAnswerListLibrary!=null)
				{
					_questionAnswerListLibrary.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselAttributeLookup = (VesselAttributeLookupEntity)info.GetValue("_vesselAttributeLookup", typeof(VesselAttributeLookupEntity));
				if(_vesselAttributeLookup!=null)
				{
					_vesselAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion

		#region Entity Validation

		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((QuestionAnswerListLibraryFieldIndex)fieldIndex)
			{
				case QuestionAnswerListLibraryFieldIndex.QalIdParent:
					DesetupSyncQuestionAnswerListLibrary(true, false);
					break;
				case QuestionAnswerListLibraryFieldIndex.VlkIdColor:
					DesetupSyncVesselAttributeLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		#endregion

		#region Custom Methods

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "QuestionAnswerListLibrary":
					this.QuestionAnswerListLibrary = (QuestionAnswerListLibraryEntity)entity;
					break;
				case "VesselAttributeLookup":
					this.VesselAttributeLookup = (VesselAttributeLookupEntity)entity;
					break;
				case "QuestionAnswerListLibraries":
					this.QuestionAnswerListLibraries.Add((QuestionAnswerListLibraryEntity)entity);
					break;
				case "VesselInspectionSectionListAnswers":
					this.VesselInspectionSectionListAnswers.Add((VesselInspectionSectionListAnswerEntity)entity);
					break;
				case "MarineQuestionListAnswers":
					this.MarineQuestionListAnswers.Add((MarineQuestionListAnswerEntity)entity);
					break;
				case "QuestionnaireLibraries":
					this.QuestionnaireLibraries.Add((QuestionnaireLibraryEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		
		/// <summary>Gets the relations collection meant to retrieve the related entities of type 'QuestionAnswerListLibraryEntity'</summary>
		/// <param name="fieldName">Field name in entity.</param>
		/// <returns>Returns an empty RelationCollection if the field wasn't found, otherwise it returns all relations required to retrieve a collection of the related entities.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "QuestionAnswerListLibrary":
					toReturn.Add(Relations.QuestionAnswerListLibraryEntityUsingQalIdQalIdParent);
					break;
				case "VesselAttributeLookup":
					toReturn.Add(Relations.VesselAttributeLookupEntityUsingVlkIdColor);
					break;
				case "QuestionAnswerListLibraries":
					toReturn.Add(Relations.QuestionAnswerListLibraryEntityUsingQalIdParent);
					break;
				case "VesselInspectionSectionListAnswers":
					toReturn.Add(Relations.VesselInspectionSectionListAnswerEntityUsingQalId);
					break;
				case "MarineQuestionListAnswers":
					toReturn.Add(Relations.MarineQuestionListAnswerEntityUsingQalId);
					break;
				case "QuestionnaireLibraries":
					toReturn.Add(Relations.QuestionnaireLibraryEntityUsingQalId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		

		/// <summary>Returns true if the passed in relation is a one-way relation between two entities. When this method returns true, it's likely other navigators will perform replacements.</summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <returns>true if the relation is a one-way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return numberOfOneWayRelations>0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}



		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Entity to set a relation with</param><param name="fieldName">Name of the field mapped onto the relation to setup</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "QuestionAnswerListLibrary":
					SetupSyncQuestionAnswerListLibrary(relatedEntity);
					break;
				case "VesselAttributeLookup":
					SetupSyncVesselAttributeLookup(relatedEntity);
					break;
				case "QuestionAnswerListLibraries":
					this.QuestionAnswerListLibraries.Add((QuestionAnswerListLibraryEntity)relatedEntity);
					break;
				case "VesselInspectionSectionListAnswers":
					this.VesselInspectionSectionListAnswers.Add((VesselInspectionSectionListAnswerEntity)relatedEntity);
					break;
				case "MarineQuestionListAnswers":
					this.MarineQuestionListAnswers.Add((MarineQuestionListAnswerEntity)relatedEntity);
					break;
				case "QuestionnaireLibraries":
					this.QuestionnaireLibraries.Add((QuestionnaireLibraryEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity by using the unset method of the related entity's generated code. If it's a 1:1, it calls UnsetRelatedEntity otherwise it calls RemoveFromRelatedEntityCollection.</summary>
		/// <param name="relatedEntity">Entity to unset the relation with</param>
		/// <param name="fieldName">Name of the field mapped onto the relation to unset</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "QuestionAnswerListLibrary":
					DesetupSyncQuestionAnswerListLibrary(false, true);
					break;
				case "VesselAttributeLookup":
					DesetupSyncVesselAttributeLookup(false, true);
					break;
				case "QuestionAnswerListLibraries":
					base.PerformRelatedEntityRemoval(this.QuestionAnswerListLibraries, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselInspectionSectionListAnswers":
					base.PerformRelatedEntityRemoval(this.VesselInspectionSectionListAnswers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MarineQuestionListAnswers":
					base.PerformRelatedEntityRemoval(this.MarineQuestionListAnswers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "QuestionnaireLibraries":
					base.PerformRelatedEntityRemoval(this.QuestionnaireLibraries, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity. (e.g. if this entity contains a PK field, the related entities referenced through FK fields in that PK are returned). </summary>
		/// <returns>A collection of all related entities which depend on this entity, or an empty list if no such entities exist.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		
		/// <summary>Gets a collection of related entities which are referenced by this entity, and on which this entity depends. (e.g. if this entity contains FK fields, the related entities referenced through these fields are returned).</summary>
		/// <returns>A collection of all related entities which are referenced by this entity and on which this entity depends, or an empty list if no such entities exist.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			if(_questionAnswerListLibrary != null)
			{
				toReturn.Add(_questionAnswerListLibrary);
			}
			if(_vesselAttributeLookup != null)
			{
				toReturn.Add(_vesselAttributeLookup);
			}
			return toReturn;
		}
		
		
		/// <summary>Gets an array of all entity collections used in the relations this entity has, referenced by name.</summary>
		/// <returns>Collection of related EntityCollections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			toReturn.Add(QuestionAnswerListLibraries);
			toReturn.Add(VesselInspectionSectionListAnswers);
			toReturn.Add(MarineQuestionListAnswers);
			toReturn.Add(QuestionnaireLibraries);
			return toReturn;
		}

		#region Custom Serialization
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_questionAnswerListLibraries", ((_questionAnswerListLibraries!=null) && (_questionAnswerListLibraries.Count>0) && !this.MarkedForDeletion) ? _questionAnswerListLibraries : null);
				info.AddValue("_vesselInspectionSectionListAnswers", ((_vesselInspectionSectionListAnswers!=null) && (_vesselInspectionSectionListAnswers.Count>0) && !this.MarkedForDeletion) ? _vesselInspectionSectionListAnswers : null);
				info.AddValue("_marineQuestionListAnswers", ((_marineQuestionListAnswers!=null) && (_marineQuestionListAnswers.Count>0) && !this.MarkedForDeletion) ? _marineQuestionListAnswers : null);
				info.AddValue("_questionnaireLibraries", ((_questionnaireLibraries!=null) && (_questionnaireLibraries.Count>0) && !this.MarkedForDeletion) ? _questionnaireLibraries : null);
				info.AddValue("_questionAnswerListLibrary", (!this.MarkedForDeletion?_questionAnswerListLibrary:null));
				info.AddValue("_vesselAttributeLookup", (!this.MarkedForDeletion?_vesselAttributeLookup:null));
		
			}
			
			base.GetObjectData(info, context);

		}

		/// <summary>Implementation of the GetRelationInfo routine, called by the base class' GetAllRelations. Is implemented because it is more efficient.</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new QuestionAnswerListLibraryRelations().GetAllRelations();
		}

		/// <summary>Gets the related data from related child entities, those which are referecend by fields. For deleted entities, all available related data is returned for optional relations,
		/// otherwise only with the FK fields are the related entities represented member fields are included.</summary>
		/// <returns>A sparse array of relatedData for retrieval in the actual related data compiler objects.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("QuestionAnswerListLibrary", _questionAnswerListLibrary);
			toReturn.Add("VesselAttributeLookup", _vesselAttributeLookup);
			toReturn.Add("QuestionAnswerListLibraries", _questionAnswerListLibraries);
			toReturn.Add("VesselInspectionSectionListAnswers", _vesselInspectionSectionListAnswers);
			toReturn.Add("MarineQuestionListAnswers", _marineQuestionListAnswers);
			toReturn.Add("QuestionnaireLibraries", _questionnaireLibraries);
			return toReturn;
		}


		#endregion

		/// <summary>Creates a new instance of the relation predicate bucket</summary>
		public virtual IRelationPredicateBucket GetRelationInfoQuestionAnswerListLibraries()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.QuestionAnswerListLibraryFields.QalIdParent, null, ComparisonOperator.Equal, this.QalId));
			return toReturn;
		}
		
		/// <summary>Creates a new instance of the relation predicate bucket</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselInspectionSectionListAnswers()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselInspectionSectionListAnswerFields.QalId, null, ComparisonOperator.Equal, this.QalId));
			return toReturn;
		}
		
		/// <summary>Creates a new instance of the relation predicate bucket</summary>
		public virtual IRelationPredicateBucket GetRelationInfoMarineQuestionListAnswers()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MarineQuestionListAnswerFields.QalId, null, ComparisonOperator.Equal, this.QalId));
			return toReturn;
		}
		
		/// <summary>Creates a new instance of the relation predicate bucket</summary>
		public virtual IRelationPredicateBucket GetRelationInfoQuestionnaireLibraries()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.QuestionnaireLibraryFields.QalId, null, ComparisonOperator.Equal, this.QalId));
			return toReturn;
		}
		
		/// <summary>Creates a new instance of the relation predicate bucket</summary>
		public virtual IRelationPredicateBucket GetRelationInfoQuestionAnswerListLibrary()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.QuestionAnswerListLibraryFields.QalId, null, ComparisonOperator.Equal, this.QalIdParent));
			return toReturn;
		}
		
		/// <summary>Creates a new instance of the relation predicate bucket</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselAttributeLookup()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselAttributeLookupFields.VlkId, null, ComparisonOperator.Equal, this.VlkIdColor));
			return toReturn;
		}
		/// <summary>Creates the entity factory used for element fetches</summary>
		/// <returns>The factory to use.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(QuestionAnswerListLibraryEntityFactory));
		}

	
		/// <summary>Adds the member collections queue to use for member collection processing and related entities</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_questionAnswerListLibraries);
			collectionsQueue.Enqueue(_vesselInspectionSectionListAnswers);
			collectionsQueue.Enqueue(_marineQuestionListAnswers);
			collectionsQueue.Enqueue(_questionnaireLibraries);
		}

		/// <summary>Gets from the member collections queue the values to process member collection fetches and related entity fetches.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_questionAnswerListLibraries = (EntityCollection<QuestionAnswerListLibraryEntity>)collectionsQueue.Dequeue();
			_vesselInspectionSectionListAnswers = (EntityCollection<VesselInspectionSectionListAnswerEntity>)collectionsQueue.Dequeue();
			_marineQuestionListAnswers = (EntityCollection<MarineQuestionListAnswerEntity>)collectionsQueue.Dequeue();
			_questionnaireLibraries = (EntityCollection<QuestionnaireLibraryEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether there are any populated member entity collections.</summary>
		/// <returns>true if there are any populated member entity collections</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= _questionAnswerListLibraries != null;
			toReturn |= _vesselInspectionSectionListAnswers != null;
			toReturn |= _marineQuestionListAnswers != null;
			toReturn |= _questionnaireLibraries != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the queue with all the member collections (required and prefetch type) for processing.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <param name="requiredQueue">Bit array specifying whether the collections are required or not</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<QuestionAnswerListLibraryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(QuestionAnswerListLibraryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesselInspectionSectionListAnswerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselInspectionSectionListAnswerEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<MarineQuestionListAnswerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MarineQuestionListAnswerEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<QuestionnaireLibraryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(QuestionnaireLibraryEntityFactory))) : null);
		}


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("QalCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("QalCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("QalDescription", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("QalId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("QalIdParent", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("QalIsCaptureRiskRating", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("QalIsDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("QalIsFindingRequired", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("QalName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("QalParam1", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("QalRiskRating", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("QalSequence", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("QalUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("QalUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdColor", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdSource", fieldHashtable);
		}
		#endregion
		
		/// <summary>Removes the sync logic for member _questionAnswerListLibrary</summary>
		private void DesetupSyncQuestionAnswerListLibrary(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _questionAnswerListLibrary, new PropertyChangedEventHandler( OnQuestionAnswerListLibraryPropertyChanged ), "QuestionAnswerListLibrary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticQuestionAnswerListLibraryRelations.QuestionAnswerListLibraryEntityUsingQalIdQalIdParentStatic, true, signalRelatedEntity, "QuestionAnswerListLibraries", resetFKFields, new int[] { (int)QuestionAnswerListLibraryFieldIndex.QalIdParent } );
			_questionAnswerListLibrary = null;
		}
		
		/// <summary>setups the sync logic for member _questionAnswerListLibrary</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncQuestionAnswerListLibrary(IEntityCore relatedEntity)
		{
			if(_questionAnswerListLibrary!=relatedEntity)
			{
				DesetupSyncQuestionAnswerListLibrary(true, true);
				_questionAnswerListLibrary = (QuestionAnswerListLibraryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _questionAnswerListLibrary, new PropertyChangedEventHandler( OnQuestionAnswerListLibraryPropertyChanged ), "QuestionAnswerListLibrary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticQuestionAnswerListLibraryRelations.QuestionAnswerListLibraryEntityUsingQalIdQalIdParentStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent by child entity _questionAnswerListLibrary</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>		
		private void OnQuestionAnswerListLibraryPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _vesselAttributeLookup</summary>
		private void DesetupSyncVesselAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticQuestionAnswerListLibraryRelations.VesselAttributeLookupEntityUsingVlkIdColorStatic, true, signalRelatedEntity, "QuestionAnswerListLibraries", resetFKFields, new int[] { (int)QuestionAnswerListLibraryFieldIndex.VlkIdColor } );
			_vesselAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselAttributeLookup(IEntityCore relatedEntity)
		{
			if(_vesselAttributeLookup!=relatedEntity)
			{
				DesetupSyncVesselAttributeLookup(true, true);
				_vesselAttributeLookup = (VesselAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticQuestionAnswerListLibraryRelations.VesselAttributeLookupEntityUsingVlkIdColorStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent by child entity _vesselAttributeLookup</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>		
		private void OnVesselAttributeLookupPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		

		
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this QuestionAnswerListLibraryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}



		/// <summary>Creates a new Relations collection object with the relations it takes part in.</summary>
		public static RelationClasses.QuestionAnswerListLibraryRelations Relations
		{
			get	{ return new RelationClasses.QuestionAnswerListLibraryRelations(); }
		}

		/// <summary>Returns the custom properties hashtable for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a new PrefetchPathElement2 object which contains all the information to prefetch the related collection of type 'QuestionAnswerListLibrary' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathQuestionAnswerListLibraries
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.QuestionAnswerListLibraryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.QuestionAnswerListLibraryEntityFactory)))), (IEntityRelation)GetRelationsForField("QuestionAnswerListLibraries")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.QuestionAnswerListLibraryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.QuestionAnswerListLibraryEntity, 0, null, null, null, null, "QuestionAnswerListLibraries", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Returns a new PrefetchPathElement2 object which contains all the information to prefetch the related collection of type 'VesselInspectionSectionListAnswer' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselInspectionSectionListAnswers
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselInspectionSectionListAnswerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselInspectionSectionListAnswerEntityFactory)))), (IEntityRelation)GetRelationsForField("VesselInspectionSectionListAnswers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.QuestionAnswerListLibraryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselInspectionSectionListAnswerEntity, 0, null, null, null, null, "VesselInspectionSectionListAnswers", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Returns a new PrefetchPathElement2 object which contains all the information to prefetch the related collection of type 'MarineQuestionListAnswer' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathMarineQuestionListAnswers
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MarineQuestionListAnswerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MarineQuestionListAnswerEntityFactory)))), (IEntityRelation)GetRelationsForField("MarineQuestionListAnswers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.QuestionAnswerListLibraryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MarineQuestionListAnswerEntity, 0, null, null, null, null, "MarineQuestionListAnswers", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Returns a new PrefetchPathElement2 object which contains all the information to prefetch the related collection of type 'QuestionnaireLibrary' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathQuestionnaireLibraries
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.QuestionnaireLibraryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.QuestionnaireLibraryEntityFactory)))), (IEntityRelation)GetRelationsForField("QuestionnaireLibraries")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.QuestionAnswerListLibraryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.QuestionnaireLibraryEntity, 0, null, null, null, null, "QuestionnaireLibraries", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Returns a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'QuestionAnswerListLibrary' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathQuestionAnswerListLibrary
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.QuestionAnswerListLibraryEntityFactory)))), (IEntityRelation)GetRelationsForField("QuestionAnswerListLibrary")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.QuestionAnswerListLibraryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.QuestionAnswerListLibraryEntity, 0, null, null, null, null, "QuestionAnswerListLibrary", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Returns a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'VesselAttributeLookup' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselAttributeLookup
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselAttributeLookupEntityFactory)))), (IEntityRelation)GetRelationsForField("VesselAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.QuestionAnswerListLibraryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, 0, null, null, null, null, "VesselAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns the custom properties hashtable which is active for this entity instance only. It's recursive, e.g. if parentEntity is OrderEntity, it'll return OrderEntity+OrderDAO custom property hashes.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return QuestionAnswerListLibraryEntity.CustomProperties;}
		}

		/// <summary>Returns the custom properties hashtable for the fields which is active for this entity instance only. It's recursive, e.g. if parentEntity is OrderEntity, it'll return OrderEntity+OrderDAO custom property hashes.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return QuestionAnswerListLibraryEntity._fieldsCustomProperties;}
		}
		
		/// <summary>Returns the custom properties hashtable for the fields which is active for this entity instance only. It's recursive, e.g. if parentEntity is OrderEntity, it'll return OrderEntity+OrderDAO custom property hashes.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return QuestionAnswerListLibraryEntity.FieldsCustomProperties;}
		}


		/// <summary>The QalCreatedBy property of the Entity QuestionAnswerListLibrary<br/><br/></summary>
		/// <remarks> Mapped on  table field: "QuestionAnswerListLibrary"."QalCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String QalCreatedBy
		{
			get { return (System.String)GetValue((int)QuestionAnswerListLibraryFieldIndex.QalCreatedBy, true); }
			set	{ SetValue((int)QuestionAnswerListLibraryFieldIndex.QalCreatedBy, value); }
		}


		/// <summary>The QalCreatedOn property of the Entity QuestionAnswerListLibrary<br/><br/></summary>
		/// <remarks> Mapped on  table field: "QuestionAnswerListLibrary"."QalCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.DateTime QalCreatedOn
		{
			get { return (System.DateTime)GetValue((int)QuestionAnswerListLibraryFieldIndex.QalCreatedOn, true); }
			set	{ SetValue((int)QuestionAnswerListLibraryFieldIndex.QalCreatedOn, value); }
		}


		/// <summary>The QalDescription property of the Entity QuestionAnswerListLibrary<br/><br/></summary>
		/// <remarks> Mapped on  table field: "QuestionAnswerListLibrary"."QalDescription".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 225.<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly</remarks>
		public virtual System.String QalDescription
		{
			get { return (System.String)GetValue((int)QuestionAnswerListLibraryFieldIndex.QalDescription, true); }
			set	{ SetValue((int)QuestionAnswerListLibraryFieldIndex.QalDescription, value); }
		}


		/// <summary>The QalId property of the Entity QuestionAnswerListLibrary<br/><br/></summary>
		/// <remarks> Mapped on  table field: "QuestionAnswerListLibrary"."QalId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String QalId
		{
			get { return (System.String)GetValue((int)QuestionAnswerListLibraryFieldIndex.QalId, true); }
			set	{ SetValue((int)QuestionAnswerListLibraryFieldIndex.QalId, value); }
		}


		/// <summary>The QalIdParent property of the Entity QuestionAnswerListLibrary<br/><br/></summary>
		/// <remarks> Mapped on  table field: "QuestionAnswerListLibrary"."QalIdParent".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 35.<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly</remarks>
		public virtual System.String QalIdParent
		{
			get { return (System.String)GetValue((int)QuestionAnswerListLibraryFieldIndex.QalIdParent, true); }
			set	{ SetValue((int)QuestionAnswerListLibraryFieldIndex.QalIdParent, value); }
		}


		/// <summary>The QalIsCaptureRiskRating property of the Entity QuestionAnswerListLibrary<br/><br/></summary>
		/// <remarks> Mapped on  table field: "QuestionAnswerListLibrary"."QalIsCaptureRiskRating".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly</remarks>
		public virtual System.Nullable<System.Boolean> QalIsCaptureRiskRating
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)QuestionAnswerListLibraryFieldIndex.QalIsCaptureRiskRating, false); }
			set	{ SetValue((int)QuestionAnswerListLibraryFieldIndex.QalIsCaptureRiskRating, value); }
		}

		/// <summary>The QalIsDeleted property of the Entity QuestionAnswerListLibrary<br/><br/></summary>
		/// <remarks> Mapped on  table field: "QuestionAnswerListLibrary"."QalIsDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.Boolean QalIsDeleted
		{
			get { return (System.Boolean)GetValue((int)QuestionAnswerListLibraryFieldIndex.QalIsDeleted, true); }
			set	{ SetValue((int)QuestionAnswerListLibraryFieldIndex.QalIsDeleted, value); }
		}


		/// <summary>The QalIsFindingRequired property of the Entity QuestionAnswerListLibrary<br/><br/></summary>
		/// <remarks> Mapped on  table field: "QuestionAnswerListLibrary"."QalIsFindingRequired".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly</remarks>
		public virtual System.Nullable<System.Boolean> QalIsFindingRequired
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)QuestionAnswerListLibraryFieldIndex.QalIsFindingRequired, false); }
			set	{ SetValue((int)QuestionAnswerListLibraryFieldIndex.QalIsFindingRequired, value); }
		}


		/// <summary>The QalName property of the Entity QuestionAnswerListLibrary<br/><br/></summary>
		/// <remarks> Mapped on  table field: "QuestionAnswerListLibrary"."QalName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String QalName
		{
			get { return (System.String)GetValue((int)QuestionAnswerListLibraryFieldIndex.QalName, true); }
			set	{ SetValue((int)QuestionAnswerListLibraryFieldIndex.QalName, value); }
		}


		/// <summary>The QalParam1 property of the Entity QuestionAnswerListLibrary<br/><br/></summary>
		/// <remarks> Mapped on  table field: "QuestionAnswerListLibrary"."QalParam1".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 25.<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly</remarks>
		public virtual System.String QalParam1
		{
			get { return (System.String)GetValue((int)QuestionAnswerListLibraryFieldIndex.QalParam1, true); }
			set	{ SetValue((int)QuestionAnswerListLibraryFieldIndex.QalParam1, value); }
		}


		/// <summary>The QalRiskRating property of the Entity QuestionAnswerListLibrary<br/><br/></summary>
		/// <remarks> Mapped on  table field: "QuestionAnswerListLibrary"."QalRiskRating".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 15, 5, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly</remarks>
		public virtual System.Nullable<System.Decimal> QalRiskRating
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)QuestionAnswerListLibraryFieldIndex.QalRiskRating, false); }
			set	{ SetValue((int)QuestionAnswerListLibraryFieldIndex.QalRiskRating, value); }
		}


		/// <summary>The QalSequence property of the Entity QuestionAnswerListLibrary<br/><br/></summary>
		/// <remarks> Mapped on  table field: "QuestionAnswerListLibrary"."QalSequence".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly</remarks>
		public virtual System.Nullable<System.Int32> QalSequence
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)QuestionAnswerListLibraryFieldIndex.QalSequence, false); }
			set	{ SetValue((int)QuestionAnswerListLibraryFieldIndex.QalSequence, value); }
		}


		/// <summary>The QalUpdatedBy property of the Entity QuestionAnswerListLibrary<br/><br/></summary>
		/// <remarks> Mapped on  table field: "QuestionAnswerListLibrary"."QalUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String QalUpdatedBy
		{
			get { return (System.String)GetValue((int)QuestionAnswerListLibraryFieldIndex.QalUpdatedBy, true); }
			set	{ SetValue((int)QuestionAnswerListLibraryFieldIndex.QalUpdatedBy, value); }
		}


		/// <summary>The QalUpdatedOn property of the Entity QuestionAnswerListLibrary<br/><br/></summary>
		/// <remarks> Mapped on  table field: "QuestionAnswerListLibrary"."QalUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.DateTime QalUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)QuestionAnswerListLibraryFieldIndex.QalUpdatedOn, true); }
			set	{ SetValue((int)QuestionAnswerListLibraryFieldIndex.QalUpdatedOn, value); }
		}


		/// <summary>The Rowguid property of the Entity QuestionAnswerListLibrary<br/><br/></summary>
		/// <remarks> Mapped on  table field: "QuestionAnswerListLibrary"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)QuestionAnswerListLibraryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)QuestionAnswerListLibraryFieldIndex.Rowguid, value); }
		}


		/// <summary>The VlkIdColor property of the Entity QuestionAnswerListLibrary<br/><br/></summary>
		/// <remarks> Mapped on  table field: "QuestionAnswerListLibrary"."VlkIdColor".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String VlkIdColor
		{
			get { return (System.String)GetValue((int)QuestionAnswerListLibraryFieldIndex.VlkIdColor, true); }
			set	{ SetValue((int)QuestionAnswerListLibraryFieldIndex.VlkIdColor, value); }
		}


		/// <summary>The VlkIdSource property of the Entity QuestionAnswerListLibrary<br/><br/></summary>
		/// <remarks> Mapped on  table field: "QuestionAnswerListLibrary"."VlkIdSource".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly</remarks>
		public virtual System.String VlkIdSource
		{
			get { return (System.String)GetValue((int)QuestionAnswerListLibraryFieldIndex.VlkIdSource, true); }
			set	{ SetValue((int)QuestionAnswerListLibraryFieldIndex.VlkIdSource, value); }
		}

		/// <summary>Gets / sets related entity of type 'QuestionAnswerListLibraryEntity' which has to be added to the internal collection 'QuestionAnswerListLibraries'. However, for N:1 relations the internal field is set, for all other relations the internal collection is added to.</summary>
		[TypeContainedAttribute(typeof(QuestionAnswerListLibraryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<QuestionAnswerListLibraryEntity> QuestionAnswerListLibraries
		{
			get	{ return GetOrCreateEntityCollection<QuestionAnswerListLibraryEntity, QuestionAnswerListLibraryEntityFactory>("QuestionAnswerListLibrary", true, false, ref _questionAnswerListLibraries); }
		}


		/// <summary>Gets / sets related entity of type 'VesselInspectionSectionListAnswerEntity' which has to be added to the internal collection 'VesselInspectionSectionListAnswers'. However, for N:1 relations the internal field is set, for all other relations the internal collection is added to.</summary>
		[TypeContainedAttribute(typeof(VesselInspectionSectionListAnswerEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselInspectionSectionListAnswerEntity> VesselInspectionSectionListAnswers
		{
			get	{ return GetOrCreateEntityCollection<VesselInspectionSectionListAnswerEntity, VesselInspectionSectionListAnswerEntityFactory>("QuestionAnswerListLibrary", true, false, ref _vesselInspectionSectionListAnswers); }
		}


		/// <summary>Gets / sets related entity of type 'MarineQuestionListAnswerEntity' which has to be added to the internal collection 'MarineQuestionListAnswers'. However, for N:1 relations the internal field is set, for all other relations the internal collection is added to.</summary>
		[TypeContainedAttribute(typeof(MarineQuestionListAnswerEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineQuestionListAnswerEntity> MarineQuestionListAnswers
		{
			get	{ return GetOrCreateEntityCollection<MarineQuestionListAnswerEntity, MarineQuestionListAnswerEntityFactory>("QuestionAnswerListLibrary", true, false, ref _marineQuestionListAnswers); }
		}


		/// <summary>Gets / sets related entity of type 'QuestionnaireLibraryEntity' which has to be added to the internal collection 'QuestionnaireLibraries'. However, for N:1 relations the internal field is set, for all other relations the internal collection is added to.</summary>
		[TypeContainedAttribute(typeof(QuestionnaireLibraryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<QuestionnaireLibraryEntity> QuestionnaireLibraries
		{
			get	{ return GetOrCreateEntityCollection<QuestionnaireLibraryEntity, QuestionnaireLibraryEntityFactory>("QuestionAnswerListLibrary", true, false, ref _questionnaireLibraries); }
		}



		/// <summary>Gets / sets related entity of type 'QuestionAnswerListLibraryEntity' which has to be set using a 1:1 relation on the QuestionAnswerListLibrary field. If a new value is set, the old related entity (if any) will be updated through it's 1:1 relation to reflect it's new state after the synchronization</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual QuestionAnswerListLibraryEntity QuestionAnswerListLibrary
		{
			get { return _questionAnswerListLibrary; }
			set	{ if(this.IsDeserializing) { SetupSyncQuestionAnswerListLibrary(value);} else { SetSingleRelatedEntityNavigator(value, "QuestionAnswerListLibraries", "QuestionAnswerListLibrary", _questionAnswerListLibrary, true); }}
		}
		
		/// <summary>Gets / sets related entity of type 'VesselAttributeLookupEntity' which has to be set using a 1:1 relation on the VesselAttributeLookup field. If a new value is set, the old related entity (if any) will be updated through it's 1:1 relation to reflect it's new state after the synchronization</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselAttributeLookupEntity VesselAttributeLookup
		{
			get { return _vesselAttributeLookup; }
			set	{ if(this.IsDeserializing) { SetupSyncVesselAttributeLookup(value);} else { SetSingleRelatedEntityNavigator(value, "QuestionAnswerListLibraries", "VesselAttributeLookup", _vesselAttributeLookup, true); }}
		}
		
		/// <summary>Determines wheter this entity is an Inheritance parent</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Determines if this entity is a subtype in an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return ((bool)(false));}
		}
		
		/// <summary>Returns the type value of this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.QuestionAnswerListLibraryEntity; } 
		}
		#region Custom Entity code
		
		/// <summary>Gets called after initialization of an existing instance and a new instance e.g. through InitClassFetch, Requires the related Relations objects to exist for proper working. If the relations aren't available, they will be missing in binding and change monitoring</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion

		#region Entity Validation - New
		public event EventHandler ValidationChanged;
		bool _isValid;
		public bool IsValidEntity { 
			get { return _isValid; }
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
					
			}
		}

		public bool ValidateThis()
		{
			//init rules for fields
			foreach (var rule in _validationRules)
			{
				var res = rule.Value();
				if(!string.IsNullOrEmpty(res))
				{
					SetEntityFieldError(rule.Key, res, false);
					OnPropertyChanged(rule.Key);
				}
			}

			//gets the information is valid or not
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		#region Auditing

		private void SetAuditFields()
		{
			var contextService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>(); 
			var fieldNames = this.Fields.GetFieldNames();
			foreach (var fieldName in fieldNames)
			{
				if(IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (contextService.GetCurrentUser().UserId != null)
						{
                                Fields[fieldName].CurrentValue = contextService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextService.GetCurrentUser().UserId != null)
					{
                        Fields[fieldName].CurrentValue = contextService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}

			}
		}

		public bool ByPassAutoAuditing { get; set; }

		#endregion

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			if (!ValidateThis())
			{
				var errors = new System.Text.StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var err in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(err.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            if (generator.IsEvraToStandardIdentifier(this))
                            {
                                var primKeyValue = generator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = primKeyValue;
                            }
                        }
					}
				}
			}
		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion
		
		/// <summary>The names of the related-entity members of this entity.</summary>
		public static class MemberNames
		{
			#region Abstract ExposedPropertyNames Implementation
			public static readonly string QuestionAnswerListLibrary = "QuestionAnswerListLibrary";
			public static readonly string VesselAttributeLookup = "VesselAttributeLookup";
			public static readonly string QuestionAnswerListLibraries = "QuestionAnswerListLibraries";
			public static readonly string VesselInspectionSectionListAnswers = "VesselInspectionSectionListAnswers";
			public static readonly string MarineQuestionListAnswers = "MarineQuestionListAnswers";
			public static readonly string QuestionnaireLibraries = "QuestionnaireLibraries";
			#endregion
		}
		#endregion
	}
}
