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
	[System.Serializable]
	public class PPMRiskAssessmentEntity : CommonEntityBase
	{
		private EntityCollection<PPMRiskHazardEntity> _pPMRiskHazards;
		private PpmAttributeLookupEntity _ppmAttributeLookup;
		private RiskAssessmentActivityEntity _riskAssessmentActivity;
		private VesselEntity _vessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		private bool _isValid;


		static PPMRiskAssessmentEntity()
		{
			SetupCustomPropertyHashtables();
		}

		public PPMRiskAssessmentEntity() : base("PPMRiskAssessmentEntity")
		{
			InitClassEmpty(null, null);
		}

		public PPMRiskAssessmentEntity(IEntityFields2 fields) : base("PPMRiskAssessmentEntity")
		{
			InitClassEmpty(null, fields);
		}

		public PPMRiskAssessmentEntity(IValidator validator) : base("PPMRiskAssessmentEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		public PPMRiskAssessmentEntity(System.String rraId) : base("PPMRiskAssessmentEntity")
		{
			InitClassEmpty(null, null);
			RraId = rraId;
		}

		public PPMRiskAssessmentEntity(System.String rraId, IValidator validator) : base("PPMRiskAssessmentEntity")
		{
			InitClassEmpty(validator, null);
			RraId = rraId;
		}

		
#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
#endif
		protected PPMRiskAssessmentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_pPMRiskHazards = (EntityCollection<PPMRiskHazardEntity>)info.GetValue("_pPMRiskHazards", typeof(EntityCollection<PPMRiskHazardEntity>));
				_ppmAttributeLookup = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookup!=null)
				{
					_ppmAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_riskAssessmentActivity = (RiskAssessmentActivityEntity)info.GetValue("_riskAssessmentActivity", typeof(RiskAssessmentActivityEntity));
				if(_riskAssessmentActivity!=null)
				{
					_riskAssessmentActivity.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field value is set.</summary>
		/// <param name="fieldIndex">Index of the field which is set.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PPMRiskAssessmentFieldIndex)fieldIndex)
			{
				case PPMRiskAssessmentFieldIndex.MlaIdSource:
					DesetupSyncPpmAttributeLookup(true, false);
					break;
				case PPMRiskAssessmentFieldIndex.RagId:
					DesetupSyncRiskAssessmentActivity(true, false);
					break;
				case PPMRiskAssessmentFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property name specified is an empty string, all applicable properties are reset to the entity specified.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property which is actually a name of a field of the type @TypeName, holding the relation.
		/// Which property is set depends on the direction of the relation specified.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PpmAttributeLookup":
					PpmAttributeLookup = (PpmAttributeLookupEntity)entity;
					break;
				case "RiskAssessmentActivity":
					RiskAssessmentActivity = (RiskAssessmentActivityEntity)entity;
					break;
				case "Vessel":
					Vessel = (VesselEntity)entity;
					break;
				case "PPMRiskHazards":
					PPMRiskHazards.Add((PPMRiskHazardEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets a list of all Relation objects that represent a physical relation to a related Entity. </summary>
		/// <returns>RelationCollection of all relations required for the fieldname specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets a list of all Relation objects that represent a physical relation to a related Entity.</summary>
		/// <returns>RelationCollection of all relations required for the fieldname specified.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();

			switch(fieldName)
			{
				case "PpmAttributeLookup":
					toReturn.Add(PPMRiskAssessmentEntity.Relations.PpmAttributeLookupEntityUsingMlaIdSource);
					break;
				case "RiskAssessmentActivity":
					toReturn.Add(PPMRiskAssessmentEntity.Relations.RiskAssessmentActivityEntityUsingRagId);
					break;
				case "Vessel":
					toReturn.Add(PPMRiskAssessmentEntity.Relations.VesselEntityUsingVesId);
					break;
				case "PPMRiskHazards":
					toReturn.Add(PPMRiskAssessmentEntity.Relations.PPMRiskHazardEntityUsingRraId);
					break;
				default:
					break;
			}

			return toReturn;
		}

		/// <summary>Determines whether the specified property is one of the related entity properties which could be resolved using a 1:1 relation</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the specified fieldName is one of the related entity properties which could be resolved using a 1:1 relation</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			if(numberOfOneWayRelations == 0)
			{
				return base.CheckOneWayRelations(propertyName);
			}
			else
			{
				return true;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name specified is an empty string, all applicable properties are reset to the entity specified.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field of the related entity which is related to the field in this entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					SetupSyncPpmAttributeLookup(relatedEntity);
					break;
				case "RiskAssessmentActivity":
					SetupSyncRiskAssessmentActivity(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "PPMRiskHazards":
					PPMRiskHazards.Add((PPMRiskHazardEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity whichis related to this entity by a relation of which the name matches the extractor relatedEntityName. It will also check a relation of which the name matches the name of the Property specified in relatedEntityName.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity. In an OneToOne relation, if the entity is not yet fetched and only its PK fields are set, you can also pass a related entity with only its PK fields set.</param>
		/// <param name="fieldName">Name of the field in the related entity which is used in the relation of this entity to the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					DesetupSyncPpmAttributeLookup(false, true);
					break;
				case "RiskAssessmentActivity":
					DesetupSyncRiskAssessmentActivity(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "PPMRiskHazards":
					this.PerformRelatedEntityRemoval(PPMRiskHazards, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a collection of related entity objects that are related to this entity which have to be persisted BEFORE this entity. This means </summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a collection of related entity objects that are related to this entity which have to be persisted AFTER this entity.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, which are referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_ppmAttributeLookup!=null)
			{
				toReturn.Add(_ppmAttributeLookup);
			}
			if(_riskAssessmentActivity!=null)
			{
				toReturn.Add(_riskAssessmentActivity);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}

		/// <summary>Gets a collection of all the EntityCollections which have to be persisted recursively after this entity. Override for derived entity classes which have collections. </summary>
		/// <returns>Collection of EntityCollection objects which are referenced by this entity and depend on this entity which have to be persisted recursively</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(PPMRiskHazards);
			return toReturn;
		}
		

#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
#endif
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_pPMRiskHazards", ((_pPMRiskHazards!=null) && (_pPMRiskHazards.Count>0) && !this.MarkedForDeletion)?_pPMRiskHazards:null);
				info.AddValue("_ppmAttributeLookup", (!this.MarkedForDeletion?_ppmAttributeLookup:null));
				info.AddValue("_riskAssessmentActivity", (!this.MarkedForDeletion?_riskAssessmentActivity:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}

			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity, including those of its subtypes. Recursive</summary>
		/// <returns>Collection with IEntityRelation objects, which are all relations for this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PPMRiskAssessmentRelations().GetAllRelations();
		}

		/// <summary>Gets the relation information specified by the fieldname. Used by prefetch paths.</summary>
		/// <returns>Related data for fieldname, an empty bucket if the fieldname denotes a 1:1 relation and no entity is related or no relation was found for the fieldname specified.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPPMRiskHazards()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMRiskHazardFields.RraId, null, ComparisonOperator.Equal, this.RraId));
			
			return bucket;
		}

		/// <summary>Gets the relation information specified by the fieldname. Used by prefetch paths.</summary>
		/// <returns>Related data for fieldname, an empty bucket if the fieldname denotes a 1:1 relation and no entity is related or no relation was found for the fieldname specified.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdSource));
			
			return bucket;
		}

		/// <summary>Gets the relation information specified by the fieldname. Used by prefetch paths.</summary>
		/// <returns>Related data for fieldname, an empty bucket if the fieldname denotes a 1:1 relation and no entity is related or no relation was found for the fieldname specified.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentActivity()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RiskAssessmentActivityFields.RagId, null, ComparisonOperator.Equal, this.RagId));
			
			return bucket;
		}

		/// <summary>Gets the relation information specified by the fieldname. Used by prefetch paths.</summary>
		/// <returns>Related data for fieldname, an empty bucket if the fieldname denotes a 1:1 relation and no entity is related or no relation was found for the fieldname specified.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PPMRiskAssessmentEntityFactory));
		}


		/// <summary>Adds the member collections to queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_pPMRiskHazards);
		}
		
		/// <summary>Gets the member collections from queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_pPMRiskHazards = (EntityCollection<PPMRiskHazardEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity has m:n related entities already retrieved/set</summary>
		/// <returns>true if the entity contains already fetched m:n related entity data, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= _pPMRiskHazards != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member collections queues.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PPMRiskHazardEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMRiskHazardEntityFactory))) : null);
		}
		
		/// <summary>Opens a (dynamic) queue which contains all the related entity objects, already fetched, related to this entity.</summary>
		/// <returns>Queue with IEntity2 instances which are already fetched and are related to this entity.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("PpmAttributeLookup", _ppmAttributeLookup);
			toReturn.Add("RiskAssessmentActivity", _riskAssessmentActivity);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("PPMRiskHazards", _pPMRiskHazards);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary> Method which initializes all the custom property Hashtables with the appropriate values.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdSource", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RagId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RraCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RraCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RraDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RraId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RraInterval", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RraOriginator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RraRefNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RraSourceId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RraSystemAreaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RraUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RraUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RraUpdatedSite", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RraWorkActivityDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RraWorkActivityId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmAttributeLookup(bool signalRelatedEntity, bool resetFKFields )
		{
			base.PerformDesetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMRiskAssessmentRelations.PpmAttributeLookupEntityUsingMlaIdSourceStatic, true, signalRelatedEntity, "PPMRiskAssessments", resetFKFields, new int[] { (int)PPMRiskAssessmentFieldIndex.MlaIdSource } );		
			_ppmAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookup(IEntityCore relatedEntity)
		{
			if(_ppmAttributeLookup!=relatedEntity)
			{		
				DesetupSyncPpmAttributeLookup(true, true);
				_ppmAttributeLookup = (PpmAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMRiskAssessmentRelations.PpmAttributeLookupEntityUsingMlaIdSourceStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entity _ppmAttributeLookup</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnPpmAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}		

		/// <summary>Removes the sync logic for member _riskAssessmentActivity</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRiskAssessmentActivity(bool signalRelatedEntity, bool resetFKFields )
		{
			base.PerformDesetupSyncRelatedEntity( _riskAssessmentActivity, new PropertyChangedEventHandler( OnRiskAssessmentActivityPropertyChanged ), "RiskAssessmentActivity", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMRiskAssessmentRelations.RiskAssessmentActivityEntityUsingRagIdStatic, true, signalRelatedEntity, "PPMRiskAssessments", resetFKFields, new int[] { (int)PPMRiskAssessmentFieldIndex.RagId } );		
			_riskAssessmentActivity = null;
		}
		
		/// <summary>setups the sync logic for member _riskAssessmentActivity</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRiskAssessmentActivity(IEntityCore relatedEntity)
		{
			if(_riskAssessmentActivity!=relatedEntity)
			{		
				DesetupSyncRiskAssessmentActivity(true, true);
				_riskAssessmentActivity = (RiskAssessmentActivityEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _riskAssessmentActivity, new PropertyChangedEventHandler( OnRiskAssessmentActivityPropertyChanged ), "RiskAssessmentActivity", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMRiskAssessmentRelations.RiskAssessmentActivityEntityUsingRagIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entity _riskAssessmentActivity</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnRiskAssessmentActivityPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}		

		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields )
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMRiskAssessmentRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "PPMRiskAssessments", resetFKFields, new int[] { (int)PPMRiskAssessmentFieldIndex.VesId } );		
			_vessel = null;
		}
		
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMRiskAssessmentRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entity _vessel</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}		

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PPMRiskAssessmentEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
		
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>Relations object, used by the prefetch path logic. </summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PPMRiskAssessmentRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PPMRiskAssessmentRelations(); }
		}
		

		/// <summary>The custom properties for this entity type.</summary>
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a prefetch path element which can be used by a new query for retrieving related PPMRiskHazardEntity instances</summary>
		public static IPrefetchPathElement2 PrefetchPathPPMRiskHazards
		{
			get { return new PrefetchPathElement2(new EntityCollection<PPMRiskHazardEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMRiskHazardEntityFactory))), (IEntityRelation)GetRelationsForField("PPMRiskHazards")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMRiskAssessmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMRiskHazardEntity, 0, null, null, null, null, "PPMRiskHazards", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Returns a prefetch path element which can be used by a new query for retrieving related PpmAttributeLookupEntity instances</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMRiskAssessmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Returns a prefetch path element which can be used by a new query for retrieving related RiskAssessmentActivityEntity instances</summary>
		public static IPrefetchPathElement2 PrefetchPathRiskAssessmentActivity
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentActivityEntityFactory))), (IEntityRelation)GetRelationsForField("RiskAssessmentActivity")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMRiskAssessmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentActivityEntity, 0, null, null, null, null, "RiskAssessmentActivity", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Returns a prefetch path element which can be used by a new query for retrieving related VesselEntity instances</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMRiskAssessmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>The custom properties for this entity type.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PPMRiskAssessmentEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{ 
			get { return _fieldsCustomProperties;}
		}
	

		/// <summary>The custom properties for the fields of this entity type. The returned dictionary contains per fieldname (key) a dictionary with per custom property name (key) the value.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PPMRiskAssessmentEntity.FieldsCustomProperties;}
		}

		/// <summary>Gets or sets the MlaIdSource field. </summary>
		/// <remarks>Mapped on  table field: "PPM_RISK_ASSESSMENT"."MLA_ID_SOURCE".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MlaIdSource
		{
			get { return (System.String)GetValue((int)PPMRiskAssessmentFieldIndex.MlaIdSource, true); }
			set	{ SetValue((int)PPMRiskAssessmentFieldIndex.MlaIdSource, value); }
		}

		/// <summary>Gets or sets the RagId field. </summary>
		/// <remarks>Mapped on  table field: "PPM_RISK_ASSESSMENT"."RAG_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RagId
		{
			get { return (System.String)GetValue((int)PPMRiskAssessmentFieldIndex.RagId, true); }
			set	{ SetValue((int)PPMRiskAssessmentFieldIndex.RagId, value); }
		}

		/// <summary>Gets or sets the Rowguid field. </summary>
		/// <remarks>Mapped on  table field: "PPM_RISK_ASSESSMENT"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PPMRiskAssessmentFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PPMRiskAssessmentFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets or sets the RraCreatedBy field. </summary>
		/// <remarks>Mapped on  table field: "PPM_RISK_ASSESSMENT"."RRA_CREATED_BY".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RraCreatedBy
		{
			get { return (System.String)GetValue((int)PPMRiskAssessmentFieldIndex.RraCreatedBy, true); }
			set	{ SetValue((int)PPMRiskAssessmentFieldIndex.RraCreatedBy, value); }
		}

		/// <summary>Gets or sets the RraCreatedOn field. </summary>
		/// <remarks>Mapped on  table field: "PPM_RISK_ASSESSMENT"."RRA_CREATED_ON".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime RraCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PPMRiskAssessmentFieldIndex.RraCreatedOn, true); }
			set	{ SetValue((int)PPMRiskAssessmentFieldIndex.RraCreatedOn, value); }
		}

		/// <summary>Gets or sets the RraDeleted field. </summary>
		/// <remarks>Mapped on  table field: "PPM_RISK_ASSESSMENT"."RRA_DELETED".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean RraDeleted
		{
			get { return (System.Boolean)GetValue((int)PPMRiskAssessmentFieldIndex.RraDeleted, true); }
			set	{ SetValue((int)PPMRiskAssessmentFieldIndex.RraDeleted, value); }
		}

		/// <summary>Gets or sets the RraId field. </summary>
		/// <remarks>Mapped on  table field: "PPM_RISK_ASSESSMENT"."RRA_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String RraId
		{
			get { return (System.String)GetValue((int)PPMRiskAssessmentFieldIndex.RraId, true); }
			set	{ SetValue((int)PPMRiskAssessmentFieldIndex.RraId, value); }
		}

		/// <summary>Gets or sets the RraInterval field. </summary>
		/// <remarks>Mapped on  table field: "PPM_RISK_ASSESSMENT"."RRA_INTERVAL".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> RraInterval
		{
			get { return (Nullable<System.Int32>)GetValue((int)PPMRiskAssessmentFieldIndex.RraInterval, false); }
			set	{ SetValue((int)PPMRiskAssessmentFieldIndex.RraInterval, value); }
		}

		/// <summary>Gets or sets the RraOriginator field. </summary>
		/// <remarks>Mapped on  table field: "PPM_RISK_ASSESSMENT"."RRA_ORIGINATOR".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RraOriginator
		{
			get { return (System.String)GetValue((int)PPMRiskAssessmentFieldIndex.RraOriginator, true); }
			set	{ SetValue((int)PPMRiskAssessmentFieldIndex.RraOriginator, value); }
		}

		/// <summary>Gets or sets the RraRefNo field. </summary>
		/// <remarks>Mapped on  table field: "PPM_RISK_ASSESSMENT"."RRA_REF_NO".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> RraRefNo
		{
			get { return (Nullable<System.Int32>)GetValue((int)PPMRiskAssessmentFieldIndex.RraRefNo, false); }
			set	{ SetValue((int)PPMRiskAssessmentFieldIndex.RraRefNo, value); }
		}

		/// <summary>Gets or sets the RraSourceId field. </summary>
		/// <remarks>Mapped on  table field: "PPM_RISK_ASSESSMENT"."RRA_SOURCE_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RraSourceId
		{
			get { return (System.String)GetValue((int)PPMRiskAssessmentFieldIndex.RraSourceId, true); }
			set	{ SetValue((int)PPMRiskAssessmentFieldIndex.RraSourceId, value); }
		}

		/// <summary>Gets or sets the RraSystemAreaId field. </summary>
		/// <remarks>Mapped on  table field: "PPM_RISK_ASSESSMENT"."RRA_SYSTEM_AREA_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RraSystemAreaId
		{
			get { return (System.String)GetValue((int)PPMRiskAssessmentFieldIndex.RraSystemAreaId, true); }
			set	{ SetValue((int)PPMRiskAssessmentFieldIndex.RraSystemAreaId, value); }
		}

		/// <summary>Gets or sets the RraUpdatedBy field. </summary>
		/// <remarks>Mapped on  table field: "PPM_RISK_ASSESSMENT"."RRA_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RraUpdatedBy
		{
			get { return (System.String)GetValue((int)PPMRiskAssessmentFieldIndex.RraUpdatedBy, true); }
			set	{ SetValue((int)PPMRiskAssessmentFieldIndex.RraUpdatedBy, value); }
		}

		/// <summary>Gets or sets the RraUpdatedOn field. </summary>
		/// <remarks>Mapped on  table field: "PPM_RISK_ASSESSMENT"."RRA_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime RraUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PPMRiskAssessmentFieldIndex.RraUpdatedOn, true); }
			set	{ SetValue((int)PPMRiskAssessmentFieldIndex.RraUpdatedOn, value); }
		}

		/// <summary>Gets or sets the RraUpdatedSite field. </summary>
		/// <remarks>Mapped on  table field: "PPM_RISK_ASSESSMENT"."RRA_UPDATED_SITE".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RraUpdatedSite
		{
			get { return (System.String)GetValue((int)PPMRiskAssessmentFieldIndex.RraUpdatedSite, true); }
			set	{ SetValue((int)PPMRiskAssessmentFieldIndex.RraUpdatedSite, value); }
		}

		/// <summary>Gets or sets the RraWorkActivityDescription field. </summary>
		/// <remarks>Mapped on  table field: "PPM_RISK_ASSESSMENT"."RRA_WORK_ACTIVITY_DESCRIPTION".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RraWorkActivityDescription
		{
			get { return (System.String)GetValue((int)PPMRiskAssessmentFieldIndex.RraWorkActivityDescription, true); }
			set	{ SetValue((int)PPMRiskAssessmentFieldIndex.RraWorkActivityDescription, value); }
		}

		/// <summary>Gets or sets the RraWorkActivityId field. </summary>
		/// <remarks>Mapped on  table field: "PPM_RISK_ASSESSMENT"."RRA_WORK_ACTIVITY_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RraWorkActivityId
		{
			get { return (System.String)GetValue((int)PPMRiskAssessmentFieldIndex.RraWorkActivityId, true); }
			set	{ SetValue((int)PPMRiskAssessmentFieldIndex.RraWorkActivityId, value); }
		}

		/// <summary>Gets or sets the VesId field. </summary>
		/// <remarks>Mapped on  table field: "PPM_RISK_ASSESSMENT"."VES_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)PPMRiskAssessmentFieldIndex.VesId, true); }
			set	{ SetValue((int)PPMRiskAssessmentFieldIndex.VesId, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type PPMRiskHazardEntity which are related to this entity via a relation of type 1:n. If the EntityCollection had already been retrieved, the already retrieved collection is returned. </summary>
		[TypeContainedAttribute(typeof(PPMRiskHazardEntity))]
		public virtual EntityCollection<PPMRiskHazardEntity> PPMRiskHazards
		{
			get { return GetOrCreateEntityCollection<PPMRiskHazardEntity, PPMRiskHazardEntityFactory>("PPMRiskAssessment", true, false, ref _pPMRiskHazards); }
		}
		/// <summary>Gets a single related entity of type 'PpmAttributeLookupEntity' which is related to this entity via the relation 'FK_PPM_RISK_ASSESSMENT_PPM_ATTRIBUTE_LOOKUP'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup
		{
			get
			{
				return _ppmAttributeLookup;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncPpmAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PPMRiskAssessments", "PpmAttributeLookup", _ppmAttributeLookup, true);
				}
			}
		}
		/// <summary>Gets a single related entity of type 'RiskAssessmentActivityEntity' which is related to this entity via the relation 'FK_PPM_RISK_ASSESSMENT_RISK_ASSESSMENT_ACTIVITY'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual RiskAssessmentActivityEntity RiskAssessmentActivity
		{
			get
			{
				return _riskAssessmentActivity;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncRiskAssessmentActivity(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PPMRiskAssessments", "RiskAssessmentActivity", _riskAssessmentActivity, true);
				}
			}
		}
		/// <summary>Gets a single related entity of type 'VesselEntity' which is related to this entity via the relation 'FK_PPM_RISK_ASSESSMENT_VESSEL'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get
			{
				return _vessel;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PPMRiskAssessments", "Vessel", _vessel, true);
				}
			}
		}
	
		/// <summary>Returns a value indicating whether this entity is a subtype</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		
		/// <summary>Returns false as this entity is not a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		
		/// <summary>Gets the type of this entity, as a number</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMRiskAssessmentEntity; } }
		#endregion

		#region Included Code

		#region OnInitialized

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion

		#endregion

		#region DataErrorInfo

		/// <summary>Event for validation state changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Flag for determining whether the entity is valid</summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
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

		/// <summary>Runs the validation logic for all properties and returns true if all pass, otherwise false</summary>
		/// <returns>true if everything passed, otherwise false</returns>
		public bool ValidateThis()
		{
			// quickly go through the rules and see if they pass
			foreach (var cur in _validationRules)
			{
				var result = cur.Value.Invoke();
				if (!String.IsNullOrEmpty(result))
				{
					SetEntityFieldError(cur.Key, result, false);
					OnPropertyChanged(cur.Key);
				}
			}

			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		#endregion

		#region Audit Fields
    		
		private void SetAuditFields()
		{
			var currentUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
	            
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// Set 'created by' or 'Created by' always and 'created on'/'created at'  or 'Created on/at' type fields
				if (this.IsNew)
				{
					if ((fieldName.EndsWith("CreatedBy")))
					{
						if(currentUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				
				// Set 'updated by' or 'Updated by' always and 'updated on'/'updated at'  or 'Updated on/at' type fields
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if(currentUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}

			}
		}

		#endregion

		#region Saving
		
		/// <summary>Gets/sets whether the auto-auditing functions is active for an instance of the Entity</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Called when [before entity save]. Override this method to perform any actions before save occurs
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			if(!ValidateThis())
			{
				var message = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var fieldError in DataErrorInfoErrorsPerField)
					{
						message.Append(Environment.NewLine);
						message.Append(fieldError.Value);
					}
				}
		
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + message.ToString(), this);
			}

			// Attempt to set primary key value
			if(this.IsNew)
			{
				if(PrimaryKeyFields.Count == 1)
				{
					if(PrimaryKeyFields[0].DataType == typeof(string))
					{
						if(PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var newId = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newId;

							}
						}
					}
				}
			}
			
		}


		#endregion
		
		
		#region UIValidation
		
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion
		
		#region PropertyChanged

		#region Class Member Declarations

		/// <summary>Member names as string values, for databinding purposes</summary>
		public static class MemberNames
		{				
			/// <summary>Member name PpmAttributeLookup</summary>
			public static readonly string PpmAttributeLookup = "PpmAttributeLookup";				
			/// <summary>Member name RiskAssessmentActivity</summary>
			public static readonly string RiskAssessmentActivity = "RiskAssessmentActivity";				
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";				
			/// <summary>Member name PPMRiskHazards</summary>
			public static readonly string PPMRiskHazards = "PPMRiskHazards";			
		}
		#endregion

		#endregion

	}
}
