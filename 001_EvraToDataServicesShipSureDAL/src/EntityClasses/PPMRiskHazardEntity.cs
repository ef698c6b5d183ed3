using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Microsoft.Practices.ServiceLocation;
using System.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PPMRiskHazard'.<br/><br/></summary>
	[Serializable]
	public class PPMRiskHazardEntity : CommonEntityBase
	{
		private EntityCollection<PPMFurtherControlMeasureEntity> _pPMFurtherControlMeasures;
		private PpmAttributeLookupEntity _ppmAttributeLookup;
		private PPMRiskAssessmentEntity _pPMRiskAssessment;
		private RiskAssessmentActivityEntity _riskAssessmentActivity;
		private RiskAssessmentGeneralHazardsEntity _riskAssessmentGeneralHazard;
		private VesselEntity _vessel;
		/// <summary>
		/// Rules are keyed by field name and return an error message, or null or empty when the
		/// field is valid. This entity registers no rules, so only errors set from outside can fail
		/// validation.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static PPMRiskHazardEntity()
		{
			// The custom property maps are shared by all instances and filled once per type. Each
			// field has an empty map, so lookups by field name find an entry instead of failing.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="PPMRiskHazardEntity"/> class, empty</summary>
		public PPMRiskHazardEntity() : base("PPMRiskHazardEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="PPMRiskHazardEntity"/> class, using a factory to obtain the FieldsCollection object it has to use.</summary>
		/// <param name="fields">Fields object to use for this entity, containing all fields supported by this entity</param>
		public PPMRiskHazardEntity(IEntityFields2 fields) : base("PPMRiskHazardEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="PPMRiskHazardEntity"/> class using a IValidator object</summary>
		/// <param name="validator">Validator object for this entity</param>
		public PPMRiskHazardEntity(IValidator validator) : base("PPMRiskHazardEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="PPMRiskHazardEntity"/> class</summary>
		/// <param name="przId">PK value for PPMRiskHazard which data should be fetched into this PPMRiskHazard object</param>
		public PPMRiskHazardEntity(System.String przId) : base("PPMRiskHazardEntity")
		{
			InitClassEmpty(null, null);
			this.PrzId = przId;
		}

		/// <summary>Initializes a new instance of the <see cref="PPMRiskHazardEntity"/> class</summary>
		/// <param name="przId">PK value for PPMRiskHazard which data should be fetched into this PPMRiskHazard object</param>
		/// <param name="validator">The custom validator object for this PPMRiskHazardEntity</param>
		public PPMRiskHazardEntity(System.String przId, IValidator validator) : base("PPMRiskHazardEntity")
		{
			InitClassEmpty(validator, null);
			this.PrzId = przId;
		}

		/// <summary>Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PPMRiskHazardEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
			this._validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization the related entities are not read here but restored through
			// the member collection queues. This branch handles only the slower, full format.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{ 
				this._pPMFurtherControlMeasures = (EntityCollection<PPMFurtherControlMeasureEntity>)info.GetValue("_pPMFurtherControlMeasures", typeof(EntityCollection<PPMFurtherControlMeasureEntity>));
				_ppmAttributeLookup = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookup!=null)
				{
					// Reattaching AfterSave lets this entity react after a related entity is
					// saved, since event subscriptions do not survive serialization.
					_ppmAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_pPMRiskAssessment = (PPMRiskAssessmentEntity)info.GetValue("_pPMRiskAssessment", typeof(PPMRiskAssessmentEntity));
				if(_pPMRiskAssessment!=null)
				{
					_pPMRiskAssessment.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_riskAssessmentActivity = (RiskAssessmentActivityEntity)info.GetValue("_riskAssessmentActivity", typeof(RiskAssessmentActivityEntity));
				if(_riskAssessmentActivity!=null)
				{
					_riskAssessmentActivity.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_riskAssessmentGeneralHazard = (RiskAssessmentGeneralHazardsEntity)info.GetValue("_riskAssessmentGeneralHazard", typeof(RiskAssessmentGeneralHazardsEntity));
				if(_riskAssessmentGeneralHazard!=null)
				{
					_riskAssessmentGeneralHazard.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor2
				// __LLBLGENPRO_USER_CODE_REGION_END
				
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor3
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Performs the desync setup when a FK field value is set.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Assigning a foreign key value directly breaks the link to the matching navigator
			// object, so the navigator no longer points to a row the key disagrees with. The key
			// value itself is kept.
			switch((PPMRiskHazardFieldIndex)fieldIndex)
			{
				case PPMRiskHazardFieldIndex.MlaIdSource:
					// Arguments true, false: signal the related entity but leave the new key value
					// the caller just assigned.
					DesetupSyncPpmAttributeLookup(true, false);
					break;
				case PPMRiskHazardFieldIndex.RagId:
					DesetupSyncRiskAssessmentActivity(true, false);
					break;
				case PPMRiskHazardFieldIndex.RghId:
					DesetupSyncRiskAssessmentGeneralHazard(true, false);
					break;
				case PPMRiskHazardFieldIndex.RraId:
					DesetupSyncPPMRiskAssessment(true, false);
					break;
				case PPMRiskHazardFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the mappings are setup, it will also update the outgoing FK field mappings in this entity. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PpmAttributeLookup":
					PpmAttributeLookup = (PpmAttributeLookupEntity)entity;
					break;
				case "PPMRiskAssessment":
					PPMRiskAssessment = (PPMRiskAssessmentEntity)entity;
					break;
				case "RiskAssessmentActivity":
					RiskAssessmentActivity = (RiskAssessmentActivityEntity)entity;
					break;
				case "RiskAssessmentGeneralHazard":
					RiskAssessmentGeneralHazard = (RiskAssessmentGeneralHazardsEntity)entity;
					break;
				case "Vessel":
					Vessel = (VesselEntity)entity;
					break;
				case "PPMFurtherControlMeasures":
					// For the collection navigator, setting means adding one child; nothing is
					// replaced.
					this.PPMFurtherControlMeasures.Add((PPMFurtherControlMeasureEntity)entity);
					break;
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityProperty
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
					// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Gets the relations for field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relations for the field</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return PPMRiskHazardEntity.GetRelationsForField(fieldName);
		}
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdSource);
					break;
				case "PPMRiskAssessment":
					toReturn.Add(Relations.PPMRiskAssessmentEntityUsingRraId);
					break;
				case "RiskAssessmentActivity":
					toReturn.Add(Relations.RiskAssessmentActivityEntityUsingRagId);
					break;
				case "RiskAssessmentGeneralHazard":
					toReturn.Add(Relations.RiskAssessmentGeneralHazardsEntityUsingRghId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "PPMFurtherControlMeasures":
					toReturn.Add(Relations.PPMFurtherControlMeasureEntityUsingPrzId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it 
		/// will check if the entity has any one way relation.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>
		///   <br/>
		///   <b>True</b> if the relation is a one way relation, <b>false</b> otherwise
		/// </returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			// Null is mapped to the empty string so a null name checks the entity as a whole. This
			// entity declares no one-way relations, so the result always comes from the base.
			switch(propertyName != null ? propertyName : string.Empty)
			{
				case "":
					break;
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START CheckOneWayRelations
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}

			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}

		/// <summary>Sets the related entity property to the entity specified. If the mappings are setup, it will also update the outgoing FK field mappings in this entity. </summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field to set the related entity to.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					SetupSyncPpmAttributeLookup(relatedEntity);
					break;
				case "PPMRiskAssessment":
					SetupSyncPPMRiskAssessment(relatedEntity);
					break;
				case "RiskAssessmentActivity":
					SetupSyncRiskAssessmentActivity(relatedEntity);
					break;
				case "RiskAssessmentGeneralHazard":
					SetupSyncRiskAssessmentGeneralHazard(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "PPMFurtherControlMeasures":
					this.PPMFurtherControlMeasures.Add((PPMFurtherControlMeasureEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the mappings are setup, it will also update the outgoing FK field mappings in this entity. </summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field to set the related entity to.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to <c>true</c> it will signal the entity that it was unset</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					// Arguments false, true: the related side is already being unset, so it is not
					// signalled again, and the key field goes back to its default.
					DesetupSyncPpmAttributeLookup(false, true);
					break;
				case "PPMRiskAssessment":
					DesetupSyncPPMRiskAssessment(false, true);
					break;
				case "RiskAssessmentActivity":
					DesetupSyncRiskAssessmentActivity(false, true);
					break;
				case "RiskAssessmentGeneralHazard":
					DesetupSyncRiskAssessmentGeneralHazard(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "PPMFurtherControlMeasures":
					// The collection side removes the child from the list; the child's own key
					// handling follows the signal flag.
					this.PerformRelatedEntityRemoval(this.PPMFurtherControlMeasures, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Returns the list of Entities which depend on this entity, are sub-types of this entity or this entity has a PK/FK relation with and are currently related to this entity. </summary>
		/// <returns>List with all dependent entities related to this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Returns an empty list because no entity here depends on this one for its key values.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Returns the list of all Entities which depend on this entity, any of its subtype entities or entities which have a PK/FK relation with this entity.</summary>
		/// <returns>List with all dependent entities related to this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_ppmAttributeLookup!=null)
			{
				toReturn.Add(_ppmAttributeLookup);
			}
			if(_pPMRiskAssessment!=null)
			{
				toReturn.Add(_pPMRiskAssessment);
			}
			if(_riskAssessmentActivity!=null)
			{
				toReturn.Add(_riskAssessmentActivity);
			}
			if(_riskAssessmentGeneralHazard!=null)
			{
				toReturn.Add(_riskAssessmentGeneralHazard);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}

		/// <summary>Returns the list of all member entity collections, which are members of this entity and should have the IsDirty flag checked when Save() is executed</summary>
		/// <returns>List with all member entity collections of this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// The property getter is used, not the field, so the collection is created on demand
			// and always included in the dirty check.
			toReturn.Add(PPMFurtherControlMeasures);
			return toReturn;
		}

        /// <summary>Called by ISerializable.GetObjectData, the interface implementation for .NET serialization, this routine makes sure all fields are 
        /// iterated so they are serialized in a fast way by the optimized LLBLGen Pro serializer routines. It also adds all EntityRelations the entity has 
        /// to support on-demand related entity loading after deserialization. Base class function sets all members dirty which are mapped on fields not
        /// in the set of provided fields, so the entity returns dirty after deserialization for those fields if the value doesn't match the default value.</summary>
        /// <param name="info">Serialization info object as required by .NET's serialization implementation</param>
        /// <param name="context">.NET serialization context required by .NET's serialization implementation</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo

			// __LLBLGENPRO_USER_CODE_REGION_END
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection is written as null, and nothing related is written when the
				// entity is marked for deletion, so the deserialized copy carries no stale
				// relations.
				info.AddValue("_pPMFurtherControlMeasures", ((_pPMFurtherControlMeasures!=null) && (_pPMFurtherControlMeasures.Count>0) && !this.MarkedForDeletion?_pPMFurtherControlMeasures:null));
				info.AddValue("_ppmAttributeLookup", (!this.MarkedForDeletion?_ppmAttributeLookup:null));
				info.AddValue("_pPMRiskAssessment", (!this.MarkedForDeletion?_pPMRiskAssessment:null));
				info.AddValue("_riskAssessmentActivity", (!this.MarkedForDeletion?_riskAssessmentActivity:null));
				info.AddValue("_riskAssessmentGeneralHazard", (!this.MarkedForDeletion?_riskAssessmentGeneralHazard:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo1

				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// The base call must come last; it writes the field values after the related-entity
			// entries above.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all entity relations of which this entity is a source entity in (so the opposite of which this entity is a target)</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PPMRiskHazardRelations().GetAllRelations();
		}

		/// <summary>Creates the relation info for a (1:x) relation mapped by relation PPM_FurtherControlMeasure and NavigatorProperty PPMFurtherControlMeasures</summary>
		/// <returns>IRelationPredicateBucket with the relation information</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPPMFurtherControlMeasures()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate matches control measures by this entity's current PrzId. A new entity
			// with a null key therefore matches children whose PrzId is null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMFurtherControlMeasureFields.PrzId, null, ComparisonOperator.Equal, this.PrzId));
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoPPMFurtherControlMeasures
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}

		/// <summary>Creates the relation info for a (1:1) relation mapped by relation FK_PPM_RiskHazards_PpmAttributeLookup and NavigatorProperty PpmAttributeLookup</summary>
		/// <returns>IRelationPredicateBucket with the relation information</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Uses the current MlaIdSource value, so a null key compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdSource));
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoPpmAttributeLookup
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}

		/// <summary>Creates the relation info for a (1:1) relation mapped by relation FK_PPM_RiskHazards_PPMRiskAssessment and NavigatorProperty PPMRiskAssessment</summary>
		/// <returns>IRelationPredicateBucket with the relation information</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPPMRiskAssessment()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMRiskAssessmentFields.RraId, null, ComparisonOperator.Equal, this.RraId));
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoPPMRiskAssessment
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}

		/// <summary>Creates the relation info for a (1:1) relation mapped by relation FK_PPM_RiskHazards_RiskAssessmentActivity and NavigatorProperty RiskAssessmentActivity</summary>
		/// <returns>IRelationPredicateBucket with the relation information</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentActivity()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RiskAssessmentActivityFields.RagId, null, ComparisonOperator.Equal, this.RagId));
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoRiskAssessmentActivity
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}

		/// <summary>Creates the relation info for a (1:1) relation mapped by relation FK_PPM_RiskHazards_RiskAssessmentGeneralHazard and NavigatorProperty RiskAssessmentGeneralHazard</summary>
		/// <returns>IRelationPredicateBucket with the relation information</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentGeneralHazard()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RiskAssessmentGeneralHazardsFields.RghId, null, ComparisonOperator.Equal, this.RghId));
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoRiskAssessmentGeneralHazard
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}

		/// <summary>Creates the relation info for a (1:1) relation mapped by relation FK_PPM_RiskHazards_Vessel and NavigatorProperty Vessel</summary>
		/// <returns>IRelationPredicateBucket with the relation information</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoVessel
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}
	
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PPMRiskHazardEntityFactory));
		}

		/// <summary>Adds the member collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue, or
			// collections would land in the wrong field.
			collectionsQueue.Enqueue(this._pPMFurtherControlMeasures);
		}

		/// <summary>Gets from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_pPMFurtherControlMeasures = (EntityCollection<PPMFurtherControlMeasureEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether entity has populated any of its member collections.</summary>
		/// <returns>
		///   <br/>
		///   <b>True</b> if this entity has any of its member collections populated, otherwise <b>false</b>.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Only checks for a non-null collection. An empty but created collection still counts
			// as populated.
			toReturn |= (this._pPMFurtherControlMeasures != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// The required flag decides per slot whether an empty collection or null is queued,
			// keeping positions aligned with the serialized queue.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PPMFurtherControlMeasureEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMFurtherControlMeasureEntityFactory))) : null);
		}
		
		/// <summary>
		/// Gets a map of properties and their entities.
		/// </summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> properties = new Dictionary<string, object>();
			properties.Add("PpmAttributeLookup", _ppmAttributeLookup);
			properties.Add("PPMRiskAssessment", _pPMRiskAssessment);
			properties.Add("RiskAssessmentActivity", _riskAssessmentActivity);
			properties.Add("RiskAssessmentGeneralHazard", _riskAssessmentGeneralHazard);
			properties.Add("Vessel", _vessel);
			properties.Add("PPMFurtherControlMeasures", _pPMFurtherControlMeasures);
			return properties;
		}
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdSource", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrzActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrzConsequences", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrzControls", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrzCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrzCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrzDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrzDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrzId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrzInitialLikelihood", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrzInitialSeverity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrzIsAdditionalHazard", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrzLikelihood", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrzNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrzSeverity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrzSourceId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrzUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrzUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrzUpdatedSite", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RagId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RghId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RraId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary>Desynchronizes the related PpmAttributeLookup entity by setting the fkFields in this entity to the default value and optionally the related entity as well</summary>
		/// <param name="signalRelatedEntity">if set to <c>true</c> the related entity is for synchronization, otherwise only this entity is synchronized.</param>
		/// <param name="resetFKFields">if set to <c>true</c> resets the fk fields to their default values</param>
		private void DesetupSyncPpmAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// The key field index passed here tells the base which field to reset when
			// resetFKFields is true. The member is cleared after the base call, because that call
			// still needs the old instance.
			base.PerformDesetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", StaticPPMRiskHazardRelations.PpmAttributeLookupEntityUsingMlaIdSourceStatic, true, signalRelatedEntity, "PPMRiskHazards", resetFKFields, new int[] { (int)PPMRiskHazardFieldIndex.MlaIdSource } );		
			_ppmAttributeLookup = null;
		}

		/// <summary> setups the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookup(IEntityCore relatedEntity)
		{
			// Comparing by reference avoids a desync and resync when the same instance is assigned
			// again.
			if(_ppmAttributeLookup!=relatedEntity)
			{		
				// The old entity is released first, with its key reset, so the new one does not
				// see stale values or a leftover change handler.
				DesetupSyncPpmAttributeLookup(true, true);
				_ppmAttributeLookup = (PpmAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", StaticPPMRiskHazardRelations.PpmAttributeLookupEntityUsingMlaIdSourceStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which have to be handled specifically by this class.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		/// <remarks>Being a readonly property, changes to this property's value are not handled.</remarks>
		private void OnPpmAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No properties are handled specially, but the handler must exist because the sync
			// calls register and unregister it by delegate.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desynchronizes the related PPMRiskAssessment entity by setting the fkFields in this entity to the default value and optionally the related entity as well</summary>
		/// <param name="signalRelatedEntity">if set to <c>true</c> the related entity is for synchronization, otherwise only this entity is synchronized.</param>
		/// <param name="resetFKFields">if set to <c>true</c> resets the fk fields to their default values</param>
		private void DesetupSyncPPMRiskAssessment(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _pPMRiskAssessment, new PropertyChangedEventHandler( OnPPMRiskAssessmentPropertyChanged ), "PPMRiskAssessment", StaticPPMRiskHazardRelations.PPMRiskAssessmentEntityUsingRraIdStatic, true, signalRelatedEntity, "PPMRiskHazards", resetFKFields, new int[] { (int)PPMRiskHazardFieldIndex.RraId } );		
			_pPMRiskAssessment = null;
		}

		/// <summary> setups the sync logic for member _pPMRiskAssessment</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPPMRiskAssessment(IEntityCore relatedEntity)
		{
			if(_pPMRiskAssessment!=relatedEntity)
			{		
				DesetupSyncPPMRiskAssessment(true, true);
				_pPMRiskAssessment = (PPMRiskAssessmentEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _pPMRiskAssessment, new PropertyChangedEventHandler( OnPPMRiskAssessmentPropertyChanged ), "PPMRiskAssessment", StaticPPMRiskHazardRelations.PPMRiskAssessmentEntityUsingRraIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which have to be handled specifically by this class.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		/// <remarks>Being a readonly property, changes to this property's value are not handled.</remarks>
		private void OnPPMRiskAssessmentPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desynchronizes the related RiskAssessmentActivity entity by setting the fkFields in this entity to the default value and optionally the related entity as well</summary>
		/// <param name="signalRelatedEntity">if set to <c>true</c> the related entity is for synchronization, otherwise only this entity is synchronized.</param>
		/// <param name="resetFKFields">if set to <c>true</c> resets the fk fields to their default values</param>
		private void DesetupSyncRiskAssessmentActivity(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _riskAssessmentActivity, new PropertyChangedEventHandler( OnRiskAssessmentActivityPropertyChanged ), "RiskAssessmentActivity", StaticPPMRiskHazardRelations.RiskAssessmentActivityEntityUsingRagIdStatic, true, signalRelatedEntity, "PPMRiskHazards", resetFKFields, new int[] { (int)PPMRiskHazardFieldIndex.RagId } );		
			_riskAssessmentActivity = null;
		}

		/// <summary> setups the sync logic for member _riskAssessmentActivity</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRiskAssessmentActivity(IEntityCore relatedEntity)
		{
			if(_riskAssessmentActivity!=relatedEntity)
			{		
				DesetupSyncRiskAssessmentActivity(true, true);
				_riskAssessmentActivity = (RiskAssessmentActivityEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _riskAssessmentActivity, new PropertyChangedEventHandler( OnRiskAssessmentActivityPropertyChanged ), "RiskAssessmentActivity", StaticPPMRiskHazardRelations.RiskAssessmentActivityEntityUsingRagIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which have to be handled specifically by this class.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		/// <remarks>Being a readonly property, changes to this property's value are not handled.</remarks>
		private void OnRiskAssessmentActivityPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desynchronizes the related RiskAssessmentGeneralHazard entity by setting the fkFields in this entity to the default value and optionally the related entity as well</summary>
		/// <param name="signalRelatedEntity">if set to <c>true</c> the related entity is for synchronization, otherwise only this entity is synchronized.</param>
		/// <param name="resetFKFields">if set to <c>true</c> resets the fk fields to their default values</param>
		private void DesetupSyncRiskAssessmentGeneralHazard(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _riskAssessmentGeneralHazard, new PropertyChangedEventHandler( OnRiskAssessmentGeneralHazardPropertyChanged ), "RiskAssessmentGeneralHazard", StaticPPMRiskHazardRelations.RiskAssessmentGeneralHazardsEntityUsingRghIdStatic, true, signalRelatedEntity, "PPMRiskHazards", resetFKFields, new int[] { (int)PPMRiskHazardFieldIndex.RghId } );		
			_riskAssessmentGeneralHazard = null;
		}

		/// <summary> setups the sync logic for member _riskAssessmentGeneralHazard</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRiskAssessmentGeneralHazard(IEntityCore relatedEntity)
		{
			if(_riskAssessmentGeneralHazard!=relatedEntity)
			{		
				DesetupSyncRiskAssessmentGeneralHazard(true, true);
				_riskAssessmentGeneralHazard = (RiskAssessmentGeneralHazardsEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _riskAssessmentGeneralHazard, new PropertyChangedEventHandler( OnRiskAssessmentGeneralHazardPropertyChanged ), "RiskAssessmentGeneralHazard", StaticPPMRiskHazardRelations.RiskAssessmentGeneralHazardsEntityUsingRghIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which have to be handled specifically by this class.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		/// <remarks>Being a readonly property, changes to this property's value are not handled.</remarks>
		private void OnRiskAssessmentGeneralHazardPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desynchronizes the related Vessel entity by setting the fkFields in this entity to the default value and optionally the related entity as well</summary>
		/// <param name="signalRelatedEntity">if set to <c>true</c> the related entity is for synchronization, otherwise only this entity is synchronized.</param>
		/// <param name="resetFKFields">if set to <c>true</c> resets the fk fields to their default values</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticPPMRiskHazardRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "PPMRiskHazards", resetFKFields, new int[] { (int)PPMRiskHazardFieldIndex.VesId } );		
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
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticPPMRiskHazardRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which have to be handled specifically by this class.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		/// <remarks>Being a readonly property, changes to this property's value are not handled.</remarks>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Used to validate this instance.</summary>
		/// <returns>
		///   <br/>
		///   <b>True</b> if entity is valid, otherwise <b>false</b></returns>
		public bool ValidateThis()
		{
			// Rules only add errors and never clear them. Errors already set on a field, for
			// example through SetRelatedEntityFieldError, still count toward the result below.
			foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				var result = rule.Value();
				// A rule that returns null or an empty string passes. Any other text becomes that
				// field's error message.
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity counts every recorded field error, not just those from the rules run here.
			// A null or empty error map means valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

        /// <summary>
        /// Inits the related members.
        /// </summary>
        /// <param name="validator">The validator.</param>
        /// <param name="fields">The fields.</param>
        private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object takes precedence. Only when none is given is a new default
			// set created.
			this.Fields = fields ?? CreateFields();
			// A null validator is allowed and leaves the entity without custom validation.
			base.Validator = validator;
            InitClassMembers();


            OnInitialized();
		}


		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static PPMRiskHazardRelations Relations 
		{
			// A new relations object is returned on every call, so holding on to one instance is
			// not required.
			get	{ return new PPMRiskHazardRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns the 1:n related PPMFurtherControlMeasureEntity objects, using the relation PPM_FurtherControlMeasure</summary>
		public static IPrefetchPathElement2 PrefetchPathPPMFurtherControlMeasures
		{
			// Indexing [0] assumes GetRelationsForField returns exactly one relation for this
			// name. An unknown name gives an empty collection and fails here.
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<PPMFurtherControlMeasureEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMFurtherControlMeasureEntityFactory)))), (IEntityRelation)GetRelationsForField("PPMFurtherControlMeasures")[0], (int)ShipSure.DAL.EntityType.PPMRiskHazardEntity, (int)ShipSure.DAL.EntityType.PPMFurtherControlMeasureEntity, 0, null, null, null, null, "PPMFurtherControlMeasures", RelationType.OneToMany); }
		}

		/// <summary>Returns the 1:1 related PpmAttributeLookupEntity object, using the relation FK_PPM_RiskHazards_PpmAttributeLookup</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory)))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup")[0], (int)ShipSure.DAL.EntityType.PPMRiskHazardEntity, (int)ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup", RelationType.OneToOne); }
		}

		/// <summary>Returns the 1:1 related PPMRiskAssessmentEntity object, using the relation FK_PPM_RiskHazards_PPMRiskAssessment</summary>
		public static IPrefetchPathElement2 PrefetchPathPPMRiskAssessment
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PPMRiskAssessmentEntityFactory)))), (IEntityRelation)GetRelationsForField("PPMRiskAssessment")[0], (int)ShipSure.DAL.EntityType.PPMRiskHazardEntity, (int)ShipSure.DAL.EntityType.PPMRiskAssessmentEntity, 0, null, null, null, null, "PPMRiskAssessment", RelationType.OneToOne); }
		}

		/// <summary>Returns the 1:1 related RiskAssessmentActivityEntity object, using the relation FK_PPM_RiskHazards_RiskAssessmentActivity</summary>
		public static IPrefetchPathElement2 PrefetchPathRiskAssessmentActivity
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentActivityEntityFactory)))), (IEntityRelation)GetRelationsForField("RiskAssessmentActivity")[0], (int)ShipSure.DAL.EntityType.PPMRiskHazardEntity, (int)ShipSure.DAL.EntityType.RiskAssessmentActivityEntity, 0, null, null, null, null, "RiskAssessmentActivity", RelationType.OneToOne); }
		}

		/// <summary>Returns the 1:1 related RiskAssessmentGeneralHazardsEntity object, using the relation FK_PPM_RiskHazards_RiskAssessmentGeneralHazard</summary>
		public static IPrefetchPathElement2 PrefetchPathRiskAssessmentGeneralHazard
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentGeneralHazardsEntityFactory)))), (IEntityRelation)GetRelationsForField("RiskAssessmentGeneralHazard")[0], (int)ShipSure.DAL.EntityType.PPMRiskHazardEntity, (int)ShipSure.DAL.EntityType.RiskAssessmentGeneralHazardsEntity, 0, null, null, null, null, "RiskAssessmentGeneralHazard", RelationType.OneToOne); }
		}

		/// <summary>Returns the 1:1 related VesselEntity object, using the relation FK_PPM_RiskHazards_Vessel</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory)))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)ShipSure.DAL.EntityType.PPMRiskHazardEntity, (int)ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", RelationType.OneToOne); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Mainly used by the DataBinding Provider</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields of this entity type</summary>
		/// <remarks>Mainly used by the DataBinding Provider</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields of this entity type</summary>
		/// <remarks>Mainly used by the DataBinding Provider</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The MlaIDSource property of the Entity PPMRiskHazard<br/><br/></summary>
		public virtual System.String MlaIdSource
		{
			get { return (System.String)GetValue((int)PPMRiskHazardFieldIndex.MlaIdSource, true); }
			set { SetValue((int)PPMRiskHazardFieldIndex.MlaIdSource, value); }
		}

		/// <summary>The PrzActive property of the Entity PPMRiskHazard<br/><br/></summary>
		public virtual System.Boolean PrzActive
		{
			get { return (System.Boolean)GetValue((int)PPMRiskHazardFieldIndex.PrzActive, true); }
			set { SetValue((int)PPMRiskHazardFieldIndex.PrzActive, value); }
		}

		/// <summary>The PrzConsequences property of the Entity PPMRiskHazard<br/><br/></summary>
		public virtual System.String PrzConsequences
		{
			get { return (System.String)GetValue((int)PPMRiskHazardFieldIndex.PrzConsequences, true); }
			set { SetValue((int)PPMRiskHazardFieldIndex.PrzConsequences, value); }
		}

		/// <summary>The PrzControls property of the Entity PPMRiskHazard<br/><br/></summary>
		public virtual System.String PrzControls
		{
			get { return (System.String)GetValue((int)PPMRiskHazardFieldIndex.PrzControls, true); }
			set { SetValue((int)PPMRiskHazardFieldIndex.PrzControls, value); }
		}

		/// <summary>The PrzCreatedBy property of the Entity PPMRiskHazard<br/><br/></summary>
		public virtual System.String PrzCreatedBy
		{
			get { return (System.String)GetValue((int)PPMRiskHazardFieldIndex.PrzCreatedBy, true); }
			set { SetValue((int)PPMRiskHazardFieldIndex.PrzCreatedBy, value); }
		}

		/// <summary>The PrzCreatedOn property of the Entity PPMRiskHazard<br/><br/></summary>
		public virtual System.DateTime PrzCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PPMRiskHazardFieldIndex.PrzCreatedOn, true); }
			set { SetValue((int)PPMRiskHazardFieldIndex.PrzCreatedOn, value); }
		}

		/// <summary>The PrzDeleted property of the Entity PPMRiskHazard<br/><br/></summary>
		public virtual System.Boolean PrzDeleted
		{
			get { return (System.Boolean)GetValue((int)PPMRiskHazardFieldIndex.PrzDeleted, true); }
			set { SetValue((int)PPMRiskHazardFieldIndex.PrzDeleted, value); }
		}

		/// <summary>The PrzDescription property of the Entity PPMRiskHazard<br/><br/></summary>
		public virtual System.String PrzDescription
		{
			get { return (System.String)GetValue((int)PPMRiskHazardFieldIndex.PrzDescription, true); }
			set { SetValue((int)PPMRiskHazardFieldIndex.PrzDescription, value); }
		}

		/// <summary>The PrzId property of the Entity PPMRiskHazard<br/><br/></summary>
		public virtual System.String PrzId
		{
			get { return (System.String)GetValue((int)PPMRiskHazardFieldIndex.PrzId, true); }
			set { SetValue((int)PPMRiskHazardFieldIndex.PrzId, value); }
		}

		/// <summary>The PrzInitialLikelihood property of the Entity PPMRiskHazard<br/><br/></summary>
		public virtual System.String PrzInitialLikelihood
		{
			get { return (System.String)GetValue((int)PPMRiskHazardFieldIndex.PrzInitialLikelihood, true); }
			set { SetValue((int)PPMRiskHazardFieldIndex.PrzInitialLikelihood, value); }
		}

		/// <summary>The PrzInitialSeverity property of the Entity PPMRiskHazard<br/><br/></summary>
		public virtual System.String PrzInitialSeverity
		{
			get { return (System.String)GetValue((int)PPMRiskHazardFieldIndex.PrzInitialSeverity, true); }
			set { SetValue((int)PPMRiskHazardFieldIndex.PrzInitialSeverity, value); }
		}

		/// <summary>The PrzIsAdditionalHazard property of the Entity PPMRiskHazard<br/><br/></summary>
		public virtual System.Boolean PrzIsAdditionalHazard
		{
			get { return (System.Boolean)GetValue((int)PPMRiskHazardFieldIndex.PrzIsAdditionalHazard, true); }
			set { SetValue((int)PPMRiskHazardFieldIndex.PrzIsAdditionalHazard, value); }
		}

		/// <summary>The PrzLikelihood property of the Entity PPMRiskHazard<br/><br/></summary>
		public virtual System.String PrzLikelihood
		{
			get { return (System.String)GetValue((int)PPMRiskHazardFieldIndex.PrzLikelihood, true); }
			set { SetValue((int)PPMRiskHazardFieldIndex.PrzLikelihood, value); }
		}

		/// <summary>The PrzNo property of the Entity PPMRiskHazard<br/><br/></summary>
		public virtual System.Int32 PrzNo
		{
			get { return (System.Int32)GetValue((int)PPMRiskHazardFieldIndex.PrzNo, true); }
			set { SetValue((int)PPMRiskHazardFieldIndex.PrzNo, value); }
		}

		/// <summary>The PrzSeverity property of the Entity PPMRiskHazard<br/><br/></summary>
		public virtual System.String PrzSeverity
		{
			get { return (System.String)GetValue((int)PPMRiskHazardFieldIndex.PrzSeverity, true); }
			set { SetValue((int)PPMRiskHazardFieldIndex.PrzSeverity, value); }
		}

		/// <summary>The PrzSourceId property of the Entity PPMRiskHazard<br/><br/></summary>
		public virtual System.String PrzSourceId
		{
			get { return (System.String)GetValue((int)PPMRiskHazardFieldIndex.PrzSourceId, true); }
			set { SetValue((int)PPMRiskHazardFieldIndex.PrzSourceId, value); }
		}

		/// <summary>The PrzUpdatedBy property of the Entity PPMRiskHazard<br/><br/></summary>
		public virtual System.String PrzUpdatedBy
		{
			get { return (System.String)GetValue((int)PPMRiskHazardFieldIndex.PrzUpdatedBy, true); }
			set { SetValue((int)PPMRiskHazardFieldIndex.PrzUpdatedBy, value); }
		}

		/// <summary>The PrzUpdatedOn property of the Entity PPMRiskHazard<br/><br/></summary>
		public virtual System.DateTime PrzUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PPMRiskHazardFieldIndex.PrzUpdatedOn, true); }
			set { SetValue((int)PPMRiskHazardFieldIndex.PrzUpdatedOn, value); }
		}

		/// <summary>The PrzUpdatedSite property of the Entity PPMRiskHazard<br/><br/></summary>
		public virtual System.String PrzUpdatedSite
		{
			get { return (System.String)GetValue((int)PPMRiskHazardFieldIndex.PrzUpdatedSite, true); }
			set { SetValue((int)PPMRiskHazardFieldIndex.PrzUpdatedSite, value); }
		}

		/// <summary>The RagId property of the Entity PPMRiskHazard<br/><br/></summary>
		public virtual System.String RagId
		{
			get { return (System.String)GetValue((int)PPMRiskHazardFieldIndex.RagId, true); }
			set { SetValue((int)PPMRiskHazardFieldIndex.RagId, value); }
		}

		/// <summary>The RghId property of the Entity PPMRiskHazard<br/><br/></summary>
		public virtual System.String RghId
		{
			get { return (System.String)GetValue((int)PPMRiskHazardFieldIndex.RghId, true); }
			set { SetValue((int)PPMRiskHazardFieldIndex.RghId, value); }
		}

		/// <summary>The Rowguid property of the Entity PPMRiskHazard<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PPMRiskHazardFieldIndex.Rowguid, true); }
			set { SetValue((int)PPMRiskHazardFieldIndex.Rowguid, value); }
		}

		/// <summary>The RraId property of the Entity PPMRiskHazard<br/><br/></summary>
		public virtual System.String RraId
		{
			get { return (System.String)GetValue((int)PPMRiskHazardFieldIndex.RraId, true); }
			set { SetValue((int)PPMRiskHazardFieldIndex.RraId, value); }
		}

		/// <summary>The VesId property of the Entity PPMRiskHazard<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)PPMRiskHazardFieldIndex.VesId, true); }
			set { SetValue((int)PPMRiskHazardFieldIndex.VesId, value); }
		}

		/// <summary>Gets / sets related entity of type 'PPMFurtherControlMeasureEntity' which has to be handled as a collection. IMPORTANT: as this property represents a collection, you can't set this property to a new value using code, e.g.: Yourentity.RelatedEntityFieldName = newEntityValue. If you want to alter the set of related entities of type PPMFurtherControlMeasureEntity you have to work on the instance returned by the property. <br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PPMFurtherControlMeasureEntity))]
		public virtual EntityCollection<PPMFurtherControlMeasureEntity> PPMFurtherControlMeasures
		{
			// The collection is created on first access. This getter never returns null, while the
			// backing field can be null.
			get	{ return GetOrCreateEntityCollection<PPMFurtherControlMeasureEntity, PPMFurtherControlMeasureEntityFactory>("PPMRiskHazard", true, false, ref _pPMFurtherControlMeasures); }
		}

		/// <summary>Gets / sets related entity of type 'PpmAttributeLookupEntity' which has to be handled as a 1:1 relation. This is a one-on-one relation Setting this property to null will not be persisted to the database. If you want to change the relations between the objects, please use the relation object (<see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelation"/> objects) in the <see cref="RelationClasses"/>-namespace (exposed by EntityRelations)<br/><br/></summary>
		/// <remarks>Setting this property will set the PK fields of this side of the relation to the values of the PK fields in the related entity.</remarks>
		[Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup
		{
			get { return _ppmAttributeLookup; }
			set
			{
				// During deserialization the related-entity bookkeeping is skipped and the link is
				// wired directly, because the other side may not be fully restored yet.
				if(this.IsDeserializing)
				{
					SetupSyncPpmAttributeLookup(value);
				}
				else
				{
					// Normal assignments go through the base navigator, which updates the key
					// field and the back reference on the related entity.
					base.SetSingleRelatedEntityNavigator(value, "PPMRiskHazards", "PpmAttributeLookup", _ppmAttributeLookup, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PPMRiskAssessmentEntity' which has to be handled as a 1:1 relation. This is a one-on-one relation Setting this property to null will not be persisted to the database. If you want to change the relations between the objects, please use the relation object (<see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelation"/> objects) in the <see cref="RelationClasses"/>-namespace (exposed by EntityRelations)<br/><br/></summary>
		/// <remarks>Setting this property will set the PK fields of this side of the relation to the values of the PK fields in the related entity.</remarks>
		[Browsable(false)]
		public virtual PPMRiskAssessmentEntity PPMRiskAssessment
		{
			get { return _pPMRiskAssessment; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPPMRiskAssessment(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "PPMRiskHazards", "PPMRiskAssessment", _pPMRiskAssessment, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'RiskAssessmentActivityEntity' which has to be handled as a 1:1 relation. This is a one-on-one relation Setting this property to null will not be persisted to the database. If you want to change the relations between the objects, please use the relation object (<see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelation"/> objects) in the <see cref="RelationClasses"/>-namespace (exposed by EntityRelations)<br/><br/></summary>
		/// <remarks>Setting this property will set the PK fields of this side of the relation to the values of the PK fields in the related entity.</remarks>
		[Browsable(false)]
		public virtual RiskAssessmentActivityEntity RiskAssessmentActivity
		{
			get { return _riskAssessmentActivity; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncRiskAssessmentActivity(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "PPMRiskHazards", "RiskAssessmentActivity", _riskAssessmentActivity, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'RiskAssessmentGeneralHazardsEntity' which has to be handled as a 1:1 relation. This is a one-on-one relation Setting this property to null will not be persisted to the database. If you want to change the relations between the objects, please use the relation object (<see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelation"/> objects) in the <see cref="RelationClasses"/>-namespace (exposed by EntityRelations)<br/><br/></summary>
		/// <remarks>Setting this property will set the PK fields of this side of the relation to the values of the PK fields in the related entity.</remarks>
		[Browsable(false)]
		public virtual RiskAssessmentGeneralHazardsEntity RiskAssessmentGeneralHazard
		{
			get { return _riskAssessmentGeneralHazard; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncRiskAssessmentGeneralHazard(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "PPMRiskHazards", "RiskAssessmentGeneralHazard", _riskAssessmentGeneralHazard, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be handled as a 1:1 relation. This is a one-on-one relation Setting this property to null will not be persisted to the database. If you want to change the relations between the objects, please use the relation object (<see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelation"/> objects) in the <see cref="RelationClasses"/>-namespace (exposed by EntityRelations)<br/><br/></summary>
		/// <remarks>Setting this property will set the PK fields of this side of the relation to the values of the PK fields in the related entity.</remarks>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "PPMRiskHazards", "Vessel", _vessel, true);
				}
			}
		}

		/// <summary>Returns true if this entity is in an inheritance hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}


		/// <summary>Returns true if this entity is a subType of another entity.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>The EntityType enum value of this entity</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)ShipSure.DAL.EntityType.PPMRiskHazardEntity; }
		}

		/// <summary>Called when the entity is initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
        /// Raised when the validation status of this entity changes.
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// Gets or sets whether the entity is valid or not.
        /// </summary>
        public bool IsValidEntity
        {
            get => _isValid;
            set
            {
                // The event is raised only on an actual change, so repeated validations with the
                // same outcome stay silent.
                if (_isValid != value)
                {
                    _isValid = value;
                    ValidationChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Sets auditing related fields.
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved on every save through the global service locator, so a
            // locator with no registration makes the save fail here.
            var currentUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
            // Fields are matched by name suffix, so any field whose name ends in CreatedBy,
            // CreatedOn, UpdatedBy or UpdatedOn is stamped, whatever its prefix.
            foreach (var fn in Fields.GetFieldNames())
            {
                // Created fields are stamped only on insert, so an update never overwrites the
                // original creator or creation time.
                if (this.IsNew)
                {
                    if (fn.EndsWith("CreatedBy"))
                    {
                        // When the current user has no id, the by-fields keep their existing value
                        // instead of being set to null, while the on-fields are still stamped.
                        if (currentUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[fn].CurrentValue = currentUserService.GetCurrentUser().UserId;
                        }
						
                    }

                    if (fn.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time. The created and updated times of one
                        // insert are read separately and can differ slightly.
                        Fields[fn].CurrentValue = DateTime.Now;
                    }
                }

                if (fn.EndsWith("UpdatedBy"))
                {
                    if (currentUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[fn].CurrentValue = currentUserService.GetCurrentUser().UserId;
                    }					
                }

                if (fn.EndsWith("UpdatedOn"))
                {
                    Fields[fn].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Gets or sets if the auditing service should skip this entity.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// The code to execute right before save.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // When bypassed, the created and updated fields keep whatever the caller set,
            // including an unset value on a new entity.
            if (ByPassAutoAuditing == false)
            {
                SetAuditFields();
            }

            // Validation runs after the audit stamp, so rules that read the created or updated
            // fields see the values about to be written.
            if (!ValidateThis())
            {
                var sb = new System.Text.StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var err in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(err.Value);
                    }
                }

                // Throwing here aborts the save before key generation runs, so an invalid new
                // entity never consumes a generated identifier.
                throw new ORMEntityValidationException(
                    $"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{sb.ToString()}",
                    this);
            }

            // A key is generated only for a new entity with exactly one primary key field of type
            // string whose value is still null. A composite key, a non-string key or a key the
            // caller already set is left untouched.
            if (this.IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(String))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity follows the standard
                            // identifier scheme; when it does not, the key stays null and the save
                            // goes ahead without one.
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

        /// <summary>
        /// Sets the error on a member entity field.
        /// </summary>
        /// <param name="fieldname">Name of the field.</param>
        /// <param name="result">The result.</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // This lets outside code flag an error on this entity. The error then blocks the next
            // save through ValidateThis.
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);

        }

        /// <summary> Contains names of all the navigators</summary>
	    public static class MemberNames
	    {
		    ///<summary>Member name PpmAttributeLookup</summary>
		    public static readonly string PpmAttributeLookup = "PpmAttributeLookup";

		    ///<summary>Member name PPMRiskAssessment</summary>
		    public static readonly string PPMRiskAssessment = "PPMRiskAssessment";

		    ///<summary>Member name RiskAssessmentActivity</summary>
		    public static readonly string RiskAssessmentActivity = "RiskAssessmentActivity";

		    ///<summary>Member name RiskAssessmentGeneralHazard</summary>
		    public static readonly string RiskAssessmentGeneralHazard = "RiskAssessmentGeneralHazard";

		    ///<summary>Member name Vessel</summary>
		    public static readonly string Vessel = "Vessel";

		    ///<summary>Member name PPMFurtherControlMeasures</summary>
		    public static readonly string PPMFurtherControlMeasures = "PPMFurtherControlMeasures";
	    }
	}
}
