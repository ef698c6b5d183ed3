using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewContractTemplate'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class CrewContractTemplateEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractDetailEntity>		_crewContractDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractTemplateSignatureMapEntity> _crewContractTemplateSignatureMaps;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewFormFieldTemplateMappingEntity> _crewFormFieldTemplateMappings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewVesselContractTemplatesMappingEntity> _crewVesselContractTemplatesMappings;
		private CrewServiceContractTypeEntity _crewServiceContractType;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private System.Boolean _isValid;
		private readonly System.Collections.Generic.Dictionary<System.String, System.Func<System.String>> _validationRules = new System.Collections.Generic.Dictionary<System.String, System.Func<System.String>>();
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static CrewContractTemplateEntity()
		{
			// The custom property tables are static and shared by all instances, so they are built
			// once before any instance exists.
			SetupCustomPropertyHashtables();
		}
		/// <summary> CTor</summary>
		public CrewContractTemplateEntity():base("CrewContractTemplateEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor which will initialize the entity with the passed in fields object. Only the reference is copied! Be aware that if you reuse the fields object you passed into other entity objects these entity objects will have the same muted fields object.</summary>
		/// <param name="fields">Fields object to initialize the entity with. Only the reference is copied! Be aware that if you reuse the fields object you passed into other entity objects these entity objects will have the same muted fields object.</param>
		public CrewContractTemplateEntity(IEntityFields2 fields):base("CrewContractTemplateEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary> CTor</summary>
		/// <param name="validator">The IValidator instance which will validate this entity.</param>
		public CrewContractTemplateEntity(IValidator validator):base("CrewContractTemplateEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="tmpId"></param>
		public CrewContractTemplateEntity(System.String tmpId):base("CrewContractTemplateEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after initialisation, so it is written into the freshly created
			// fields rather than being overwritten by them.
			this.TmpId = tmpId;
		}

		/// <summary> CTor</summary>
		/// <param name="tmpId"></param>
		/// <param name="validator">The IValidator instance which will validate this entity.</param>
		public CrewContractTemplateEntity(System.String tmpId, IValidator validator):base("CrewContractTemplateEntity")
		{
			InitClassEmpty(validator, null);
			this.TmpId = tmpId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected CrewContractTemplateEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rules dictionary is readonly and initialised at its declaration, but
			// deserialisation bypasses that initialiser, so it is created here again. Without this
			// line, ValidateThis would fail on a deserialised instance.
			this._validationRules = new System.Collections.Generic.Dictionary<System.String, System.Func<System.String>>();
			// In Fast mode the related collections and entity travel through the member
			// collections queue instead of SerializationInfo, so they are read here only in the
			// other modes. The keys must match those written in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._crewContractDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractDetailEntity>)info.GetValue("_crewContractDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractDetailEntity>));
				this._crewContractTemplateSignatureMaps = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractTemplateSignatureMapEntity>)info.GetValue("_crewContractTemplateSignatureMaps", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractTemplateSignatureMapEntity>));
				this._crewFormFieldTemplateMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewFormFieldTemplateMappingEntity>)info.GetValue("_crewFormFieldTemplateMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewFormFieldTemplateMappingEntity>));
				this._crewVesselContractTemplatesMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewVesselContractTemplatesMappingEntity>)info.GetValue("_crewVesselContractTemplatesMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewVesselContractTemplatesMappingEntity>));
				this._crewServiceContractType = (CrewServiceContractTypeEntity)info.GetValue("_crewServiceContractType", typeof(CrewServiceContractTypeEntity));
				if(this._crewServiceContractType!=null)
				{
					// After deserialisation the related contract type is re-subscribed to
					// AfterSave, so this entity is notified when the type is saved.
					this._crewServiceContractType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// TmpType is the only foreign-key field on this entity. Changes to any other field go
			// to the base handling.
			switch((CrewContractTemplateFieldIndex)fieldIndex)
			{
				case CrewContractTemplateFieldIndex.TmpType:
					// Changing TmpType means the loaded CrewServiceContractType no longer matches
					// the key. It is detached, and the related type is signalled, but the FK field
					// that was just set is not reset.
					DesetupSyncCrewServiceContractType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>
		/// Names that do not match a navigator are passed to OnSetRelatedEntityProperty so that
		/// extension code can handle them.
		/// </summary>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewServiceContractType":
					this.CrewServiceContractType = (CrewServiceContractTypeEntity)entity;
					break;
				case "CrewContractDetails":
					this.CrewContractDetails.Add((CrewContractDetailEntity)entity);
					break;
				case "CrewContractTemplateSignatureMaps":
					this.CrewContractTemplateSignatureMaps.Add((CrewContractTemplateSignatureMapEntity)entity);
					break;
				case "CrewFormFieldTemplateMappings":
					this.CrewFormFieldTemplateMappings.Add((CrewFormFieldTemplateMappingEntity)entity);
					break;
				case "CrewVesselContractTemplatesMappings":
					this.CrewVesselContractTemplatesMappings.Add((CrewVesselContractTemplatesMappingEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relations for field of type.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on.</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection. The PrefetchPath properties index
			// it at [0], so they depend on the names matching these cases.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewServiceContractType":
					toReturn.Add(Relations.CrewServiceContractTypeEntityUsingTmpType);
					break;
				case "CrewContractDetails":
					toReturn.Add(Relations.CrewContractDetailEntityUsingTmpId);
					break;
				case "CrewContractTemplateSignatureMaps":
					toReturn.Add(Relations.CrewContractTemplateSignatureMapEntityUsingTmpId);
					break;
				case "CrewFormFieldTemplateMappings":
					toReturn.Add(Relations.CrewFormFieldTemplateMappingEntityUsingTmpId);
					break;
				case "CrewVesselContractTemplatesMappings":
					toReturn.Add(Relations.CrewVesselContractTemplatesMappingEntityUsingTmpId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether the relation between the passed in relatedEntity, whichis a subtype of IEntityCore, and the field specified by propertyName, is a one way relation.</summary>
		/// <param name="propertyName"></param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Method which sets a single related entity for NON-MULTI-relations in this entity. This method is called from the SetRelatedEntity method.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field mapped onto the member which represents the relation.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName) 
		{
			// Collection navigators simply add the child. Only the single contract type goes
			// through the sync setup that keeps TmpType aligned.
			switch(fieldName)
			{
				case "CrewServiceContractType":
					SetupSyncCrewServiceContractType(relatedEntity);
					break;
				case "CrewContractDetails":
					this.CrewContractDetails.Add((CrewContractDetailEntity)relatedEntity);
					break;
				case "CrewContractTemplateSignatureMaps":
					this.CrewContractTemplateSignatureMaps.Add((CrewContractTemplateSignatureMapEntity)relatedEntity);
					break;
				case "CrewFormFieldTemplateMappings":
					this.CrewFormFieldTemplateMappings.Add((CrewFormFieldTemplateMappingEntity)relatedEntity);
					break;
				case "CrewVesselContractTemplatesMappings":
					this.CrewVesselContractTemplatesMappings.Add((CrewVesselContractTemplatesMappingEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		/// <summary>Method which unsets (or sets to null) a related entity for NON-MULTI-relations in this entity. This method is called from the UnsetRelatedEntity method.</summary>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="fieldName">Name of field mapped onto the member which represents the relation.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewServiceContractType":
					// Unlinking the contract type also clears TmpType (resetFKFields is true) but
					// does not signal the type back, because this call already comes from the
					// relation sync.
					DesetupSyncCrewServiceContractType(false, true);
					break;
				case "CrewContractDetails":
					base.PerformRelatedEntityRemoval(this.CrewContractDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewContractTemplateSignatureMaps":
					base.PerformRelatedEntityRemoval(this.CrewContractTemplateSignatureMaps, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewFormFieldTemplateMappings":
					base.PerformRelatedEntityRemoval(this.CrewFormFieldTemplateMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewVesselContractTemplatesMappings":
					base.PerformRelatedEntityRemoval(this.CrewVesselContractTemplatesMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities this Entity depends on, which have been modified.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No related entity has to be saved before this one, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary> Gets a list of all entities which depend on this Entity, which have been modified.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The contract type is reported here as depending on this entity, so the save logic
			// will persist it alongside this template.
			if(this._crewServiceContractType !=null)
			{
				toReturn.Add(this._crewServiceContractType);
			}

			return toReturn;
		}


		/// <summary> Gets a list of all entity collections which store entities of subtype of type 'IEntity' which depend on this entity, and which have to be persisted after this entity.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// These children are saved after the template, because each of them holds the
			// template's TmpId.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewContractDetails);
			toReturn.Add(this.CrewContractTemplateSignatureMaps);
			toReturn.Add(this.CrewFormFieldTemplateMappings);
			toReturn.Add(this.CrewVesselContractTemplatesMappings);
			return toReturn;
		}

		/// <summary>Gets the object data.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections are written as null to shrink the payload. An entity marked
				// for deletion sends none of its related data, so a deleted template does not
				// carry its children across.
				info.AddValue("_crewContractDetails", ((this._crewContractDetails!=null) && (this._crewContractDetails.Count>0) && !this.MarkedForDeletion)?this._crewContractDetails:null);
				info.AddValue("_crewContractTemplateSignatureMaps", ((this._crewContractTemplateSignatureMaps!=null) && (this._crewContractTemplateSignatureMaps.Count>0) && !this.MarkedForDeletion)?this._crewContractTemplateSignatureMaps:null);
				info.AddValue("_crewFormFieldTemplateMappings", ((this._crewFormFieldTemplateMappings!=null) && (this._crewFormFieldTemplateMappings.Count>0) && !this.MarkedForDeletion)?this._crewFormFieldTemplateMappings:null);
				info.AddValue("_crewVesselContractTemplatesMappings", ((this._crewVesselContractTemplatesMappings!=null) && (this._crewVesselContractTemplatesMappings.Count>0) && !this.MarkedForDeletion)?this._crewVesselContractTemplatesMappings:null);
				// The contract type is dropped for an entity marked for deletion, matching the
				// collections above.
				info.AddValue("_crewServiceContractType", (!this.MarkedForDeletion?this._crewServiceContractType:null));
			}
			
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewContractTemplateRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewContractDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewContractDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Child rows are matched on TmpId. For a new entity whose key has not yet been
			// generated, this compares with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewContractDetailFields.TmpId, null, ComparisonOperator.Equal, this.TmpId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewContractTemplateSignatureMap' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewContractTemplateSignatureMaps()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewContractTemplateSignatureMapFields.TmpId, null, ComparisonOperator.Equal, this.TmpId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewFormFieldTemplateMapping' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewFormFieldTemplateMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewFormFieldTemplateMappingFields.TmpId, null, ComparisonOperator.Equal, this.TmpId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewVesselContractTemplatesMapping' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewVesselContractTemplatesMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewVesselContractTemplatesMappingFields.TmpId, null, ComparisonOperator.Equal, this.TmpId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewServiceContractType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceContractType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The contract type is matched on its CcnId against this entity's TmpType, which is
			// the join the relation uses. A null TmpType yields a predicate that matches no row.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceContractTypeFields.CcnId, null, ComparisonOperator.Equal, this.TmpType));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewContractTemplateEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue. The base
			// class goes first in all three. Adding or reordering a collection in only one of them
			// would misassign the collections.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._crewContractDetails);
			collectionsQueue.Enqueue(this._crewContractTemplateSignatureMaps);
			collectionsQueue.Enqueue(this._crewFormFieldTemplateMappings);
			collectionsQueue.Enqueue(this._crewVesselContractTemplatesMappings);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The dequeue order mirrors AddToMemberEntityCollectionsQueue exactly. A null entry
			// means that collection was not populated when it was sent.
			this._crewContractDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractDetailEntity>) collectionsQueue.Dequeue();
			this._crewContractTemplateSignatureMaps = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractTemplateSignatureMapEntity>) collectionsQueue.Dequeue();
			this._crewFormFieldTemplateMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewFormFieldTemplateMappingEntity>) collectionsQueue.Dequeue();
			this._crewVesselContractTemplatesMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewVesselContractTemplatesMappingEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated as soon as it has been created, even if it is
			// empty.
			toReturn |=(this._crewContractDetails != null);
			toReturn |=(this._crewContractTemplateSignatureMaps != null);
			toReturn |=(this._crewFormFieldTemplateMappings != null);
			toReturn |=(this._crewVesselContractTemplatesMappings != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag from requiredQueue decides whether an empty collection is created for the
			// next slot or the slot stays null. There is one flag per collection, in the same
			// order as the enqueue.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewContractDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractTemplateSignatureMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewContractTemplateSignatureMapEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewFormFieldTemplateMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewFormFieldTemplateMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewVesselContractTemplatesMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewVesselContractTemplatesMappingEntityFactory))) : null);
		}

		/// <summary> Gets all related data objects, stored in other related entities, which can be directly fetched using the relations the entity has with other entities.</summary>
		/// <returns>A Dictionary instance with related entities or collections, key being the name of the navigator property</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewServiceContractType", this._crewServiceContractType);
			toReturn.Add("CrewContractDetails", this._crewContractDetails);
			toReturn.Add("CrewContractTemplateSignatureMaps", this._crewContractTemplateSignatureMaps);
			toReturn.Add("CrewFormFieldTemplateMappings", this._crewFormFieldTemplateMappings);
			toReturn.Add("CrewVesselContractTemplatesMappings", this._crewVesselContractTemplatesMappings);
			return toReturn;
		}

		/// <summary>Performs the initialize class members.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty property table. Code looking a field up by name must use
			// these exact field names, and a field missing here would fail the lookup.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmpCancelled", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmpCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmpCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmpDesc", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmpFilename", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmpId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmpSequence", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmpType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmpUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmpUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmpUsesDynamicSignaturePosition", fieldHashtable);
		}			
		
		/// <summary>Removes the sync logic for member _crewServiceContractType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewServiceContractType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewServiceContractType, new PropertyChangedEventHandler( OnCrewServiceContractTypePropertyChanged ), "CrewServiceContractType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewContractTemplateRelations.CrewServiceContractTypeEntityUsingTmpTypeStatic, true, signalRelatedEntity, "CrewContractTemplates", resetFKFields, new int[] { (int)CrewContractTemplateFieldIndex.TmpType } );
			_crewServiceContractType = null;
		}

		/// <summary>setups the sync logic for member _crewServiceContractType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCrewServiceContractType(IEntityCore relatedEntity)
		{
			// Reassigning the same instance does nothing, which avoids detaching and re-attaching
			// the handlers. A different instance, or null, first detaches the old type and clears
			// TmpType, then attaches the new one.
			if(_crewServiceContractType!=relatedEntity)
			{		
				DesetupSyncCrewServiceContractType(true, true);
				_crewServiceContractType = (CrewServiceContractTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewServiceContractType, new PropertyChangedEventHandler( OnCrewServiceContractTypePropertyChanged ), "CrewServiceContractType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewContractTemplateRelations.CrewServiceContractTypeEntityUsingTmpTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for handling the PropertyChanged event of related entity CrewServiceContractType</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewServiceContractTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewContractTemplateEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passing a fields object shares that object, it is not copied. When none is given, a
			// fresh default set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs after Fields and Validator are assigned, so injected
			// services can rely on both.
			InitClassMembers();

			OnInitialized();

		}

		#region Class Property Declarations
		/// <summary>Represents the relation object for this entity. Used to create prefetch paths and predicate expressions.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewContractTemplateRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewContractTemplateRelations(); } }
		/// <summary>Gets the custom properties hashtable per field for this entity type</summary>
		public static new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		/// <summary>Gets the custom properties hashtable of this entity type</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a new IPrefetchPathElement object which contains in it the information to prefetch the related entities of type 'CrewContractDetailEntity' for this entity. Will return the collection in the property 'CrewContractDetails'</summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewContractDetails
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewContractDetailEntityFactory)))), (IEntityRelation)GetRelationsForField("CrewContractDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractDetailEntity, 0, null, null, null, null, "CrewContractDetails",(SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 0); }
		}
		/// <summary>Returns a new IPrefetchPathElement object which contains in it the information to prefetch the related entities of type 'CrewContractTemplateSignatureMapEntity' for this entity. Will return the collection in the property 'CrewContractTemplateSignatureMaps'</summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewContractTemplateSignatureMaps
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractTemplateSignatureMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewContractTemplateSignatureMapEntityFactory)))), (IEntityRelation)GetRelationsForField("CrewContractTemplateSignatureMaps")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractTemplateSignatureMapEntity, 0, null, null, null, null, "CrewContractTemplateSignatureMaps",(SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 0); }
		}
		/// <summary>Returns a new IPrefetchPathElement object which contains in it the information to prefetch the related entities of type 'CrewFormFieldTemplateMappingEntity' for this entity. Will return the collection in the property 'CrewFormFieldTemplateMappings'</summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewFormFieldTemplateMappings
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewFormFieldTemplateMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewFormFieldTemplateMappingEntityFactory)))), (IEntityRelation)GetRelationsForField("CrewFormFieldTemplateMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewFormFieldTemplateMappingEntity, 0, null, null, null, null, "CrewFormFieldTemplateMappings",(SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 0); }
		}
		/// <summary>Returns a new IPrefetchPathElement object which contains in it the information to prefetch the related entities of type 'CrewVesselContractTemplatesMappingEntity' for this entity. Will return the collection in the property 'CrewVesselContractTemplatesMappings'</summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewVesselContractTemplatesMappings
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewVesselContractTemplatesMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewVesselContractTemplatesMappingEntityFactory)))), (IEntityRelation)GetRelationsForField("CrewVesselContractTemplatesMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewVesselContractTemplatesMappingEntity, 0, null, null, null, null, "CrewVesselContractTemplatesMappings",(SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 0); }
		}
		/// <summary>Returns a new IPrefetchPathElement object which contains in it the information to prefetch the related entity of type 'CrewServiceContractTypeEntity' for this entity. Will return the entity in the property 'CrewServiceContractType'</summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceContractType
		{
			// Relation type 2 marks this element as many-to-one and 0 marks one-to-many, matching
			// the relation declared for each navigator.
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceContractTypeEntityFactory)))), (IEntityRelation)GetRelationsForField("CrewServiceContractType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceContractTypeEntity, 0, null, null, null, null, "CrewServiceContractType", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType)2); }
		}


		/// <summary> The custom properties for this entity type.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrewContractTemplateEntity.CustomProperties;}
		}
		/// <summary> The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrewContractTemplateEntity.FieldsCustomProperties;}
		}
		
		/// <summary>Gets / sets the value of the Rowguid field.<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			// The second argument of GetValue is true for non-nullable fields, so an unset value
			// comes back as the type's default rather than null.
			get { return (System.Guid)GetValue((int)CrewContractTemplateFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewContractTemplateFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the TmpCancelled field.<br/><br/></summary>
		public virtual Nullable<System.Boolean> TmpCancelled
		{
			// Nullable fields pass false, so an unset value comes back as null.
			get { return (Nullable<System.Boolean>)GetValue((int)CrewContractTemplateFieldIndex.TmpCancelled, false); }
			set	{ SetValue((int)CrewContractTemplateFieldIndex.TmpCancelled, value); }
		}

		/// <summary>Gets / sets the value of the TmpCreatedBy field.<br/><br/></summary>
		public virtual System.String TmpCreatedBy
		{
			get { return (System.String)GetValue((int)CrewContractTemplateFieldIndex.TmpCreatedBy, true); }
			set	{ SetValue((int)CrewContractTemplateFieldIndex.TmpCreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the TmpCreatedOn field.<br/><br/></summary>
		public virtual System.DateTime TmpCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewContractTemplateFieldIndex.TmpCreatedOn, true); }
			set	{ SetValue((int)CrewContractTemplateFieldIndex.TmpCreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the TmpDesc field.<br/><br/></summary>
		public virtual System.String TmpDesc
		{
			get { return (System.String)GetValue((int)CrewContractTemplateFieldIndex.TmpDesc, true); }
			set	{ SetValue((int)CrewContractTemplateFieldIndex.TmpDesc, value); }
		}

		/// <summary>Gets / sets the value of the TmpFilename field.<br/><br/></summary>
		public virtual System.String TmpFilename
		{
			get { return (System.String)GetValue((int)CrewContractTemplateFieldIndex.TmpFilename, true); }
			set	{ SetValue((int)CrewContractTemplateFieldIndex.TmpFilename, value); }
		}

		/// <summary>Gets / sets the value of the TmpId field.<br/><br/></summary>
		public virtual System.String TmpId
		{
			get { return (System.String)GetValue((int)CrewContractTemplateFieldIndex.TmpId, true); }
			set	{ SetValue((int)CrewContractTemplateFieldIndex.TmpId, value); }
		}

		/// <summary>Gets / sets the value of the TmpSequence field.<br/><br/></summary>
		public virtual Nullable<System.Int32> TmpSequence
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewContractTemplateFieldIndex.TmpSequence, false); }
			set	{ SetValue((int)CrewContractTemplateFieldIndex.TmpSequence, value); }
		}

		/// <summary>Gets / sets the value of the TmpType field.<br/><br/></summary>
		public virtual System.String TmpType
		{
			get { return (System.String)GetValue((int)CrewContractTemplateFieldIndex.TmpType, true); }
			set	{ SetValue((int)CrewContractTemplateFieldIndex.TmpType, value); }
		}

		/// <summary>Gets / sets the value of the TmpUpdatedBy field.<br/><br/></summary>
		public virtual System.String TmpUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewContractTemplateFieldIndex.TmpUpdatedBy, true); }
			set	{ SetValue((int)CrewContractTemplateFieldIndex.TmpUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the TmpUpdatedOn field.<br/><br/></summary>
		public virtual System.DateTime TmpUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewContractTemplateFieldIndex.TmpUpdatedOn, true); }
			set	{ SetValue((int)CrewContractTemplateFieldIndex.TmpUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the TmpUsesDynamicSignaturePosition field.<br/><br/></summary>
		public virtual System.Boolean TmpUsesDynamicSignaturePosition
		{
			get { return (System.Boolean)GetValue((int)CrewContractTemplateFieldIndex.TmpUsesDynamicSignaturePosition, true); }
			set	{ SetValue((int)CrewContractTemplateFieldIndex.TmpUsesDynamicSignaturePosition, value); }
		}

		/// <summary>Retrieves all related entities of type 'CrewContractDetailEntity', using a relation of type '1:n'. Returns a collection of related entities containing all related entities. This collection is set in the property 'CrewContractDetails'.<br/><br/>(ENTITY WILL BE FETCHED FROM DB EVERY TIME. Use this public method only in 'dumb data gathering' code, e.g. Silverlight service layer methods for populating entities for the SL client)</summary>
		/// <returns>Collection with related entities</returns>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewContractDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractDetailEntity> CrewContractDetails
		{
			// The collections are created lazily on first access. The string passed in names the
			// navigator on the child side that points back to this template.
			get { return GetOrCreateEntityCollection<CrewContractDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewContractDetailEntityFactory>("CrwcontractTemplate", true, false, ref _crewContractDetails); }
		}
		/// <summary>Retrieves all related entities of type 'CrewContractTemplateSignatureMapEntity', using a relation of type '1:n'. Returns a collection of related entities containing all related entities. This collection is set in the property 'CrewContractTemplateSignatureMaps'.<br/><br/>(ENTITY WILL BE FETCHED FROM DB EVERY TIME. Use this public method only in 'dumb data gathering' code, e.g. Silverlight service layer methods for populating entities for the SL client)</summary>
		/// <returns>Collection with related entities</returns>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewContractTemplateSignatureMapEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractTemplateSignatureMapEntity> CrewContractTemplateSignatureMaps
		{
			get { return GetOrCreateEntityCollection<CrewContractTemplateSignatureMapEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewContractTemplateSignatureMapEntityFactory>("CrewContractTemplate", true, false, ref _crewContractTemplateSignatureMaps); }
		}
		/// <summary>Retrieves all related entities of type 'CrewFormFieldTemplateMappingEntity', using a relation of type '1:n'. Returns a collection of related entities containing all related entities. This collection is set in the property 'CrewFormFieldTemplateMappings'.<br/><br/>(ENTITY WILL BE FETCHED FROM DB EVERY TIME. Use this public method only in 'dumb data gathering' code, e.g. Silverlight service layer methods for populating entities for the SL client)</summary>
		/// <returns>Collection with related entities</returns>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewFormFieldTemplateMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewFormFieldTemplateMappingEntity> CrewFormFieldTemplateMappings
		{
			get { return GetOrCreateEntityCollection<CrewFormFieldTemplateMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewFormFieldTemplateMappingEntityFactory>("CrewContractTemplate", true, false, ref _crewFormFieldTemplateMappings); }
		}
		/// <summary>Retrieves all related entities of type 'CrewVesselContractTemplatesMappingEntity', using a relation of type '1:n'. Returns a collection of related entities containing all related entities. This collection is set in the property 'CrewVesselContractTemplatesMappings'.<br/><br/>(ENTITY WILL BE FETCHED FROM DB EVERY TIME. Use this public method only in 'dumb data gathering' code, e.g. Silverlight service layer methods for populating entities for the SL client)</summary>
		/// <returns>Collection with related entities</returns>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewVesselContractTemplatesMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewVesselContractTemplatesMappingEntity> CrewVesselContractTemplatesMappings
		{
			get { return GetOrCreateEntityCollection<CrewVesselContractTemplatesMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewVesselContractTemplatesMappingEntityFactory>("CrewContractTemplate", true, false, ref _crewVesselContractTemplatesMappings); }
		}
		/// <summary>Retrieves the related entity of type 'CrewServiceContractTypeEntity', using a relation of type 'm:1'. Returns related entity in the property 'CrewServiceContractType'.<br/><br/>(ENTITY WILL BE FETCHED FROM DB EVERY TIME. Use this public method only in 'dumb data gathering' code, e.g. Silverlight service layer methods for populating entities for the SL client)</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewServiceContractTypeEntity CrewServiceContractType
		{
			get { return _crewServiceContractType; }
			// During deserialisation the navigator is wired directly, because the full navigator
			// logic would change FK fields and signal the other side while the object graph is
			// still incomplete.
			set { if(base.IsDeserializing) { SetupSyncCrewServiceContractType(value); } else { SetSingleRelatedEntityNavigator(value, "CrewContractTemplates", "CrewServiceContractType", _crewServiceContractType, true); }}
		}

		/// <summary>A InheritanceHierarchyType value, which indicated if this entity is in a hierarchy and if so, which type of hierarchy. (none for non-hierarchical entities).</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractTemplateEntity; }
		}


		#endregion

		/// <summary>Occurs after the OnInitialized call.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

		}

		/// <summary>
		/// Occurs when [validation changed].
		/// </summary>
		public event EventHandler ValidationChanged;
		/// <summary>
		/// Gets or sets IsValidEntity property, set to true when all validation rules are passed - otherwise false.
		/// </summary>
		public Boolean IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only on a real change of state. Repeated validations
				// with the same outcome raise no event.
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
		/// Validates the entity against rules - messages will be stored in DataErrorInfo.
		/// </summary>
		public Boolean ValidateThis()
		{
			// Each rule returns an error message or an empty or null string. Only failing rules
			// set a field error, and a passing rule does not clear an earlier error on the same
			// key.
			foreach (var item in _validationRules)
			{
				string result = item.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(item.Key, result, false);
					OnPropertyChanged(item.Key);
				}
			}
			// Validity is judged from every error currently held on the entity, not only from this
			// run's rules. An error set earlier through SetRelatedEntityFieldError therefore still
			// makes the entity invalid.
			this.IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return this.IsValidEntity;
		}

		private void SetAuditFields()
		{
			// The user service is resolved on each save through the service locator, so a locator
			// must be configured before any save.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Audit columns are found by name suffix rather than by field index. Any field whose
			// name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, so renaming a
			// column changes whether it is audited.
			foreach (var name in Fields.GetFieldNames())
			{
				// Created fields are stamped only on the first insert. Updated fields are stamped
				// on every save, so a new row gets the same time in both unless the two
				// DateTime.Now calls fall either side of a clock tick.
				if (IsNew)
				{
					if (name.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing CreatedBy value in place rather than
						// overwriting it with null.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[name].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					if (name.EndsWith("CreatedOn"))
					{
						// Local server time is used, not UTC, so stored times depend on the
						// machine's time zone.
						Fields[name].CurrentValue = DateTime.Now;
					}
				}

				if (name.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[name].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (name.EndsWith("UpdatedOn"))
				{
					Fields[name].CurrentValue = DateTime.Now;
				}
			}
		}


		/// <summary>
		/// Gets or sets a value indicating whether to should auditing (unless it was overridden in the OnBeforeEntitySave method).
		/// </summary>
		/// <value>
		///   <c>true</c> if audit flag is to be respected; otherwise, <c>false</c>.
		/// </value>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Occurs before entity save.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing lets a caller keep audit values it set itself, for
			// example when copying rows. Validation and key generation still run.
			if (!this.ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs after the audit fields are filled, so rules that inspect CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn see the values that are about to be written. Any
			// failure throws and aborts the save, and every recorded field error goes into the
			// message, one per line.
			if (!ValidateThis())
			{
				var sb = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			// Key generation runs only for new entities and only after validation has passed, so a
			// rejected save never takes a key. It applies only when the primary key is a single
			// string field that is still null. A composite key, a non-string key or a key already
			// set by the caller is left untouched.
			if (IsNew)
			{
				// Handle generation of Guid [Pk  or Entity has Identifier Column] prior to database commit
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						// Primary Key is a string ... it could be an ident
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var idService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// Right. Do we have a service which will generate for this entity type?
							if (idService.IsEvraToStandardIdentifier(this))
							{
								string id = idService.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = id;
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Sets the related entity property.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This lets validation of related entities record an error on this entity. The error
			// then counts in the next ValidateThis and blocks the save.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		/// <summary>
		/// This class is used as a type-safe wrapper containing all related entity property names (for use in NotifyPropertyChange)
		/// </summary> 
		public static class MemberNames
		{
			/// <summary>Member name CrewServiceContractType</summary>
			public static readonly string CrewServiceContractType = "CrewServiceContractType";
			/// <summary>Member name CrewContractDetails</summary>
			public static readonly string CrewContractDetails = "CrewContractDetails";
			/// <summary>Member name CrewContractTemplateSignatureMaps</summary>
			public static readonly string CrewContractTemplateSignatureMaps = "CrewContractTemplateSignatureMaps";
			/// <summary>Member name CrewFormFieldTemplateMappings</summary>
			public static readonly string CrewFormFieldTemplateMappings = "CrewFormFieldTemplateMappings";
			/// <summary>Member name CrewVesselContractTemplatesMappings</summary>
			public static readonly string CrewVesselContractTemplatesMappings = "CrewVesselContractTemplatesMappings";
		}

	}
}
