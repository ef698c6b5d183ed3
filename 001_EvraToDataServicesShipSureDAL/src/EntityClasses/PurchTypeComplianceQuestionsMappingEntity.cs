using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;


using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PurchTypeComplianceQuestionsMapping'.<br/><br/></summary>
	[Serializable]
	public class PurchTypeComplianceQuestionsMappingEntity : CommonEntityBase
		{
		private EntityCollection<PurchCompanyComplianceDetailEntity> _purchCompanyComplianceDetails;
		private PurchAttributeLookupEntity _purchAttributeLookup;
		private PurchCompanyComplianceQuestionEntity _purchCompanyComplianceQuestion;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private Boolean _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Class Constructor

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is created.</summary>
		static PurchTypeComplianceQuestionsMappingEntity()
		{
			// Each field name is registered with an empty custom-property table; CustomProperties
			// and FieldsCustomProperties read from these static tables shared by all instances.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public PurchTypeComplianceQuestionsMappingEntity():base("PurchTypeComplianceQuestionsMappingEntity")
		{
			InitClassEmpty(null, null);
		}


		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the Fields property. Will be cloned, is not directly used.</param>
		public PurchTypeComplianceQuestionsMappingEntity(IEntityFields2 fields):base("PurchTypeComplianceQuestionsMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PurchTypeComplianceQuestionsMappingEntity</param>
		public PurchTypeComplianceQuestionsMappingEntity(IValidator validator):base("PurchTypeComplianceQuestionsMappingEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="ptmId">PK value for PurchTypeComplianceQuestionsMapping which data should be fetched into this PurchTypeComplianceQuestionsMappingEntity object</param>
		public PurchTypeComplianceQuestionsMappingEntity(System.String ptmId):base("PurchTypeComplianceQuestionsMappingEntity")
		{
			InitClassEmpty(null, null);
			this.PtmId = ptmId;
		}

		/// <summary> CTor</summary>
		/// <param name="ptmId">PK value for PurchTypeComplianceQuestionsMapping which data should be fetched into this PurchTypeComplianceQuestionsMappingEntity object</param>
		/// <param name="validator">The custom validator object for this PurchTypeComplianceQuestionsMappingEntity</param>
		public PurchTypeComplianceQuestionsMappingEntity(System.String ptmId, IValidator validator):base("PurchTypeComplianceQuestionsMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.PtmId = ptmId;
		}


		/// <summary>CTor for deserialization</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PurchTypeComplianceQuestionsMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Serialized data does not include the rule table, so it is recreated here; the rules
			// registered on the original instance are not carried across.
			_validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization the related entities are not written by GetObjectData, so
			// they are read back only when the same mode wrote them; both sides must agree on the
			// mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_purchCompanyComplianceDetails = (EntityCollection<PurchCompanyComplianceDetailEntity>)info.GetValue("_purchCompanyComplianceDetails", typeof(EntityCollection<PurchCompanyComplianceDetailEntity>));

				_purchAttributeLookup = (PurchAttributeLookupEntity)info.GetValue("_purchAttributeLookup", typeof(PurchAttributeLookupEntity));
				// A restored related entity gets its after-save handler wired again, because event
				// subscriptions are not serialized.
				if(_purchAttributeLookup!=null)
				{
					_purchAttributeLookup.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_purchCompanyComplianceQuestion = (PurchCompanyComplianceQuestionEntity)info.GetValue("_purchCompanyComplianceQuestion", typeof(PurchCompanyComplianceQuestionEntity));
				if(_purchCompanyComplianceQuestion!=null)
				{
					_purchCompanyComplianceQuestion.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				// Rebuilds field info links that serialization leaves out; it must run after all
				// the members above are restored.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		/// <summary>Performs the desync setup when a FK field value has been changed. The relation object is updated to reflect the new value in the FK field.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// A change to a foreign key field drops the cached related entity so that it cannot
			// disagree with the new key; the key field itself is not reset.
			switch((PurchTypeComplianceQuestionsMappingFieldIndex)fieldIndex)
			{
				case PurchTypeComplianceQuestionsMappingFieldIndex.PatId:
					DesetupSyncPurchAttributeLookup(true, false);
					break;
				case PurchTypeComplianceQuestionsMappingFieldIndex.PcqId:
					DesetupSyncPurchCompanyComplianceQuestion(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PurchAttributeLookup":
					this.PurchAttributeLookup = (PurchAttributeLookupEntity)entity;
					break;
				case "PurchCompanyComplianceQuestion":
					this.PurchCompanyComplianceQuestion = (PurchCompanyComplianceQuestionEntity)entity;
					break;
				case "PurchCompanyComplianceDetails":
					this.PurchCompanyComplianceDetails.Add((PurchCompanyComplianceDetailEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations objects for a field of type entity</summary>
		/// <param name="fieldName">Name of the field for which to get the relations objects.</param>
		/// <returns>Empty RelationCollection if no relations are available</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// An unknown field name yields an empty collection, not an error.
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations objects for a field of type entity</summary>
		/// <param name="fieldName">Name of the field for which to get the relations objects.</param>
		/// <returns>Empty RelationCollection if no relations are available</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PurchAttributeLookup":
					toReturn.Add(Relations.PurchAttributeLookupEntityUsingPatId);
					break;
				case "PurchCompanyComplianceQuestion":
					toReturn.Add(Relations.PurchCompanyComplianceQuestionEntityUsingPcqId);
					break;
				case "PurchCompanyComplianceDetails":
					toReturn.Add(Relations.PurchCompanyComplianceDetailEntityUsingPtmId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Determines whether the related entity property needs to be pointed to the contents of an old value property.</summary>
		/// <param name="propertyName">Name of the related entity property for which to check the content of the field</param>
		/// <returns>True if related property should be set from a 1:1 old value field, false otherwise</returns>
		/// <remarks>This method is used because of the fact that related entities with 1:1 relations are exposed via their own nullable private fields. However,
		/// some changed fields are field values itself, set by a FieldInfo instance (which also maintains old value states), so we have to check if we're currently
		/// playing it safe with its old value or we should set the related entity using the old value field. This method is here for that purpose. Override this method
		/// in an entity subclass if your 1:1 relations aren't exposed via their own backing field.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int relationIndex = 0;
			switch(propertyName)
			{
				// No one-way relation is mapped here, so the decision is always the base class's;
				// relationIndex stays 0 and adds nothing.
				case null:
					//resolved
				default:
					// try base, perhaps it can resolve it.
					return base.CheckOneWayRelations(propertyName) || (relationIndex > 0);
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field on which to set the entity to.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PurchAttributeLookup":
					SetupSyncPurchAttributeLookup(relatedEntity);
					break;
				case "PurchCompanyComplianceQuestion":
					SetupSyncPurchCompanyComplianceQuestion(relatedEntity);
					break;
				case "PurchCompanyComplianceDetails":
					this.PurchCompanyComplianceDetails.Add((PurchCompanyComplianceDetailEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field on which to unset the entity from.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PurchAttributeLookup":
					// When the related side unsets itself, the foreign key field is reset too, and
					// the related entity is not signalled back, which avoids a loop between the
					// two sides.
					DesetupSyncPurchAttributeLookup(false, true);
					break;
				case "PurchCompanyComplianceQuestion":
					DesetupSyncPurchCompanyComplianceQuestion(false, true);
					break;
				case "PurchCompanyComplianceDetails":
					base.PerformRelatedEntityRemoval(this.PurchCompanyComplianceDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all entities this entity has a dependency on. This method should be overriden if an entity has a dependency on another
		/// entity (it has an FK to another entity). Examples of this dependency are: OrderEntity (depends on Customer) or CustomerEntity (depends on Country).
		/// The dependent entity should be fetched in that case. Override in a deriving class. This version returns an empty list.</summary>
		/// <returns>A list of all entity instances this entity has a dependency on.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Both parents are returned from GetDependentRelatedEntities instead, so this list
			// stays empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities this entity has a dependency on, and which are dependent onto this entity. This method should be overriden if an entity has
		/// dependencies with other entities (it has FK's to other entities and the opposite relation is also defined). 
		/// Examples of a shared dependency are: OrderEntity (depends on Customer optionally has an OrderDeliveryAddress which depends on Customer as well) or 
		/// CustomerEntity (depends on Country, and CustomerEntity has an optional 1:1 relation with CustomerAdditionalInfo, which depends on Country as well).
		/// The entities returned by this method are inserted into the graph before the save of this entity is performed. After the save has been performed these entities are saved as well,
		/// with their PK / FK relations set. Override in a deriving class. This version returns an empty list.</summary>
		/// <returns>A list of all entity instances this entity has a dependency on.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Both parent entities, when loaded, are returned here so that a graph save writes
			// them before this row and their keys can fill PatId and PcqId.
			if(_purchAttributeLookup!=null)
			{
				toReturn.Add(_purchAttributeLookup);
			}
			if(_purchCompanyComplianceQuestion!=null)
			{
				toReturn.Add(_purchCompanyComplianceQuestion);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all related entities contained in member variables of this entity. </summary>
		/// <returns>A list of all related entities contained in member variables of this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(PurchCompanyComplianceDetails);
			return toReturn;
		}

		/// <summary>Writes the member entities of this entity into the serialization info.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty detail collection is written as null, and so are all related entities
				// of an entity marked for deletion, keeping the payload small; on the reading side
				// these members come back null.
				info.AddValue("_purchCompanyComplianceDetails", ((_purchCompanyComplianceDetails!=null) && (_purchCompanyComplianceDetails.Count>0) && !this.MarkedForDeletion) ? _purchCompanyComplianceDetails : null);
				info.AddValue("_purchAttributeLookup", (!this.MarkedForDeletion ? _purchAttributeLookup : null));
				info.AddValue("_purchCompanyComplianceQuestion", (!this.MarkedForDeletion ? _purchCompanyComplianceQuestion : null));
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary> Get Relations of this entity, except the one(s) to the parent(s). There is 1 EntityCollection member. </summary>
		/// <returns>A list of all relations.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PurchTypeComplianceQuestionsMappingRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PurchTypeComplianceQuestionsMappingEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The collection queue is order-sensitive: base members first, then this collection.
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue must
			// enqueue and dequeue in the same order.
			collectionsQueue.Enqueue(_purchCompanyComplianceDetails);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_purchCompanyComplianceDetails = (EntityCollection<PurchCompanyComplianceDetailEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A created collection counts as populated even when it is empty.
			toReturn |= (_purchCompanyComplianceDetails != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is dequeued per collection, in the same order as the other queue methods; a
			// true flag yields an empty detail collection, a false flag yields null.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PurchCompanyComplianceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PurchCompanyComplianceDetailEntityFactory))) : null);
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcqId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtmCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtmCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtmDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtmDocument", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtmFromToDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtmIsBoolean", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtmIsFreeText", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtmSortOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		

		/// <summary>Removes the sync logic for member _purchAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPurchAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _purchAttributeLookup, new PropertyChangedEventHandler( OnPurchAttributeLookupPropertyChanged ), "PurchAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPurchTypeComplianceQuestionsMappingRelations.PurchAttributeLookupEntityUsingPatIdStatic, true, signalRelatedEntity, "PurchTypeComplianceQuestionsMappings", resetFKFields, new int[] { (int)PurchTypeComplianceQuestionsMappingFieldIndex.PatId } );
			_purchAttributeLookup = null;
		}
		
		/// <summary> setups the sync logic for member _purchAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPurchAttributeLookup(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op; otherwise the old entity is detached and
			// signalled, and its foreign key field reset, before the new one is attached.
			if(_purchAttributeLookup!=relatedEntity)
			{		
				DesetupSyncPurchAttributeLookup(true, true);
				_purchAttributeLookup = (PurchAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _purchAttributeLookup, new PropertyChangedEventHandler( OnPurchAttributeLookupPropertyChanged ), "PurchAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPurchTypeComplianceQuestionsMappingRelations.PurchAttributeLookupEntityUsingPatIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which notifications are used to synchronize the equivalent FK fields with the related entity's PK fields.</summary>
		/// <param name="sender">Sender of the event, the related entity</param>
		/// <param name="e">Property changed event args object containing the property which triggered this event</param>
		private void OnPurchAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No property of the related entity is mirrored, so PatId is not updated when the
			// lookup's key changes after attachment.
			switch (e.PropertyName)
			{
			}
		}

		/// <summary>Removes the sync logic for member _purchCompanyComplianceQuestion</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPurchCompanyComplianceQuestion(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _purchCompanyComplianceQuestion, new PropertyChangedEventHandler( OnPurchCompanyComplianceQuestionPropertyChanged ), "PurchCompanyComplianceQuestion", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPurchTypeComplianceQuestionsMappingRelations.PurchCompanyComplianceQuestionEntityUsingPcqIdStatic, true, signalRelatedEntity, "PurchTypeComplianceQuestionsMappings", resetFKFields, new int[] { (int)PurchTypeComplianceQuestionsMappingFieldIndex.PcqId } );
			_purchCompanyComplianceQuestion = null;
		}
		
		/// <summary> setups the sync logic for member _purchCompanyComplianceQuestion</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPurchCompanyComplianceQuestion(IEntityCore relatedEntity)
		{
			// Same rule as for the attribute lookup: reassigning the current instance does
			// nothing, a different one detaches the old first.
			if(_purchCompanyComplianceQuestion!=relatedEntity)
			{		
				DesetupSyncPurchCompanyComplianceQuestion(true, true);
				_purchCompanyComplianceQuestion = (PurchCompanyComplianceQuestionEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _purchCompanyComplianceQuestion, new PropertyChangedEventHandler( OnPurchCompanyComplianceQuestionPropertyChanged ), "PurchCompanyComplianceQuestion", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPurchTypeComplianceQuestionsMappingRelations.PurchCompanyComplianceQuestionEntityUsingPcqIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which notifications are used to synchronize the equivalent FK fields with the related entity's PK fields.</summary>
		/// <param name="sender">Sender of the event, the related entity</param>
		/// <param name="e">Property changed event args object containing the property which triggered this event</param>
		private void OnPurchCompanyComplianceQuestionPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No property of the related entity is mirrored, so PcqId is not updated when the
			// question's key changes after attachment.
			switch (e.PropertyName)
			{
			}
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs after Fields and Validator are set, so injected members
			// can rely on both.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PurchTypeComplianceQuestionsMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as given; otherwise a fresh set of fields for this
			// entity is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}

		/// <summary>Gets the related data objects of this entity, stored by the name of the field mapped onto the relation.</summary>
		/// <returns>Dictionary with the field name as key and the related entity or collection as value.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("PurchAttributeLookup", _purchAttributeLookup);
			toReturn.Add("PurchCompanyComplianceQuestion", _purchCompanyComplianceQuestion);
			toReturn.Add("PurchCompanyComplianceDetails", _purchCompanyComplianceDetails);
			return toReturn;
		}

		#region Included Code

		#endregion

		#region Custom Entity code

		public static class MemberNames
		{
			public static readonly string PurchAttributeLookup = "PurchAttributeLookup";
			public static readonly string PurchCompanyComplianceQuestion = "PurchCompanyComplianceQuestion";
			public static readonly string PurchCompanyComplianceDetails = "PurchCompanyComplianceDetails";
		}
		
		/// <summary>Gets the instance of the Relation object for the related Entity called 'PurchCompanyComplianceDetails' which will be fetched with the reference to this entity, respecting the targetEntity passed in.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoPurchCompanyComplianceDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches details by this entity's PtmId; on a new entity whose key is still null the
			// bucket compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PurchCompanyComplianceDetailFields.PtmId, null, ComparisonOperator.Equal, this.PtmId));
			return bucket;
		}		

		public static IPrefetchPathElement2 PrefetchPathPurchCompanyComplianceDetails
		{
			get
			{ 
				// Index 0 is the only relation returned for this field name, so the lookup depends
				// on GetRelationsForField keeping exactly that entry.
				return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<PurchCompanyComplianceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PurchCompanyComplianceDetailEntityFactory))), (IEntityRelation)GetRelationsForField("PurchCompanyComplianceDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchTypeComplianceQuestionsMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchCompanyComplianceDetailEntity, 0, null, null, null, null, "PurchCompanyComplianceDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			} 
		}

		/// <summary>Gets the instance of the Relation object for the related Entity called 'PurchAttributeLookup' which will be fetched with the reference to this entity, respecting the targetEntity passed in.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoPurchAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PurchAttributeLookupFields.PatId, null, ComparisonOperator.Equal, this.PatId));
			return bucket;
		}		

		public static IPrefetchPathElement2 PrefetchPathPurchAttributeLookup
		{
			get
			{ 
				return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PurchAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PurchAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchTypeComplianceQuestionsMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchAttributeLookupEntity, 0, null, null, null, null, "PurchAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			} 
		}

		/// <summary>Gets the instance of the Relation object for the related Entity called 'PurchCompanyComplianceQuestion' which will be fetched with the reference to this entity, respecting the targetEntity passed in.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoPurchCompanyComplianceQuestion()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PurchCompanyComplianceQuestionFields.PcqId, null, ComparisonOperator.Equal, this.PcqId));
			return bucket;
		}		

		public static IPrefetchPathElement2 PrefetchPathPurchCompanyComplianceQuestion
		{
			get
			{ 
				return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PurchCompanyComplianceQuestionEntityFactory))), (IEntityRelation)GetRelationsForField("PurchCompanyComplianceQuestion")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchTypeComplianceQuestionsMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchCompanyComplianceQuestionEntity, 0, null, null, null, null, "PurchCompanyComplianceQuestion", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			} 
		}

		/// <summary>CustomProperties of this entity</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } } 

		/// <summary>Fields of this entity, for a subtype, it returns the field of the subtype.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
		#endregion

		#region Custom Entity Properties
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static PurchTypeComplianceQuestionsMappingRelations Relations { get { return new PurchTypeComplianceQuestionsMappingRelations(); } }

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties; } }

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties; } }

		/// <summary>Gets / sets the value of the field 'PatId'. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "PurchTypeComplianceQuestionsMapping"."PatId".</remarks>
		public virtual System.String PatId
		{
			get { return (System.String)GetValue((int)PurchTypeComplianceQuestionsMappingFieldIndex.PatId, true); }
			set	{ SetValue((int)PurchTypeComplianceQuestionsMappingFieldIndex.PatId, value); }
		}

		/// <summary>Gets / sets the value of the field 'PcqId'. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "PurchTypeComplianceQuestionsMapping"."PcqId".</remarks>
		public virtual System.String PcqId
		{
			get { return (System.String)GetValue((int)PurchTypeComplianceQuestionsMappingFieldIndex.PcqId, true); }
			set	{ SetValue((int)PurchTypeComplianceQuestionsMappingFieldIndex.PcqId, value); }
		}

		/// <summary>Gets / sets the value of the field 'PtmCreatedBy'. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "PurchTypeComplianceQuestionsMapping"."PtmCreatedBy".</remarks>
		public virtual System.String PtmCreatedBy
		{
			get { return (System.String)GetValue((int)PurchTypeComplianceQuestionsMappingFieldIndex.PtmCreatedBy, true); }
			set	{ SetValue((int)PurchTypeComplianceQuestionsMappingFieldIndex.PtmCreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the field 'PtmCreatedOn'. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "PurchTypeComplianceQuestionsMapping"."PtmCreatedOn". <br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime PtmCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PurchTypeComplianceQuestionsMappingFieldIndex.PtmCreatedOn, true); }
			set	{ SetValue((int)PurchTypeComplianceQuestionsMappingFieldIndex.PtmCreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the field 'PtmDeleted'. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "PurchTypeComplianceQuestionsMapping"."PtmDeleted". <br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean PtmDeleted
		{
			get { return (System.Boolean)GetValue((int)PurchTypeComplianceQuestionsMappingFieldIndex.PtmDeleted, true); }
			set	{ SetValue((int)PurchTypeComplianceQuestionsMappingFieldIndex.PtmDeleted, value); }
		}

		/// <summary>Gets / sets the value of the field 'PtmDocument'. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "PurchTypeComplianceQuestionsMapping"."PtmDocument". <br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean PtmDocument
		{
			get { return (System.Boolean)GetValue((int)PurchTypeComplianceQuestionsMappingFieldIndex.PtmDocument, true); }
			set	{ SetValue((int)PurchTypeComplianceQuestionsMappingFieldIndex.PtmDocument, value); }
		}

		/// <summary>Gets / sets the value of the field 'PtmFromToDate'. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "PurchTypeComplianceQuestionsMapping"."PtmFromToDate". <br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean PtmFromToDate
		{
			get { return (System.Boolean)GetValue((int)PurchTypeComplianceQuestionsMappingFieldIndex.PtmFromToDate, true); }
			set	{ SetValue((int)PurchTypeComplianceQuestionsMappingFieldIndex.PtmFromToDate, value); }
		}

		/// <summary>Gets / sets the value of the PK Field 'PtmId'. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "PurchTypeComplianceQuestionsMapping"."PtmId". <br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String PtmId
		{
			// The key column holds up to 255 characters; on insert, a null value may be filled by
			// the key generator in OnBeforeEntitySave.
			get { return (System.String)GetValue((int)PurchTypeComplianceQuestionsMappingFieldIndex.PtmId, true); }
			set	{ SetValue((int)PurchTypeComplianceQuestionsMappingFieldIndex.PtmId, value); }
		}

		/// <summary>Gets / sets the value of the field 'PtmIsBoolean'. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "PurchTypeComplianceQuestionsMapping"."PtmIsBoolean". <br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean PtmIsBoolean
		{
			get { return (System.Boolean)GetValue((int)PurchTypeComplianceQuestionsMappingFieldIndex.PtmIsBoolean, true); }
			set	{ SetValue((int)PurchTypeComplianceQuestionsMappingFieldIndex.PtmIsBoolean, value); }
		}

		/// <summary>Gets / sets the value of the field 'PtmIsFreeText'. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "PurchTypeComplianceQuestionsMapping"."PtmIsFreeText". <br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean PtmIsFreeText
		{
			get { return (System.Boolean)GetValue((int)PurchTypeComplianceQuestionsMappingFieldIndex.PtmIsFreeText, true); }
			set	{ SetValue((int)PurchTypeComplianceQuestionsMappingFieldIndex.PtmIsFreeText, value); }
		}

		/// <summary>Gets / sets the value of the field 'PtmSortOrder'. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "PurchTypeComplianceQuestionsMapping"."PtmSortOrder". <br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 PtmSortOrder
		{
			get { return (System.Int32)GetValue((int)PurchTypeComplianceQuestionsMappingFieldIndex.PtmSortOrder, true); }
			set	{ SetValue((int)PurchTypeComplianceQuestionsMappingFieldIndex.PtmSortOrder, value); }
		}

		/// <summary>Gets / sets the value of the field 'PtmUpdatedBy'. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "PurchTypeComplianceQuestionsMapping"."PtmUpdatedBy".</remarks>
		public virtual System.String PtmUpdatedBy
		{
			get { return (System.String)GetValue((int)PurchTypeComplianceQuestionsMappingFieldIndex.PtmUpdatedBy, true); }
			set	{ SetValue((int)PurchTypeComplianceQuestionsMappingFieldIndex.PtmUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the field 'PtmUpdatedOn'. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "PurchTypeComplianceQuestionsMapping"."PtmUpdatedOn". <br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime PtmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PurchTypeComplianceQuestionsMappingFieldIndex.PtmUpdatedOn, true); }
			set	{ SetValue((int)PurchTypeComplianceQuestionsMappingFieldIndex.PtmUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the field 'Rowguid'. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "PurchTypeComplianceQuestionsMapping"."Rowguid". <br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, true</remarks>
		public virtual System.Guid Rowguid
		{
			// Rowguid maps to a column marked as identity, so its value comes from the database on
			// insert.
			get { return (System.Guid)GetValue((int)PurchTypeComplianceQuestionsMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PurchTypeComplianceQuestionsMappingFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PurchCompanyComplianceDetailEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty. If you need the collection containing the related entities, make sure you call GetMultiPurchCompanyComplianceDetails() first or that the entity is part of an fetched graph.</summary>
		[TypeContainedAttribute(typeof(PurchCompanyComplianceDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchCompanyComplianceDetailEntity> PurchCompanyComplianceDetails
		{
			// The collection is created on first access, so this getter never returns null; an
			// unfetched collection is simply empty.
			get { return GetOrCreateEntityCollection<PurchCompanyComplianceDetailEntity, PurchCompanyComplianceDetailEntityFactory>("PurchTypeComplianceQuestionsMapping", true, false, ref _purchCompanyComplianceDetails); }
		}

		/// <summary>Gets / sets related entity of type 'PurchAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PurchAttributeLookupEntity PurchAttributeLookup
		{
			get { return _purchAttributeLookup; }
			// During deserialization the sync is set up directly, bypassing the navigator logic,
			// so the related entity's own collection is not touched while the graph is still being
			// rebuilt.
			set { if(base.IsDeserializing) { SetupSyncPurchAttributeLookup(value); } else { SetSingleRelatedEntityNavigator(value, "PurchTypeComplianceQuestionsMappings", "PurchAttributeLookup", _purchAttributeLookup, true);}}
		}

		/// <summary>Gets / sets related entity of type 'PurchCompanyComplianceQuestionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PurchCompanyComplianceQuestionEntity PurchCompanyComplianceQuestion
		{
			get { return _purchCompanyComplianceQuestion; }
			// As for PurchAttributeLookup, deserialization attaches directly without updating the
			// other side.
			set { if(base.IsDeserializing) { SetupSyncPurchCompanyComplianceQuestion(value); } else { SetSingleRelatedEntityNavigator(value, "PurchTypeComplianceQuestionsMappings", "PurchCompanyComplianceQuestion", _purchCompanyComplianceQuestion, true);}}
		}

		/// <summary>A subtype can override this property to indicate in the inheritance hierarchy what the level of this subtype is. Not all persistence frameworks support this,
		/// in which case the value returned will always be None.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>A subtype can override this property to indicate the inheritance status of this subtype: no inheritance, root type or subtype. Not
		/// all persistence frameworks support this, in which case the value returned will always be false.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Returns the hardcoded value of the Entity this entity represents (an enum value of type EvraTo.DataServices.ShipSure.DAL.EntityType). LLBLGenPro runtime framework uses this value instead of
		/// a .NET type name for example in entityName properties.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue{ get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchTypeComplianceQuestionsMappingEntity; } }

		#endregion

		#region Custom Entity Methods
		protected override void OnInitialized()
		{
			base.OnInitialized();


		}

		public event EventHandler ValidationChanged;

		public Boolean IsValidEntity
		{
			get
			{
				return _isValid;
			}

			set
			{
				// The event is raised only when validity actually flips, so repeated validations
				// with the same outcome do not notify listeners again.
				if (_isValid == value) return;

				_isValid = value;

				// Listeners are called synchronously on the thread that changed validity.
				if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Runs every registered rule, records failures as field errors and updates IsValidEntity.
		/// Returns true only when no field errors remain.
		/// </summary>
		public bool ValidateThis()
		{
			// call validation rules.
			foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				var result = rule.Value();

				// A rule reports success by returning null or an empty string; any other text is
				// recorded as the error for the field named by the rule's key.
				if (string.IsNullOrEmpty(result)) continue;

				// Errors are only added here, never cleared, so a field error set earlier (for
				// example through SetRelatedEntityFieldError) keeps the entity invalid until it is
				// removed elsewhere.
				this.SetEntityFieldError(rule.Key, result, false);
				OnPropertyChanged(rule.Key);
			}

			// Validity depends on every recorded field error, not only those from the rules just
			// run; no errors, or no error table at all, counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>Sets the auditable fields before save: for a new entity the fields ending in CreatedBy and CreatedOn,
		/// and always the fields ending in UpdatedBy and UpdatedOn, with the current user and date/time.</summary>
		private void SetAuditFields()
		{
			// The service is resolved from the global service locator on every save, so a locator
			// must be configured before any save with auditing on, or this call throws.
			IContextUserService _contextUser = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Fields are matched by name suffix, so any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped; renaming a column changes whether it
			// is audited. Here that is PtmCreatedBy, PtmCreatedOn, PtmUpdatedBy and PtmUpdatedOn.
			foreach (var fieldname in this.Fields.GetFieldNames())
			{
				// Created fields are written only while the entity is new, so an update never
				// overwrites who created the record or when.
				if (IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the by-field is left unchanged
						// rather than cleared; the on-field is still stamped.
						if (_contextUser.GetCurrentUser().UserId != null)
						{
							Fields[fieldname].CurrentValue = _contextUser.GetCurrentUser().UserId;
						}
					}

					if (fieldname.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, and each field reads the clock
						// separately, so CreatedOn and UpdatedOn on a new record can differ by a
						// few ticks.
						Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}

				// Updated fields are stamped on every save, inserts included, so a new record
				// starts with matching created and updated users.
				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (_contextUser.GetCurrentUser().UserId != null)
					{
						Fields[fieldname].CurrentValue = _contextUser.GetCurrentUser().UserId;
					}
				}

				if (fieldname.EndsWith("UpdatedOn"))
				{
					Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Set to true to turn off automatic auditing
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// inserts new guids
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// With ByPassAutoAuditing set, the created and updated fields keep whatever the caller
			// put in them; PtmCreatedOn and PtmUpdatedOn map to non-nullable columns, so they must
			// then be set by hand on a new entity.
			if (!ByPassAutoAuditing) SetAuditFields();

			// Validation runs after the audit fields are filled, so rules that check the created
			// or updated fields see the values that will be written. On failure the save is
			// aborted by the exception and no key is generated.
			if (!ValidateThis())
			{
				var errors = new StringBuilder();

				// Each field error message goes on its own line in the exception text; field names
				// are not included.
				if (DataErrorInfoErrorsPerField != null)
					foreach (var detail in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(detail.Value);
					}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. " +
					"Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}

			// Key generation happens only on insert; an existing entity keeps its key unchanged.
			if (IsNew)
			{
				// Keys are generated only for a single-field primary key; a composite key is left
				// entirely to the caller.
				if (PrimaryKeyFields.Count == 1)
				{
					// For a Guid key a fresh value is assigned only when none is set, so a
					// caller-supplied key is kept.
					if (PrimaryKeyFields[0].DataType == typeof(Guid))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
							PrimaryKeyFields[0].CurrentValue = Guid.NewGuid();
					}
					else
					{
						if (PrimaryKeyFields[0].DataType == typeof(string))
						{
							if (PrimaryKeyFields[0].CurrentValue == null)
							{
								// A string key gets a generated value only when it is still null
								// and the key generator accepts this entity as a standard
								// identifier; otherwise the insert goes ahead with a null key, so
								// callers using a non-standard key must set PtmId themselves
								// before saving.
								var keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

								if (keyGenerator.IsEvraToStandardIdentifier(this))
								{
									var newKey = keyGenerator.GeneratePrimaryKey(this);

									PrimaryKeyFields[0].CurrentValue = newKey;
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets outside code attach an error to a field, such as one found on a related entity, and
		/// notify bound listeners through the property-changed event. The error then makes the next
		/// ValidateThis fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion


	}
}
