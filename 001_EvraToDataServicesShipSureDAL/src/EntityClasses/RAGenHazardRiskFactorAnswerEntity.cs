namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	/// <summary>Entity class which represents the entity 'RAGenHazardRiskFactorAnswer'.<br/><br/></summary>
	[Serializable]
	public class RAGenHazardRiskFactorAnswerEntity : CommonEntityBase
	{
		private RAGenHazardAnswerTypeEntity _rAGenHazardAnswerType;
		private RiskAssessmentGeneralHazardsEntity _riskAssessmentGeneralHazard;
		private RiskAssessmentRiskTypesEntity _riskAssessmentRiskType;
		private RiskAssessmentRiskTypesEntity _riskAssessmentRiskType1;
		private RiskAssessmentRiskTypesEntity _riskAssessmentRiskType2;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		bool _isValid;
		
		/// <summary> Static CTor for setting up custom property hashtables.</summary>
		static RAGenHazardRiskFactorAnswerEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public RAGenHazardRiskFactorAnswerEntity():base("RAGenHazardRiskFactorAnswerEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public RAGenHazardRiskFactorAnswerEntity(IEntityFields2 fields):base("RAGenHazardRiskFactorAnswerEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this RAGenHazardRiskFactorAnswerEntity</param>
		public RAGenHazardRiskFactorAnswerEntity(IValidator validator):base("RAGenHazardRiskFactorAnswerEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="rhaId">PK value for RAGenHazardRiskFactorAnswer which data should be fetched into this RAGenHazardRiskFactorAnswer object</param>
		public RAGenHazardRiskFactorAnswerEntity(System.String rhaId):base("RAGenHazardRiskFactorAnswerEntity")
		{
			InitClassEmpty(null, null);
			this.RhaId = rhaId;
		}

		/// <summary> CTor</summary>
		/// <param name="rhaId">PK value for RAGenHazardRiskFactorAnswer which data should be fetched into this RAGenHazardRiskFactorAnswer object</param>
		/// <param name="validator">The custom validator object for this RAGenHazardRiskFactorAnswerEntity</param>
		public RAGenHazardRiskFactorAnswerEntity(System.String rhaId, IValidator validator):base("RAGenHazardRiskFactorAnswerEntity")
		{
			InitClassEmpty(validator, null);
			this.RhaId = rhaId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected RAGenHazardRiskFactorAnswerEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_rAGenHazardAnswerType = (RAGenHazardAnswerTypeEntity)info.GetValue("_rAGenHazardAnswerType", typeof(RAGenHazardAnswerTypeEntity));
				if(_rAGenHazardAnswerType!=null)
				{
					_rAGenHazardAnswerType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_riskAssessmentGeneralHazard = (RiskAssessmentGeneralHazardsEntity)info.GetValue("_riskAssessmentGeneralHazard", typeof(RiskAssessmentGeneralHazardsEntity));
				if(_riskAssessmentGeneralHazard!=null)
				{
					_riskAssessmentGeneralHazard.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_riskAssessmentRiskType = (RiskAssessmentRiskTypesEntity)info.GetValue("_riskAssessmentRiskType", typeof(RiskAssessmentRiskTypesEntity));
				if(_riskAssessmentRiskType!=null)
				{
					_riskAssessmentRiskType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_riskAssessmentRiskType1 = (RiskAssessmentRiskTypesEntity)info.GetValue("_riskAssessmentRiskType1", typeof(RiskAssessmentRiskTypesEntity));
				if(_riskAssessmentRiskType1!=null)
				{
					_riskAssessmentRiskType1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_riskAssessmentRiskType2 = (RiskAssessmentRiskTypesEntity)info.GetValue("_riskAssessmentRiskType2", typeof(RiskAssessmentRiskTypesEntity));
				if(_riskAssessmentRiskType2!=null)
				{
					_riskAssessmentRiskType2.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());

			}
		}

		/// <summary>Performs the desync setup when a FK field is changed. Is used to maintain the clean state of related entities for which our entity holds the FK.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((RAGenHazardRiskFactorAnswerFieldIndex)fieldIndex)
			{
				case RAGenHazardRiskFactorAnswerFieldIndex.RghId:
					DesetupSyncRiskAssessmentGeneralHazard(true, false);
					break;
				case RAGenHazardRiskFactorAnswerFieldIndex.RhaLikelihood:
					DesetupSyncRiskAssessmentRiskType(true, false);
					break;
				case RAGenHazardRiskFactorAnswerFieldIndex.RhaRisk:
					DesetupSyncRiskAssessmentRiskType1(true, false);
					break;
				case RAGenHazardRiskFactorAnswerFieldIndex.RhaSeverity:
					DesetupSyncRiskAssessmentRiskType2(true, false);
					break;
				case RAGenHazardRiskFactorAnswerFieldIndex.RhtId:
					DesetupSyncRAGenHazardAnswerType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary>Sets a related entity property to the passed entity. Recognized properties are
		/// <ul>
		/// <li>RAGenHazardAnswerType</li>
		/// <li>RiskAssessmentGeneralHazard</li>
		/// <li>RiskAssessmentRiskType</li>
		/// <li>RiskAssessmentRiskType1</li>
		/// <li>RiskAssessmentRiskType2</li>
		/// </ul></summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity to set the property to.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "RAGenHazardAnswerType":
					this.RAGenHazardAnswerType = (RAGenHazardAnswerTypeEntity)entity;
					break;
				case "RiskAssessmentGeneralHazard":
					this.RiskAssessmentGeneralHazard = (RiskAssessmentGeneralHazardsEntity)entity;
					break;
				case "RiskAssessmentRiskType":
					this.RiskAssessmentRiskType = (RiskAssessmentRiskTypesEntity)entity;
					break;
				case "RiskAssessmentRiskType1":
					this.RiskAssessmentRiskType1 = (RiskAssessmentRiskTypesEntity)entity;
					break;
				case "RiskAssessmentRiskType2":
					this.RiskAssessmentRiskType2 = (RiskAssessmentRiskTypesEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations which are available for this entity type using the fieldname passed in. This method is more efficient than the runtime version in AbstractEntityBase
		/// and should be preferred, however both should return the same relation sets. Useful if you want a RelationCollection object without the actual RelationCollection available.</summary>
		/// <param name="fieldName">Name of the field to get the valid relations for.</param>
		/// <returns>Relations which are available for the passed in fieldname</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations which are available for this entity type using the fieldname passed in. This method is more efficient than the runtime version in AbstractEntityBase
		/// and should be preferred, however both should return the same relation sets. Useful if you want a RelationCollection object without the actual RelationCollection available.</summary>
		/// <param name="fieldName">Name of the field to get the valid relations for.</param>
		/// <returns>Relations which are available for the passed in fieldname</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "RAGenHazardAnswerType":
					toReturn.Add(RAGenHazardRiskFactorAnswerEntity.Relations.RAGenHazardAnswerTypeEntityUsingRhtId);
					break;
				case "RiskAssessmentGeneralHazard":
					toReturn.Add(RAGenHazardRiskFactorAnswerEntity.Relations.RiskAssessmentGeneralHazardsEntityUsingRghId);
					break;
				case "RiskAssessmentRiskType":
					toReturn.Add(RAGenHazardRiskFactorAnswerEntity.Relations.RiskAssessmentRiskTypesEntityUsingRhaLikelihood);
					break;
				case "RiskAssessmentRiskType1":
					toReturn.Add(RAGenHazardRiskFactorAnswerEntity.Relations.RiskAssessmentRiskTypesEntityUsingRhaRisk);
					break;
				case "RiskAssessmentRiskType2":
					toReturn.Add(RAGenHazardRiskFactorAnswerEntity.Relations.RiskAssessmentRiskTypesEntityUsingRhaSeverity);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks whether one of the 1:1 related entities this entity has a reference to has changed. If so, it will update those references.</summary>
		/// <param name="propertyName">Name of the property, used by some objects using more than one 1:1 relation to determine which one is gone.</param>
		/// <returns>true if an entity has gone away, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelationsWithActiveLink=0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelationsWithActiveLink > 0)||base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to NULL, or if the property isn't available, clears the related collection. If isDeleted is false (simple unsetting of FK field(s)) and the relation
		/// is 1:1, the entity represented by this related entity property will be removed from the object graph (is disjoined). if isDeleted is true, the referenced object
		/// the property is set to will always be disjoined from the object graph.</summary>
		/// <param name="relatedEntity">Related entity to unset the relation with</param>
		/// <param name="fieldName">Name of the field in the relation to unset (or the referencing field if it's a m:1)</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "RAGenHazardAnswerType":
					SetupSyncRAGenHazardAnswerType(relatedEntity);
					break;
				case "RiskAssessmentGeneralHazard":
					SetupSyncRiskAssessmentGeneralHazard(relatedEntity);
					break;
				case "RiskAssessmentRiskType":
					SetupSyncRiskAssessmentRiskType(relatedEntity);
					break;
				case "RiskAssessmentRiskType1":
					SetupSyncRiskAssessmentRiskType1(relatedEntity);
					break;
				case "RiskAssessmentRiskType2":
					SetupSyncRiskAssessmentRiskType2(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets a related entity by the name specified. Looks into the 1:1 relations as well as m:1 relations. Unsetting is performed by setting the reference to NULL or removing the related entity from
		/// the collection, depending on the multiplicity. If a relation is found by the name specified, Unset() is called on that relation with the value</summary>
		/// <param name="relatedEntity">Instance of the related entity to remove the relation with. </param>
		/// <param name="fieldName">Name of the field in the relation to unset (or the referencing field if it's a m:1)  or the name of the property in this entity which refers to the entity to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if false it won't notify the manay-to-one related entity (only useful when creating new entities, where the entity doesn't have to be signaled)</param>
		/// <remarks>Be aware that unsetting of referencing entities on the PK side of a 1:1 relation causes deletion of the entity on the FK side, due to the delete cascade of the 1:1 relation.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "RAGenHazardAnswerType":
					DesetupSyncRAGenHazardAnswerType(false, true);
					break;
				case "RiskAssessmentGeneralHazard":
					DesetupSyncRiskAssessmentGeneralHazard(false, true);
					break;
				case "RiskAssessmentRiskType":
					DesetupSyncRiskAssessmentRiskType(false, true);
					break;
				case "RiskAssessmentRiskType1":
					DesetupSyncRiskAssessmentRiskType1(false, true);
					break;
				case "RiskAssessmentRiskType2":
					DesetupSyncRiskAssessmentRiskType2(false, true);
					break;
				default:
					break;
			}
		}


		/// <summary> Determines whether this entity has dependencies which cause it to be required by other entities it depends on. This is true when the entity has a non-nullable FK in this entity
		/// or dependent relations with non-referential integrity constraint (aka cascades)</summary>
		/// <returns>true if the entity is required by other entities it depends on, otherwise false</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Determines whether this entity has dependencies which cause other entities to be required by this entity because those other entities are depending on this entity. I.e. if
		/// those entities are deleted, this entity has to be deleted as well</summary>
		/// <returns>true if the entity has depending entities, otherwise false</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_rAGenHazardAnswerType!=null)
			{
				toReturn.Add(_rAGenHazardAnswerType);
			}
			if(_riskAssessmentGeneralHazard!=null)
			{
				toReturn.Add(_riskAssessmentGeneralHazard);
			}
			if(_riskAssessmentRiskType!=null)
			{
				toReturn.Add(_riskAssessmentRiskType);
			}
			if(_riskAssessmentRiskType1!=null)
			{
				toReturn.Add(_riskAssessmentRiskType1);
			}
			if(_riskAssessmentRiskType2!=null)
			{
				toReturn.Add(_riskAssessmentRiskType2);
			}
			return toReturn;
		}




		/// <summary>Gets all related data objects, by name of the relations, method used by the Dataaccess adapter to perform recursive saves</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			
			return toReturn;
		}

		/// <summary>ISerializable member. Serializes the related entities of this entity and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_rAGenHazardAnswerType", (!this.MarkedForDeletion?_rAGenHazardAnswerType:null));
				info.AddValue("_riskAssessmentGeneralHazard", (!this.MarkedForDeletion?_riskAssessmentGeneralHazard:null));
				info.AddValue("_riskAssessmentRiskType", (!this.MarkedForDeletion?_riskAssessmentRiskType:null));
				info.AddValue("_riskAssessmentRiskType1", (!this.MarkedForDeletion?_riskAssessmentRiskType1:null));
				info.AddValue("_riskAssessmentRiskType2", (!this.MarkedForDeletion?_riskAssessmentRiskType2:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RAGenHazardRiskFactorAnswerRelations().GetAllRelations();
		}

		/// <summary>Gets all related entities of type 'RAGenHazardAnswerTypeEntity' and stores it in the referenced object. Relation: RAGenHazardRiskFactorAnswer.RhtId - RAGenHazardAnswerType.RhtId (m:1)</summary>
		public virtual IRelationPredicateBucket GetRelationInfoRAGenHazardAnswerType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RAGenHazardAnswerTypeFields.RhtId, null, ComparisonOperator.Equal, this.RhtId));
			return bucket;
		}

		/// <summary>Gets all related entities of type 'RiskAssessmentGeneralHazardsEntity' and stores it in the referenced object. Relation: RAGenHazardRiskFactorAnswer.RghId - RiskAssessmentGeneralHazards.RghId (m:1)</summary>
		public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentGeneralHazard()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RiskAssessmentGeneralHazardsFields.RghId, null, ComparisonOperator.Equal, this.RghId));
			return bucket;
		}

		/// <summary>Gets all related entities of type 'RiskAssessmentRiskTypesEntity' and stores it in the referenced object. Relation: RAGenHazardRiskFactorAnswer.RhaLikelihood - RiskAssessmentRiskTypes.RatId (m:1)</summary>
		public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentRiskType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RiskAssessmentRiskTypesFields.RatId, null, ComparisonOperator.Equal, this.RhaLikelihood));
			return bucket;
		}

		/// <summary>Gets all related entities of type 'RiskAssessmentRiskTypesEntity' and stores it in the referenced object. Relation: RAGenHazardRiskFactorAnswer.RhaRisk - RiskAssessmentRiskTypes.RatId (m:1)</summary>
		public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentRiskType1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RiskAssessmentRiskTypesFields.RatId, null, ComparisonOperator.Equal, this.RhaRisk));
			return bucket;
		}

		/// <summary>Gets all related entities of type 'RiskAssessmentRiskTypesEntity' and stores it in the referenced object. Relation: RAGenHazardRiskFactorAnswer.RhaSeverity - RiskAssessmentRiskTypes.RatId (m:1)</summary>
		public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentRiskType2()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RiskAssessmentRiskTypesFields.RatId, null, ComparisonOperator.Equal, this.RhaSeverity));
			return bucket;
		}

		/// <summary>Creates a new entity collection factory object for this entity type, which is used to construct and initialize new collection objects.</summary>
		/// <returns>A newly initialized IEntityFactory2 instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(RAGenHazardRiskFactorAnswerEntityFactory));
		}

		/// <summary>Adds the member collections to queue, used for deep cloning</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from queue the member collections, used for deep cloning</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Returns true if this entity has populated member entity collections</summary>
		/// <returns>True if this entity has populated member entity collections, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates a queue with member entity collections which are expected to be not-empty, as well as a list of bools to indicate if these collections are
		/// required. Used for deep cloning</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Copies the related data to the passed container so related caches can be updated to reflect the changed the passed entity received.</summary>
		/// <returns>A dictionary which contains the related data of this entity, or null if there was no related data present.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("RAGenHazardAnswerType", _rAGenHazardAnswerType);
			toReturn.Add("RiskAssessmentGeneralHazard", _riskAssessmentGeneralHazard);
			toReturn.Add("RiskAssessmentRiskType", _riskAssessmentRiskType);
			toReturn.Add("RiskAssessmentRiskType1", _riskAssessmentRiskType1);
			toReturn.Add("RiskAssessmentRiskType2", _riskAssessmentRiskType2);
			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers() 
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this RAGenHazardRiskFactorAnswerEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();

			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
						fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RghId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RhaCancelled", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RhaComment", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RhaCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RhaCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RhaDefault", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RhaId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RhaLikelihood", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RhaRisk", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RhaSeverity", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RhaUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RhaUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RhtId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Désynchronise la relation avec l'entité liée suivante (relation 1:1 ou n:1 qui utilise le champ FK dans cette entité) si applical</summary>
		/// <param name="signalRelatedEntity">Si à vrai, cela entraîne la mise dans l'état "dirty" de l'entité de signal si elle est supprimée</param>
		/// <param name="resetFKFields">Si à vrai, cela va réinitialiser toutes les valeurs des champs FK à leur valeur null</param>
		private void DesetupSyncRAGenHazardAnswerType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _rAGenHazardAnswerType, new PropertyChangedEventHandler( OnRAGenHazardAnswerTypePropertyChanged ), "RAGenHazardAnswerType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRAGenHazardRiskFactorAnswerRelations.RAGenHazardAnswerTypeEntityUsingRhtIdStatic, true, signalRelatedEntity, "RAGenHazardRiskFactorAnswers", resetFKFields, new int[] { (int)RAGenHazardRiskFactorAnswerFieldIndex.RhtId } );
			_rAGenHazardAnswerType = null;
		}
		
		/// <summary>Regarde l'entité à relation passée et si il n'est pas null, configure la propriété liée et réinitialise le champ(s) FK lié(s)</summary>
		/// <param name="relatedEntity">IEntity2 à définir comme l'entité liée à cette entité</param>
		private void SetupSyncRAGenHazardAnswerType(IEntityCore relatedEntity)
		{
			if(_rAGenHazardAnswerType!=relatedEntity)
			{		
				DesetupSyncRAGenHazardAnswerType(true, true);
				_rAGenHazardAnswerType = (RAGenHazardAnswerTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _rAGenHazardAnswerType, new PropertyChangedEventHandler( OnRAGenHazardAnswerTypePropertyChanged ), "RAGenHazardAnswerType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRAGenHazardRiskFactorAnswerRelations.RAGenHazardAnswerTypeEntityUsingRhtIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Gérer l'événement PropertyChanged de l'entité liée à cette entité. dans le cas d'une n:1 ou 1:1 relation, le champ de synchronisation est réinitialisé</summary>
		/// <param name="sender">L'expéditeur. requis par l'événement des gestionnaires. doit être un objet de type RAGenHazardAnswerTypeEntity</param>
		/// <param name="e">Les <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance contenant les données d'événement</param>
		private void OnRAGenHazardAnswerTypePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Désynchronise la relation avec l'entité liée suivante (relation 1:1 ou n:1 qui utilise le champ FK dans cette entité) si applical</summary>
		/// <param name="signalRelatedEntity">Si à vrai, cela entraîne la mise dans l'état "dirty" de l'entité de signal si elle est supprimée</param>
		/// <param name="resetFKFields">Si à vrai, cela va réinitialiser toutes les valeurs des champs FK à leur valeur null</param>
		private void DesetupSyncRiskAssessmentGeneralHazard(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _riskAssessmentGeneralHazard, new PropertyChangedEventHandler( OnRiskAssessmentGeneralHazardPropertyChanged ), "RiskAssessmentGeneralHazard", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRAGenHazardRiskFactorAnswerRelations.RiskAssessmentGeneralHazardsEntityUsingRghIdStatic, true, signalRelatedEntity, "RAGenHazardRiskFactorAnswers", resetFKFields, new int[] { (int)RAGenHazardRiskFactorAnswerFieldIndex.RghId } );
			_riskAssessmentGeneralHazard = null;
		}
		
		/// <summary>Regarde l'entité à relation passée et si il n'est pas null, configure la propriété liée et réinitialise le champ(s) FK lié(s)</summary>
		/// <param name="relatedEntity">IEntity2 à définir comme l'entité liée à cette entité</param>
		private void SetupSyncRiskAssessmentGeneralHazard(IEntityCore relatedEntity)
		{
			if(_riskAssessmentGeneralHazard!=relatedEntity)
			{		
				DesetupSyncRiskAssessmentGeneralHazard(true, true);
				_riskAssessmentGeneralHazard = (RiskAssessmentGeneralHazardsEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _riskAssessmentGeneralHazard, new PropertyChangedEventHandler( OnRiskAssessmentGeneralHazardPropertyChanged ), "RiskAssessmentGeneralHazard", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRAGenHazardRiskFactorAnswerRelations.RiskAssessmentGeneralHazardsEntityUsingRghIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Gérer l'événement PropertyChanged de l'entité liée à cette entité. dans le cas d'une n:1 ou 1:1 relation, le champ de synchronisation est réinitialisé</summary>
		/// <param name="sender">L'expéditeur. requis par l'événement des gestionnaires. doit être un objet de type RiskAssessmentGeneralHazardsEntity</param>
		/// <param name="e">Les <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance contenant les données d'événement</param>
		private void OnRiskAssessmentGeneralHazardPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Désynchronise la relation avec l'entité liée suivante (relation 1:1 ou n:1 qui utilise le champ FK dans cette entité) si applical</summary>
		/// <param name="signalRelatedEntity">Si à vrai, cela entraîne la mise dans l'état "dirty" de l'entité de signal si elle est supprimée</param>
		/// <param name="resetFKFields">Si à vrai, cela va réinitialiser toutes les valeurs des champs FK à leur valeur null</param>
		private void DesetupSyncRiskAssessmentRiskType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _riskAssessmentRiskType, new PropertyChangedEventHandler( OnRiskAssessmentRiskTypePropertyChanged ), "RiskAssessmentRiskType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRAGenHazardRiskFactorAnswerRelations.RiskAssessmentRiskTypesEntityUsingRhaLikelihoodStatic, true, signalRelatedEntity, "RAGenHazardRiskFactorAnswers", resetFKFields, new int[] { (int)RAGenHazardRiskFactorAnswerFieldIndex.RhaLikelihood } );
			_riskAssessmentRiskType = null;
		}
		
		/// <summary>Regarde l'entité à relation passée et si il n'est pas null, configure la propriété liée et réinitialise le champ(s) FK lié(s)</summary>
		/// <param name="relatedEntity">IEntity2 à définir comme l'entité liée à cette entité</param>
		private void SetupSyncRiskAssessmentRiskType(IEntityCore relatedEntity)
		{
			if(_riskAssessmentRiskType!=relatedEntity)
			{		
				DesetupSyncRiskAssessmentRiskType(true, true);
				_riskAssessmentRiskType = (RiskAssessmentRiskTypesEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _riskAssessmentRiskType, new PropertyChangedEventHandler( OnRiskAssessmentRiskTypePropertyChanged ), "RiskAssessmentRiskType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRAGenHazardRiskFactorAnswerRelations.RiskAssessmentRiskTypesEntityUsingRhaLikelihoodStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Gérer l'événement PropertyChanged de l'entité liée à cette entité. dans le cas d'une n:1 ou 1:1 relation, le champ de synchronisation est réinitialisé</summary>
		/// <param name="sender">L'expéditeur. requis par l'événement des gestionnaires. doit être un objet de type RiskAssessmentRiskTypesEntity</param>
		/// <param name="e">Les <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance contenant les données d'événement</param>
		private void OnRiskAssessmentRiskTypePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Désynchronise la relation avec l'entité liée suivante (relation 1:1 ou n:1 qui utilise le champ FK dans cette entité) si applical</summary>
		/// <param name="signalRelatedEntity">Si à vrai, cela entraîne la mise dans l'état "dirty" de l'entité de signal si elle est supprimée</param>
		/// <param name="resetFKFields">Si à vrai, cela va réinitialiser toutes les valeurs des champs FK à leur valeur null</param>
		private void DesetupSyncRiskAssessmentRiskType1(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _riskAssessmentRiskType1, new PropertyChangedEventHandler( OnRiskAssessmentRiskType1PropertyChanged ), "RiskAssessmentRiskType1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRAGenHazardRiskFactorAnswerRelations.RiskAssessmentRiskTypesEntityUsingRhaRiskStatic, true, signalRelatedEntity, "RagenHazardRiskFactorAnswers1", resetFKFields, new int[] { (int)RAGenHazardRiskFactorAnswerFieldIndex.RhaRisk } );
			_riskAssessmentRiskType1 = null;
		}
		
		/// <summary>Regarde l'entité à relation passée et si il n'est pas null, configure la propriété liée et réinitialise le champ(s) FK lié(s)</summary>
		/// <param name="relatedEntity">IEntity2 à définir comme l'entité liée à cette entité</param>
		private void SetupSyncRiskAssessmentRiskType1(IEntityCore relatedEntity)
		{
			if(_riskAssessmentRiskType1!=relatedEntity)
			{		
				DesetupSyncRiskAssessmentRiskType1(true, true);
				_riskAssessmentRiskType1 = (RiskAssessmentRiskTypesEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _riskAssessmentRiskType1, new PropertyChangedEventHandler( OnRiskAssessmentRiskType1PropertyChanged ), "RiskAssessmentRiskType1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRAGenHazardRiskFactorAnswerRelations.RiskAssessmentRiskTypesEntityUsingRhaRiskStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Gérer l'événement PropertyChanged de l'entité liée à cette entité. dans le cas d'une n:1 ou 1:1 relation, le champ de synchronisation est réinitialisé</summary>
		/// <param name="sender">L'expéditeur. requis par l'événement des gestionnaires. doit être un objet de type RiskAssessmentRiskTypesEntity</param>
		/// <param name="e">Les <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance contenant les données d'événement</param>
		private void OnRiskAssessmentRiskType1PropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Désynchronise la relation avec l'entité liée suivante (relation 1:1 ou n:1 qui utilise le champ FK dans cette entité) si applical</summary>
		/// <param name="signalRelatedEntity">Si à vrai, cela entraîne la mise dans l'état "dirty" de l'entité de signal si elle est supprimée</param>
		/// <param name="resetFKFields">Si à vrai, cela va réinitialiser toutes les valeurs des champs FK à leur valeur null</param>
		private void DesetupSyncRiskAssessmentRiskType2(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _riskAssessmentRiskType2, new PropertyChangedEventHandler( OnRiskAssessmentRiskType2PropertyChanged ), "RiskAssessmentRiskType2", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRAGenHazardRiskFactorAnswerRelations.RiskAssessmentRiskTypesEntityUsingRhaSeverityStatic, true, signalRelatedEntity, "RagenHazardRiskFactorAnswers2", resetFKFields, new int[] { (int)RAGenHazardRiskFactorAnswerFieldIndex.RhaSeverity } );
			_riskAssessmentRiskType2 = null;
		}
		
		/// <summary>Regarde l'entité à relation passée et si il n'est pas null, configure la propriété liée et réinitialise le champ(s) FK lié(s)</summary>
		/// <param name="relatedEntity">IEntity2 à définir comme l'entité liée à cette entité</param>
		private void SetupSyncRiskAssessmentRiskType2(IEntityCore relatedEntity)
		{
			if(_riskAssessmentRiskType2!=relatedEntity)
			{		
				DesetupSyncRiskAssessmentRiskType2(true, true);
				_riskAssessmentRiskType2 = (RiskAssessmentRiskTypesEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _riskAssessmentRiskType2, new PropertyChangedEventHandler( OnRiskAssessmentRiskType2PropertyChanged ), "RiskAssessmentRiskType2", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRAGenHazardRiskFactorAnswerRelations.RiskAssessmentRiskTypesEntityUsingRhaSeverityStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Gérer l'événement PropertyChanged de l'entité liée à cette entité. dans le cas d'une n:1 ou 1:1 relation, le champ de synchronisation est réinitialisé</summary>
		/// <param name="sender">L'expéditeur. requis par l'événement des gestionnaires. doit être un objet de type RiskAssessmentRiskTypesEntity</param>
		/// <param name="e">Les <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance contenant les données d'événement</param>
		private void OnRiskAssessmentRiskType2PropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



	
#if !CF
		/// <summary>Gets the relation factory to use.</summary>
		public static RAGenHazardRiskFactorAnswerRelations Relations { get {return new RAGenHazardRiskFactorAnswerRelations();}}
#endif

		/// <summary>Gets the custom properties hashtable per field.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties { get {return _customProperties;} }
		/// <summary>Gets a prefetch path element which applies to the type of the field. Used by prefetch path element API for fetches.</summary>
		/// <remarks>If check is set to true, a field check is needed before we can produce the pathelement implicitly (two FKs to the same entity but we can't determine
		/// which one to pick implicitly) </remarks>
		public static IPrefetchPathElement2 PrefetchPathRAGenHazardAnswerType
		{
			get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RAGenHazardAnswerTypeEntityFactory))), (IEntityRelation)GetRelationsForField("RAGenHazardAnswerType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RAGenHazardRiskFactorAnswerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RAGenHazardAnswerTypeEntity, 0, null, null, null, null, "RAGenHazardAnswerType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets a prefetch path element which applies to the type of the field. Used by prefetch path element API for fetches.</summary>
		/// <remarks>If check is set to true, a field check is needed before we can produce the pathelement implicitly (two FKs to the same entity but we can't determine
		/// which one to pick implicitly) </remarks>
		public static IPrefetchPathElement2 PrefetchPathRiskAssessmentGeneralHazard
		{
			get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentGeneralHazardsEntityFactory))), (IEntityRelation)GetRelationsForField("RiskAssessmentGeneralHazard")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RAGenHazardRiskFactorAnswerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentGeneralHazardsEntity, 0, null, null, null, null, "RiskAssessmentGeneralHazard", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets a prefetch path element which applies to the type of the field. Used by prefetch path element API for fetches.</summary>
		/// <remarks>If check is set to true, a field check is needed before we can produce the pathelement implicitly (two FKs to the same entity but we can't determine
		/// which one to pick implicitly) </remarks>
		public static IPrefetchPathElement2 PrefetchPathRiskAssessmentRiskType
		{
			get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentRiskTypesEntityFactory))), (IEntityRelation)GetRelationsForField("RiskAssessmentRiskType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RAGenHazardRiskFactorAnswerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentRiskTypesEntity, 0, null, null, null, null, "RiskAssessmentRiskType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets a prefetch path element which applies to the type of the field. Used by prefetch path element API for fetches.</summary>
		/// <remarks>If check is set to true, a field check is needed before we can produce the pathelement implicitly (two FKs to the same entity but we can't determine
		/// which one to pick implicitly) </remarks>
		public static IPrefetchPathElement2 PrefetchPathRiskAssessmentRiskType1
		{
			get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentRiskTypesEntityFactory))), (IEntityRelation)GetRelationsForField("RiskAssessmentRiskType1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RAGenHazardRiskFactorAnswerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentRiskTypesEntity, 0, null, null, null, null, "RiskAssessmentRiskType1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets a prefetch path element which applies to the type of the field. Used by prefetch path element API for fetches.</summary>
		/// <remarks>If check is set to true, a field check is needed before we can produce the pathelement implicitly (two FKs to the same entity but we can't determine
		/// which one to pick implicitly) </remarks>
		public static IPrefetchPathElement2 PrefetchPathRiskAssessmentRiskType2
		{
			get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentRiskTypesEntityFactory))), (IEntityRelation)GetRelationsForField("RiskAssessmentRiskType2")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RAGenHazardRiskFactorAnswerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentRiskTypesEntity, 0, null, null, null, null, "RiskAssessmentRiskType2", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Only available in the .NET framework 2.0 version of the library.</remarks>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Gets the fields custom properties.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Gets the custom properties for the fields of this entity type</summary>
		/// <remarks>Only available in the .NET framework 2.0 version of the library.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>Gets or sets the RghId field. </summary>
		/// <remarks>Mapped on  table field: "RAGenHazardRiskFactorAnswer"."RghId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RghId
		{
			get { return (System.String)GetValue((int)RAGenHazardRiskFactorAnswerFieldIndex.RghId, true); }
			set	{ SetValue((int)RAGenHazardRiskFactorAnswerFieldIndex.RghId, value);}
		}
		/// <summary>Gets or sets the RhaCancelled field. </summary>
		/// <remarks>Mapped on  table field: "RAGenHazardRiskFactorAnswer"."RhaCancelled".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean RhaCancelled
		{
			get { return (System.Boolean)GetValue((int)RAGenHazardRiskFactorAnswerFieldIndex.RhaCancelled, true); }
			set	{ SetValue((int)RAGenHazardRiskFactorAnswerFieldIndex.RhaCancelled, value);}
		}
		/// <summary>Gets or sets the RhaComment field. </summary>
		/// <remarks>Mapped on  table field: "RAGenHazardRiskFactorAnswer"."RhaComment".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RhaComment
		{
			get { return (System.String)GetValue((int)RAGenHazardRiskFactorAnswerFieldIndex.RhaComment, true); }
			set	{ SetValue((int)RAGenHazardRiskFactorAnswerFieldIndex.RhaComment, value);}
		}
		/// <summary>Gets or sets the RhaCreatedBy field. </summary>
		/// <remarks>Mapped on  table field: "RAGenHazardRiskFactorAnswer"."RhaCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RhaCreatedBy
		{
			get { return (System.String)GetValue((int)RAGenHazardRiskFactorAnswerFieldIndex.RhaCreatedBy, true); }
			set	{ SetValue((int)RAGenHazardRiskFactorAnswerFieldIndex.RhaCreatedBy, value);}
		}
		/// <summary>Gets or sets the RhaCreatedOn field. </summary>
		/// <remarks>Mapped on  table field: "RAGenHazardRiskFactorAnswer"."RhaCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime RhaCreatedOn
		{
			get { return (System.DateTime)GetValue((int)RAGenHazardRiskFactorAnswerFieldIndex.RhaCreatedOn, true); }
			set	{ SetValue((int)RAGenHazardRiskFactorAnswerFieldIndex.RhaCreatedOn, value);}
		}
		/// <summary>Gets or sets the RhaDefault field. </summary>
		/// <remarks>Mapped on  table field: "RAGenHazardRiskFactorAnswer"."RhaDefault".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> RhaDefault
		{
			get { return (Nullable<System.Boolean>)GetValue((int)RAGenHazardRiskFactorAnswerFieldIndex.RhaDefault, false); }
			set	{ SetValue((int)RAGenHazardRiskFactorAnswerFieldIndex.RhaDefault, value);}
		}
		/// <summary>Gets or sets the RhaId field. </summary>
		/// <remarks>Mapped on  table field: "RAGenHazardRiskFactorAnswer"."RhaId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String RhaId
		{
			get { return (System.String)GetValue((int)RAGenHazardRiskFactorAnswerFieldIndex.RhaId, true); }
			set	{ SetValue((int)RAGenHazardRiskFactorAnswerFieldIndex.RhaId, value);}
		}
		/// <summary>Gets or sets the RhaLikelihood field. </summary>
		/// <remarks>Mapped on  table field: "RAGenHazardRiskFactorAnswer"."RhaLikelihood".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RhaLikelihood
		{
			get { return (System.String)GetValue((int)RAGenHazardRiskFactorAnswerFieldIndex.RhaLikelihood, true); }
			set	{ SetValue((int)RAGenHazardRiskFactorAnswerFieldIndex.RhaLikelihood, value);}
		}
		/// <summary>Gets or sets the RhaRisk field. </summary>
		/// <remarks>Mapped on  table field: "RAGenHazardRiskFactorAnswer"."RhaRisk".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RhaRisk
		{
			get { return (System.String)GetValue((int)RAGenHazardRiskFactorAnswerFieldIndex.RhaRisk, true); }
			set	{ SetValue((int)RAGenHazardRiskFactorAnswerFieldIndex.RhaRisk, value);}
		}
		/// <summary>Gets or sets the RhaSeverity field. </summary>
		/// <remarks>Mapped on  table field: "RAGenHazardRiskFactorAnswer"."RhaSeverity".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RhaSeverity
		{
			get { return (System.String)GetValue((int)RAGenHazardRiskFactorAnswerFieldIndex.RhaSeverity, true); }
			set	{ SetValue((int)RAGenHazardRiskFactorAnswerFieldIndex.RhaSeverity, value);}
		}
		/// <summary>Gets or sets the RhaUpdatedBy field. </summary>
		/// <remarks>Mapped on  table field: "RAGenHazardRiskFactorAnswer"."RhaUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RhaUpdatedBy
		{
			get { return (System.String)GetValue((int)RAGenHazardRiskFactorAnswerFieldIndex.RhaUpdatedBy, true); }
			set	{ SetValue((int)RAGenHazardRiskFactorAnswerFieldIndex.RhaUpdatedBy, value);}
		}
		/// <summary>Gets or sets the RhaUpdatedOn field. </summary>
		/// <remarks>Mapped on  table field: "RAGenHazardRiskFactorAnswer"."RhaUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime RhaUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)RAGenHazardRiskFactorAnswerFieldIndex.RhaUpdatedOn, true); }
			set	{ SetValue((int)RAGenHazardRiskFactorAnswerFieldIndex.RhaUpdatedOn, value);}
		}
		/// <summary>Gets or sets the RhtId field. </summary>
		/// <remarks>Mapped on  table field: "RAGenHazardRiskFactorAnswer"."RhtId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RhtId
		{
			get { return (System.String)GetValue((int)RAGenHazardRiskFactorAnswerFieldIndex.RhtId, true); }
			set	{ SetValue((int)RAGenHazardRiskFactorAnswerFieldIndex.RhtId, value);}
		}
		/// <summary>Gets or sets the Rowguid field. </summary>
		/// <remarks>Mapped on  table field: "RAGenHazardRiskFactorAnswer"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)RAGenHazardRiskFactorAnswerFieldIndex.Rowguid, true); }
			set	{ SetValue((int)RAGenHazardRiskFactorAnswerFieldIndex.Rowguid, value);}
		}

		/// <summary>Gets or sets related entity of type 'RAGenHazardAnswerTypeEntity', using the relation 'RAGenHazardRiskFactorAnswer.RhtId - RAGenHazardAnswerType.RhtId (m:1)'</summary>
		[Browsable(false)]
		public virtual RAGenHazardAnswerTypeEntity RAGenHazardAnswerType
		{
			get { return _rAGenHazardAnswerType; }
			set { if(this.IsDeserializing) { SetupSyncRAGenHazardAnswerType(value);} else { SetSingleRelatedEntityNavigator(value, "RAGenHazardRiskFactorAnswers", "RAGenHazardAnswerType", _rAGenHazardAnswerType, true); }}
		}
		/// <summary>Gets or sets related entity of type 'RiskAssessmentGeneralHazardsEntity', using the relation 'RAGenHazardRiskFactorAnswer.RghId - RiskAssessmentGeneralHazards.RghId (m:1)'</summary>
		[Browsable(false)]
		public virtual RiskAssessmentGeneralHazardsEntity RiskAssessmentGeneralHazard
		{
			get { return _riskAssessmentGeneralHazard; }
			set { if(this.IsDeserializing) { SetupSyncRiskAssessmentGeneralHazard(value);} else { SetSingleRelatedEntityNavigator(value, "RAGenHazardRiskFactorAnswers", "RiskAssessmentGeneralHazard", _riskAssessmentGeneralHazard, true); }}
		}
		/// <summary>Gets or sets related entity of type 'RiskAssessmentRiskTypesEntity', using the relation 'RAGenHazardRiskFactorAnswer.RhaLikelihood - RiskAssessmentRiskTypes.RatId (m:1)'</summary>
		[Browsable(false)]
		public virtual RiskAssessmentRiskTypesEntity RiskAssessmentRiskType
		{
			get { return _riskAssessmentRiskType; }
			set { if(this.IsDeserializing) { SetupSyncRiskAssessmentRiskType(value);} else { SetSingleRelatedEntityNavigator(value, "RAGenHazardRiskFactorAnswers", "RiskAssessmentRiskType", _riskAssessmentRiskType, true); }}
		}
		/// <summary>Gets or sets related entity of type 'RiskAssessmentRiskTypesEntity', using the relation 'RAGenHazardRiskFactorAnswer.RhaRisk - RiskAssessmentRiskTypes.RatId (m:1)'</summary>
		[Browsable(false)]
		public virtual RiskAssessmentRiskTypesEntity RiskAssessmentRiskType1
		{
			get { return _riskAssessmentRiskType1; }
			set { if(this.IsDeserializing) { SetupSyncRiskAssessmentRiskType1(value);} else { SetSingleRelatedEntityNavigator(value, "RagenHazardRiskFactorAnswers1", "RiskAssessmentRiskType1", _riskAssessmentRiskType1, true); }}
		}
		/// <summary>Gets or sets related entity of type 'RiskAssessmentRiskTypesEntity', using the relation 'RAGenHazardRiskFactorAnswer.RhaSeverity - RiskAssessmentRiskTypes.RatId (m:1)'</summary>
		[Browsable(false)]
		public virtual RiskAssessmentRiskTypesEntity RiskAssessmentRiskType2
		{
			get { return _riskAssessmentRiskType2; }
			set { if(this.IsDeserializing) { SetupSyncRiskAssessmentRiskType2(value);} else { SetSingleRelatedEntityNavigator(value, "RagenHazardRiskFactorAnswers2", "RiskAssessmentRiskType2", _riskAssessmentRiskType2, true); }}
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
		
		/// <summary>Returns the LLBLGenProEntityTypeValue.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RAGenHazardRiskFactorAnswerEntity; } }
		
		
#region Included code

		/// <summary>Action à exécuter à l'initialisation</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Occurs when the validity of this entity changes</summary>
		public event EventHandler ValidationChanged;
		/// <summary>Gets or sets if this entity is valid with the validation rules defined for it</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (!_isValid.Equals(value))
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, new EventArgs());
				}
			}
		}

		/// <summary>Validates this entity</summary>
		/// <returns>True on success; in case of invalidations false</returns>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					this.OnPropertyChanged(rule.Key);
				}
			}

			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}


		private void SetAuditFields()
		{
			var userService = Microsoft.Practices.ServiceLocation
				.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy")) { if (userService.GetCurrentUser().UserId != null) { this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId; } }
					if (fieldName.EndsWith("CreatedOn")) { this.Fields[fieldName].CurrentValue = DateTime.Now; }
				}
				if (fieldName.EndsWith("UpdatedBy")) { if (userService.GetCurrentUser().UserId != null) { this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId; } }
				if (fieldName.EndsWith("UpdatedOn")) { this.Fields[fieldName].CurrentValue = DateTime.Now; }
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Allows handling actions to invoke before the save action of this entity (in current transaction)</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if(!ByPassAutoAuditing){SetAuditFields();}
			if (!ValidateThis())
			{
				var strBuilder = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var errorDetail in DataErrorInfoErrorsPerField)
					{
						strBuilder.Append(Environment.NewLine);
						strBuilder.Append(errorDetail.Value);
					}
				}
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine + strBuilder, this);
			}
			if (PrimaryKeyFields.Count == 1 && IsNew)
			{
				if (PrimaryKeyFields[0].DataType == typeof(string))
				{
					if (PrimaryKeyFields[0].CurrentValue == null)
					{
						var generator = Microsoft.Practices.ServiceLocation
							.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
						if (generator.IsEvraToStandardIdentifier(this))
						{
							var pk = generator.GeneratePrimaryKey(this);
							PrimaryKeyFields[0].CurrentValue = pk;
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

		public static class MemberNames
		{
			public static readonly string RAGenHazardAnswerType = "RAGenHazardAnswerType";
			public static readonly string RiskAssessmentGeneralHazard = "RiskAssessmentGeneralHazard";
			public static readonly string RiskAssessmentRiskType = "RiskAssessmentRiskType";
			public static readonly string RiskAssessmentRiskType1 = "RiskAssessmentRiskType1";
			public static readonly string RiskAssessmentRiskType2 = "RiskAssessmentRiskType2";
		}
	}
}
