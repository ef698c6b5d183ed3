using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ApsFundRequestVessel'.<br/><br/></summary>
	[Serializable]
	public class ApsFundRequestVesselEntity : 
		CommonEntityBase
	{
		/// <summary>
		/// Maps a field name to a rule that returns an error message, or null or empty when the
		/// value is fine. The deserialization constructor makes a fresh empty dictionary, so rules
		/// are not carried across serialization.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Class Member Declarations
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsCrewAllotmentEntity> _apsCrewAllotments;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsFundRequestVesselCurrXrateEntity> _apsFundRequestVesselCurrXrates;
		private ApsFundRequestEntity _apsFundRequest;
		private ApsVesselPeriodEntity _apsVesselPeriod;
		private ApsListItemEntity _apsListItem;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isValid;
		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static ApsFundRequestVesselEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public ApsFundRequestVesselEntity() : base("ApsFundRequestVesselEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ApsFundRequestVesselEntity(IEntityFields2 fields) : base("ApsFundRequestVesselEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ApsFundRequestVesselEntity</param>
		public ApsFundRequestVesselEntity(IValidator validator) : base("ApsFundRequestVesselEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="afvId">PK value for ApsFundRequestVessel which data should be fetched into this ApsFundRequestVessel object</param>
		public ApsFundRequestVesselEntity(System.String afvId) : base("ApsFundRequestVesselEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only fills the field; no data is fetched here.
			this.AfvId = afvId;
		}

		/// <summary> CTor</summary>
		/// <param name="afvId">PK value for ApsFundRequestVessel which data should be fetched into this ApsFundRequestVessel object</param>
		/// <param name="validator">The custom validator object for this ApsFundRequestVesselEntity</param>
		public ApsFundRequestVesselEntity(System.String afvId, IValidator validator) : base("ApsFundRequestVesselEntity")
		{
			InitClassEmpty(validator, null);
			this.AfvId = afvId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ApsFundRequestVesselEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Readonly fields are not set by the field initializer on the deserialization path, so
			// the dictionary has to be created here or ValidateThis would fail on a null.
			_validationRules = new Dictionary<string, Func<string>>();
			// Under Fast serialization optimization the related entities are not written, so there
			// is nothing to read back here; GetObjectData checks the same flag, and both sides
			// must agree.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_apsCrewAllotments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsCrewAllotmentEntity>)info.GetValue("_apsCrewAllotments", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsCrewAllotmentEntity>));
				_apsFundRequestVesselCurrXrates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsFundRequestVesselCurrXrateEntity>)info.GetValue("_apsFundRequestVesselCurrXrates", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsFundRequestVesselCurrXrateEntity>));
				_apsFundRequest = (ApsFundRequestEntity)info.GetValue("_apsFundRequest", typeof(ApsFundRequestEntity));
				if(_apsFundRequest!=null)
				{
					// AfterSave handlers are reattached to deserialized related entities because
					// event subscriptions are not serialized.
					_apsFundRequest.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_apsVesselPeriod = (ApsVesselPeriodEntity)info.GetValue("_apsVesselPeriod", typeof(ApsVesselPeriodEntity));
				if(_apsVesselPeriod!=null)
				{
					_apsVesselPeriod.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_apsListItem = (ApsListItemEntity)info.GetValue("_apsListItem", typeof(ApsListItemEntity));
				if(_apsListItem!=null)
				{
					_apsListItem.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Repairs field and relation state after the related members are read; it must
				// come after all of them are assigned.
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>setups the sync logic for member _apsFundRequest</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsFundRequest(IEntityCore relatedEntity)
		{
			// Only swaps when the reference differs; setting the same instance again keeps the
			// existing sync and FK values untouched.
			if(_apsFundRequest!=relatedEntity)
			{
				// The old link is removed before the new one is set up, so the old related entity
				// stops notifying this one and its FK values are reset.
				DesetupSyncApsFundRequest(true, true);
				_apsFundRequest = (ApsFundRequestEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_apsFundRequest, new PropertyChangedEventHandler( OnApsFundRequestPropertyChanged ), "ApsFundRequest", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsFundRequestVesselRelations.ApsFundRequestEntityUsingAfrIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>setups the sync logic for member _apsVesselPeriod</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsVesselPeriod(IEntityCore relatedEntity)
		{
			if(_apsVesselPeriod!=relatedEntity)
			{
				DesetupSyncApsVesselPeriod(true, true);
				_apsVesselPeriod = (ApsVesselPeriodEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_apsVesselPeriod, new PropertyChangedEventHandler( OnApsVesselPeriodPropertyChanged ), "ApsVesselPeriod", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsFundRequestVesselRelations.ApsVesselPeriodEntityUsingAvpIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>setups the sync logic for member _apsListItem</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsListItem(IEntityCore relatedEntity)
		{
			if(_apsListItem!=relatedEntity)
			{
				DesetupSyncApsListItem(true, true);
				_apsListItem = (ApsListItemEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_apsListItem, new PropertyChangedEventHandler( OnApsListItemPropertyChanged ), "ApsListItem", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsFundRequestVesselRelations.ApsListItemEntityUsingAliIdFundRequestStatusStatic, true, new string[] {  } );
			}
		}

		/// <summary>Performs the desync setup when a FK field changed which is mapped onto this entity. The match is made using the relation and field passed in.</summary>
		/// <param name="fieldIndex">Index of the field which is FK and which has changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A changed FK field drops the matching related entity reference without resetting the
			// FK, so the new key value the caller set is kept.
			switch((ApsFundRequestVesselFieldIndex)fieldIndex)
			{
				case ApsFundRequestVesselFieldIndex.AfrId:
					DesetupSyncApsFundRequest(true, false);
					break;
				case ApsFundRequestVesselFieldIndex.AliIdFundRequestStatus:
					DesetupSyncApsListItem(true, false);
					break;
				case ApsFundRequestVesselFieldIndex.AvpId:
					DesetupSyncApsVesselPeriod(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property name is "ApsFundRequest", then the value is set to "ApsFundRequest"</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ApsFundRequest":
					this.ApsFundRequest = (ApsFundRequestEntity)entity;
					break;
				case "ApsVesselPeriod":
					this.ApsVesselPeriod = (ApsVesselPeriodEntity)entity;
					break;
				case "ApsListItem":
					this.ApsListItem = (ApsListItemEntity)entity;
					break;
				case "ApsCrewAllotments":
					this.ApsCrewAllotments.Add((ApsCrewAllotmentEntity)entity);
					break;
				case "ApsFundRequestVesselCurrXrates":
					this.ApsFundRequestVesselCurrXrates.Add((ApsFundRequestVesselCurrXrateEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary> Gets the relations this entity has for the field specified.</summary>
		/// <remarks> Used by prefetch path logic.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ApsFundRequestVesselEntity.GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations this entity has for the field specified.</summary>
				/// <remarks> Used by prefetch path logic.</remarks>
				internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();

			switch(fieldName)
			{
				case "ApsFundRequest":
					relations.Add(ApsFundRequestVesselEntity.Relations.ApsFundRequestEntityUsingAfrId);
					break;
				case "ApsVesselPeriod":
					relations.Add(ApsFundRequestVesselEntity.Relations.ApsVesselPeriodEntityUsingAvpId);
					break;
				case "ApsListItem":
					relations.Add(ApsFundRequestVesselEntity.Relations.ApsListItemEntityUsingAliIdFundRequestStatus);
					break;
				case "ApsCrewAllotments":
					relations.Add(ApsFundRequestVesselEntity.Relations.ApsCrewAllotmentEntityUsingAfvIdFundRequestVessel);
					break;
				case "ApsFundRequestVesselCurrXrates":
					relations.Add(ApsFundRequestVesselEntity.Relations.ApsFundRequestVesselCurrXrateEntityUsingAfvIdFundRequestVessel);
					break;
				default:
					break;
			}
			return relations;
		}
		
		/// <summary>Checks if for the navigator with the propertyname specified a related entity should be available. If it's not available, false is returned. </summary>
		/// <param name="propertyName">Name of the property which is to be checked on availability.</param>
		/// <returns>true if the property with the name specified has to return an entity, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// With no one-way relations, every name falls through to the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					return ((numberOfOneWayRelations > 0) ? true : base.CheckOneWayRelations(propertyName));
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Related entity instance to set</param>
		/// <param name="fieldName">Name of the fieldname this relation is based on.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ApsFundRequest":
					SetupSyncApsFundRequest(relatedEntity);
					break;
				case "ApsVesselPeriod":
					SetupSyncApsVesselPeriod(relatedEntity);
					break;
				case "ApsListItem":
					SetupSyncApsListItem(relatedEntity);
					break;
				case "ApsCrewAllotments":
					this.ApsCrewAllotments.Add((ApsCrewAllotmentEntity)relatedEntity);
					break;
				case "ApsFundRequestVesselCurrXrates":
					this.ApsFundRequestVesselCurrXrates.Add((ApsFundRequestVesselCurrXrateEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity property to the entity specified. If the property name is "ApsFundRequest", then the value is set to "ApsFundRequest"</summary>
		/// <param name="relatedEntity">Related entity instance to unset</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="fieldName">Name of the fieldname this relation is based on.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ApsFundRequest":
					// Clears the reference and resets the FK fields, but does not signal the
					// related entity back, which avoids a loop when that side started the unset.
					DesetupSyncApsFundRequest(false, true);
					break;
				case "ApsVesselPeriod":
					DesetupSyncApsVesselPeriod(false, true);
					break;
				case "ApsListItem":
					DesetupSyncApsListItem(false, true);
					break;
				case "ApsCrewAllotments":
					base.PerformRelatedEntityRemoval(this.ApsCrewAllotments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsFundRequestVesselCurrXrates":
					base.PerformRelatedEntityRemoval(this.ApsFundRequestVesselCurrXrates, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity depends on using a non-PK field or non-PK related entity. (e.g. when an entity of this type is saved, all entities returned will also be saved to satisfy dependency requirements)</summary>
		/// <returns>List with entity objects this entity depends on.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which depend on this entity via a non-PK field (e.g. when an entity of this type is deleted, all entities returned will also be deleted to satisfy dependency requirements)</summary>
		/// <returns>List with entity objects which depend on this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The three n:1 parents are returned here as the entities this one points to through
			// its FK fields; collections are reported separately.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_apsFundRequest!=null)
			{
				toReturn.Add(_apsFundRequest);
			}
			if(_apsVesselPeriod!=null)
			{
				toReturn.Add(_apsVesselPeriod);
			}
			if(_apsListItem!=null)
			{
				toReturn.Add(_apsListItem);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. (e.g. if there are 1:n related entities in this entity, return them here as well to get a full dependency graph)</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.ApsCrewAllotments);
			toReturn.Add(this.ApsFundRequestVesselCurrXrates);
			return toReturn;
		}

		/// <summary>Performs the deserialization using the already read serialization info</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections and all related data of an entity marked for deletion are
				// written as null, which keeps the serialized graph small. The reading side then
				// gets null members.
				info.AddValue("_apsCrewAllotments", ((_apsCrewAllotments!=null) && (_apsCrewAllotments.Count>0) && !this.MarkedForDeletion)?_apsCrewAllotments:null);
				info.AddValue("_apsFundRequestVesselCurrXrates", ((_apsFundRequestVesselCurrXrates!=null) && (_apsFundRequestVesselCurrXrates.Count>0) && !this.MarkedForDeletion)?_apsFundRequestVesselCurrXrates:null);
				info.AddValue("_apsFundRequest", (!this.MarkedForDeletion?_apsFundRequest:null));
				info.AddValue("_apsVesselPeriod", (!this.MarkedForDeletion?_apsVesselPeriod:null));
				info.AddValue("_apsListItem", (!this.MarkedForDeletion?_apsListItem:null));
			}
			
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the ApsFundRequestVessel Entity.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ApsFundRequestVesselRelations().GetAllRelations();
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsCrewAllotments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsCrewAllotmentFields.AfvIdFundRequestVessel, null, ComparisonOperator.Equal, this.AfvId));
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsFundRequestVesselCurrXrates()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsFundRequestVesselCurrXrateFields.AfvIdFundRequestVessel, null, ComparisonOperator.Equal, this.AfvId));
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsFundRequest()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsFundRequestFields.AfrId, null, ComparisonOperator.Equal, this.AfrId));
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsVesselPeriod()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsVesselPeriodFields.AvpId, null, ComparisonOperator.Equal, this.AvpId));
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsListItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsListItemFields.AliId, null, ComparisonOperator.Equal, this.AliIdFundRequestStatus));
			return bucket;
		}


		/// <summary>Creates the entity factory per type of inheritance chain. </summary>
		/// <returns>Entity factory for this entity.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsFundRequestVesselEntityFactory));
		}

		/// <summary>Adds to memberCollectionsQueue all the member variables which are of type IEntityCollection2.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_apsCrewAllotments);
			collectionsQueue.Enqueue(_apsFundRequestVesselCurrXrates);
		}
		
		/// <summary> Gets the queue of member variables which are of type IEntityCollection2 (which will get their values from the passed in Queue)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_apsCrewAllotments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsCrewAllotmentEntity>)collectionsQueue.Dequeue();
			_apsFundRequestVesselCurrXrates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsFundRequestVesselCurrXrateEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity has populated member variables of type IEntityCollection2 </summary>
		/// <returns>true if the entity has populated member variables of type IEntityCollection2, otherwise false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Counts a collection as populated once it exists, even if it holds no entities.
			toReturn |= (_apsCrewAllotments != null);
			toReturn |= (_apsFundRequestVesselCurrXrates != null);
			return toReturn ? toReturn : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the collections queue with new member entity collection instances. For not required collections, it will add null values to the queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// The required queue is read in the same order the collections are enqueued and
			// dequeued in the other queue methods; changing the order in one place and not the
			// others mixes up the two collections.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsCrewAllotmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsCrewAllotmentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsFundRequestVesselCurrXrateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsFundRequestVesselCurrXrateEntityFactory))) : null);
		}
		
		/// <summary>Gets member variables which are directly related to this entity (so no relations over 2 entities) of type EntityBase2 and descendants, which aren't a collection. </summary>
		/// <returns>dictionary with navigator property variable as the key and the actual value as the value. Method is used by prefetch path generation code.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ApsFundRequest", _apsFundRequest);
			toReturn.Add("ApsVesselPeriod", _apsVesselPeriod);
			toReturn.Add("ApsListItem", _apsListItem);
			toReturn.Add("ApsCrewAllotments", _apsCrewAllotments);
			toReturn.Add("ApsFundRequestVesselCurrXrates", _apsFundRequestVesselCurrXrates);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
						
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty per-field dictionary, so a lookup by any of these field
			// names finds an entry, even though none holds values.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfvCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfvCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfvCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfvFundsRequestEmailRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfvId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfvUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfvUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliIdFundRequestStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _apsFundRequest</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call FixupFKFields on the currently related entity, otherwise it will unset the reference to this entity.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the old related entity.</param>
		private void DesetupSyncApsFundRequest(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _apsFundRequest, new PropertyChangedEventHandler( OnApsFundRequestPropertyChanged ), "ApsFundRequest", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsFundRequestVesselRelations.ApsFundRequestEntityUsingAfrIdStatic, true, signalRelatedEntity, "ApsFundRequestVessels", resetFKFields, new int[] { (int)ApsFundRequestVesselFieldIndex.AfrId } );
			_apsFundRequest = null;
		}
		
		/// <summary> Called by the related entity, because a property of the entity value changed. </summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnApsFundRequestPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _apsVesselPeriod</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call FixupFKFields on the currently related entity, otherwise it will unset the reference to this entity.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the old related entity.</param>
		private void DesetupSyncApsVesselPeriod(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _apsVesselPeriod, new PropertyChangedEventHandler( OnApsVesselPeriodPropertyChanged ), "ApsVesselPeriod", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsFundRequestVesselRelations.ApsVesselPeriodEntityUsingAvpIdStatic, true, signalRelatedEntity, "ApsFundRequestVessels", resetFKFields, new int[] { (int)ApsFundRequestVesselFieldIndex.AvpId } );
			_apsVesselPeriod = null;
		}
		
		/// <summary> Called by the related entity, because a property of the entity value changed. </summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnApsVesselPeriodPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _apsListItem</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call FixupFKFields on the currently related entity, otherwise it will unset the reference to this entity.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the old related entity.</param>
		private void DesetupSyncApsListItem(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _apsListItem, new PropertyChangedEventHandler( OnApsListItemPropertyChanged ), "ApsListItem", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsFundRequestVesselRelations.ApsListItemEntityUsingAliIdFundRequestStatusStatic, true, signalRelatedEntity, "ApsFundRequestVessels", resetFKFields, new int[] { (int)ApsFundRequestVesselFieldIndex.AliIdFundRequestStatus } );
			_apsListItem = null;
		}
		
		/// <summary> Called by the related entity, because a property of the entity value changed. </summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnApsListItemPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ApsFundRequestVesselEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields object is passed, a fresh default set is created, so the entity
			// starts empty, as a new row.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.RelationClasses.ApsFundRequestVesselRelations relations object</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.ApsFundRequestVesselRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ApsFundRequestVesselRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the PrefetchPathElement2 to use for the 1:n related entities of type 'ApsFundRequestVesselEntity'. These related entities will be returned in property 'ApsCrewAllotments'</summary>
		/// <remarks>Used for prefetch path definition</remarks>
		public static IPrefetchPathElement2 PrefetchPathApsCrewAllotments
		{
			// Index 0 is valid because GetRelationsForField adds exactly one relation for each
			// known name; an unknown name would give an empty collection and fail.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsCrewAllotmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsCrewAllotmentEntityFactory))), (IEntityRelation)GetRelationsForField("ApsCrewAllotments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsFundRequestVesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsCrewAllotmentEntity, 0, null, null, null, null, "ApsCrewAllotments", RelationType.OneToMany); }
		}
		
		/// <summary>Gets the PrefetchPathElement2 to use for the 1:n related entities of type 'ApsFundRequestVesselEntity'. These related entities will be returned in property 'ApsFundRequestVesselCurrXrates'</summary>
		/// <remarks>Used for prefetch path definition</remarks>
		public static IPrefetchPathElement2 PrefetchPathApsFundRequestVesselCurrXrates
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsFundRequestVesselCurrXrateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsFundRequestVesselCurrXrateEntityFactory))), (IEntityRelation)GetRelationsForField("ApsFundRequestVesselCurrXrates")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsFundRequestVesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsFundRequestVesselCurrXrateEntity, 0, null, null, null, null, "ApsFundRequestVesselCurrXrates", RelationType.OneToMany); }
		}
		
		/// <summary>Gets the PrefetchPathElement2 to use for the n:1 related entity of type 'ApsFundRequestVesselEntity'. This related entity will be returned in property 'ApsFundRequest'</summary>
		/// <remarks>Used for prefetch path definition</remarks>
		public static IPrefetchPathElement2 PrefetchPathApsFundRequest
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsFundRequestEntityFactory))), (IEntityRelation)GetRelationsForField("ApsFundRequest")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsFundRequestVesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsFundRequestEntity, 0, null, null, null, null, "ApsFundRequest", RelationType.ManyToOne); }
		}
		
		/// <summary>Gets the PrefetchPathElement2 to use for the n:1 related entity of type 'ApsFundRequestVesselEntity'. This related entity will be returned in property 'ApsVesselPeriod'</summary>
		/// <remarks>Used for prefetch path definition</remarks>
		public static IPrefetchPathElement2 PrefetchPathApsVesselPeriod
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsVesselPeriodEntityFactory))), (IEntityRelation)GetRelationsForField("ApsVesselPeriod")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsFundRequestVesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsVesselPeriodEntity, 0, null, null, null, null, "ApsVesselPeriod", RelationType.ManyToOne); }
		}
		
		/// <summary>Gets the PrefetchPathElement2 to use for the n:1 related entity of type 'ApsFundRequestVesselEntity'. This related entity will be returned in property 'ApsListItem'</summary>
		/// <remarks>Used for prefetch path definition</remarks>
		public static IPrefetchPathElement2 PrefetchPathApsListItem
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsListItemEntityFactory))), (IEntityRelation)GetRelationsForField("ApsListItem")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsFundRequestVesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, 0, null, null, null, null, "ApsListItem", RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field: key is fieldname, value is a hashtable with key/value pairs where key is name of the custom property and value is the value (string) of the custom property.
		/// Is ment for non-typed entity fields, not for entity fields of typed entities (though could work for those as well if overlooked).</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ApsFundRequestVesselEntity.FieldsCustomProperties;}
		}
		
		/// <summary>Gets / sets the value of the field 'AfrId'. </summary>
		public virtual System.String AfrId
		{
			get { return (System.String)GetValue((int)ApsFundRequestVesselFieldIndex.AfrId, true); }
			set	{ SetValue((int)ApsFundRequestVesselFieldIndex.AfrId, value);}
		}

		/// <summary>Gets / sets the value of the field 'AfvCancelled'. </summary>
		public virtual System.Boolean AfvCancelled
		{
			get { return (System.Boolean)GetValue((int)ApsFundRequestVesselFieldIndex.AfvCancelled, true); }
			set	{ SetValue((int)ApsFundRequestVesselFieldIndex.AfvCancelled, value);}
		}

		/// <summary>Gets / sets the value of the field 'AfvCreatedBy'. </summary>
		public virtual System.String AfvCreatedBy
		{
			get { return (System.String)GetValue((int)ApsFundRequestVesselFieldIndex.AfvCreatedBy, true); }
			set	{ SetValue((int)ApsFundRequestVesselFieldIndex.AfvCreatedBy, value);}
		}

		/// <summary>Gets / sets the value of the field 'AfvCreatedOn'. </summary>
		public virtual System.DateTime AfvCreatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsFundRequestVesselFieldIndex.AfvCreatedOn, true); }
			set	{ SetValue((int)ApsFundRequestVesselFieldIndex.AfvCreatedOn, value);}
		}

		/// <summary>Gets / sets the value of the field 'AfvFundsRequestEmailRequired'. </summary>
		public virtual System.Boolean AfvFundsRequestEmailRequired
		{
			get { return (System.Boolean)GetValue((int)ApsFundRequestVesselFieldIndex.AfvFundsRequestEmailRequired, true); }
			set	{ SetValue((int)ApsFundRequestVesselFieldIndex.AfvFundsRequestEmailRequired, value);}
		}

		/// <summary>Gets / sets the value of the field 'AfvId'. </summary>
		public virtual System.String AfvId
		{
			get { return (System.String)GetValue((int)ApsFundRequestVesselFieldIndex.AfvId, true); }
			set	{ SetValue((int)ApsFundRequestVesselFieldIndex.AfvId, value);}
		}

		/// <summary>Gets / sets the value of the field 'AfvUpdatedBy'. </summary>
		public virtual System.String AfvUpdatedBy
		{
			get { return (System.String)GetValue((int)ApsFundRequestVesselFieldIndex.AfvUpdatedBy, true); }
			set	{ SetValue((int)ApsFundRequestVesselFieldIndex.AfvUpdatedBy, value);}
		}

		/// <summary>Gets / sets the value of the field 'AfvUpdatedOn'. </summary>
		public virtual System.DateTime AfvUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsFundRequestVesselFieldIndex.AfvUpdatedOn, true); }
			set	{ SetValue((int)ApsFundRequestVesselFieldIndex.AfvUpdatedOn, value);}
		}

		/// <summary>Gets / sets the value of the field 'AliIdFundRequestStatus'. </summary>
		public virtual System.String AliIdFundRequestStatus
		{
			get { return (System.String)GetValue((int)ApsFundRequestVesselFieldIndex.AliIdFundRequestStatus, true); }
			set	{ SetValue((int)ApsFundRequestVesselFieldIndex.AliIdFundRequestStatus, value);}
		}

		/// <summary>Gets / sets the value of the field 'AvpId'. </summary>
		public virtual System.String AvpId
		{
			get { return (System.String)GetValue((int)ApsFundRequestVesselFieldIndex.AvpId, true); }
			set	{ SetValue((int)ApsFundRequestVesselFieldIndex.AvpId, value);}
		}

		/// <summary>Gets / sets the value of the field 'CurId'. </summary>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)ApsFundRequestVesselFieldIndex.CurId, true); }
			set	{ SetValue((int)ApsFundRequestVesselFieldIndex.CurId, value);}
		}

		/// <summary>Gets / sets the value of the field 'Rowguid'. </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ApsFundRequestVesselFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ApsFundRequestVesselFieldIndex.Rowguid, value);}
		}

		/// <summary>Gets the related entities collection of type 'ApsCrewAllotmentEntity', using a relation of type '1:n'</summary>
		/// <returns>A collection of 0 or more entities of type 'ApsCrewAllotmentEntity'</returns>
		[TypeContainedAttribute(typeof(ApsCrewAllotmentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsCrewAllotmentEntity> ApsCrewAllotments
		{
			get
			{
				// Created on first access, so reading this property never returns null, whereas
				// the backing field can be null.
				return GetOrCreateEntityCollection<ApsCrewAllotmentEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsCrewAllotmentEntityFactory>("ApsFundRequestVessel", true, false, ref _apsCrewAllotments);
			}
		}

		/// <summary>Gets the related entities collection of type 'ApsFundRequestVesselCurrXrateEntity', using a relation of type '1:n'</summary>
		/// <returns>A collection of 0 or more entities of type 'ApsFundRequestVesselCurrXrateEntity'</returns>
		[TypeContainedAttribute(typeof(ApsFundRequestVesselCurrXrateEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsFundRequestVesselCurrXrateEntity> ApsFundRequestVesselCurrXrates
		{
			get
			{
				return GetOrCreateEntityCollection<ApsFundRequestVesselCurrXrateEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsFundRequestVesselCurrXrateEntityFactory>("ApsFundRequestVessel", true, false, ref _apsFundRequestVesselCurrXrates);
			}
		}

		/// <summary>Gets the related entity of property 'ApsFundRequest'. This property will return a valid entity only if this entity has a many-to-one or one-to-one relationship with it, the relation isn't a self-service relation (so not a recursive relationship) and the relation is traversable  in the direction needed. </summary>
		/// <returns>A valid EntityCore based object if available, otherwise null</returns> 
		[Browsable(false)]
		public virtual ApsFundRequestEntity ApsFundRequest
		{
			get
			{
				return _apsFundRequest;
			}
			set
			{
				// While deserializing, the link is set up directly without notifying the other
				// side, because that side is being rebuilt at the same time.
				if(base.IsDeserializing)
				{
					SetupSyncApsFundRequest(value);
				}
				else
				{
					// Outside deserialization the navigator also updates the inverse collection
					// ApsFundRequestVessels on the parent and sets the FK field.
					SetSingleRelatedEntityNavigator(value, "ApsFundRequestVessels", "ApsFundRequest", _apsFundRequest, true);
				}
			}
		}

		/// <summary>Gets the related entity of property 'ApsVesselPeriod'. This property will return a valid entity only if this entity has a many-to-one or one-to-one relationship with it, the relation isn't a self-service relation (so not a recursive relationship) and the relation is traversable  in the direction needed. </summary>
		/// <returns>A valid EntityCore based object if available, otherwise null</returns> 
		[Browsable(false)]
		public virtual ApsVesselPeriodEntity ApsVesselPeriod
		{
			get
			{
				return _apsVesselPeriod;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncApsVesselPeriod(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ApsFundRequestVessels", "ApsVesselPeriod", _apsVesselPeriod, true);
				}
			}
		}

		/// <summary>Gets the related entity of property 'ApsListItem'. This property will return a valid entity only if this entity has a many-to-one or one-to-one relationship with it, the relation isn't a self-service relation (so not a recursive relationship) and the relation is traversable  in the direction needed. </summary>
		/// <returns>A valid EntityCore based object if available, otherwise null</returns> 
		[Browsable(false)]
		public virtual ApsListItemEntity ApsListItem
		{
			get
			{
				return _apsListItem;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncApsListItem(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ApsFundRequestVessels", "ApsListItem", _apsListItem, true);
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
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsFundRequestVesselEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event EventHandler ValidationChanged;
	
		/// <summary>
		/// ValidationChanged fires only when the value actually flips, so setting the same value
		/// twice raises it once.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid;}
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}
	
		/// <summary>
		/// Runs every registered rule; a rule that returns null or empty passes, and any other text
		/// becomes the error for the field named by the rule's key. With no rules registered the
		/// outcome depends only on errors already recorded on the entity.
		/// </summary>
		public bool ValidateThis()
		{
			foreach( KeyValuePair<string, Func<string>> rule in _validationRules )
			{
				string validationresult = rule.Value();
				if(!string.IsNullOrEmpty(validationresult))
				{
					// Errors are only added here, never cleared, so an error set by an earlier
					// call or by SetRelatedEntityFieldError keeps the entity invalid until
					// something else removes it.
					SetEntityFieldError(rule.Key, validationresult, false);
					// Raising PropertyChanged for the field lets bound views show the new error.
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity is judged from all recorded field errors, not only those set by the rules
			// in this call.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Stamps the audit fields by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is set, not only the Afv ones. Created fields are set only while
		/// the entity is new; updated fields are set on every save, so a new entity gets both pairs
		/// stamped with the same user and nearly the same time.
		/// </summary>
		private void SetAuditFields()
		{
			// The context user service is resolved through the service locator on each save, so a
			// locator with no IContextUserService registered makes the save throw before
			// validation runs.
			var contextUserService = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach(var field in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					// The user id is written only when the context user has one; with a null id
					// the existing CreatedBy value is left as it was, while CreatedOn is still
					// stamped.
					if (field.EndsWith("CreatedBy") && contextUserService.GetCurrentUser().UserId != null)
						Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
					// DateTime.Now is local server time, not UTC; each field gets its own call, so
					// CreatedOn and UpdatedOn can differ by a few ticks.
					if (field.EndsWith("CreatedOn"))
						Fields[field].CurrentValue = DateTime.Now;
				}
				if (field.EndsWith("UpdatedBy") && contextUserService.GetCurrentUser().UserId != null)
					Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
				if (field.EndsWith("UpdatedOn"))
					Fields[field].CurrentValue = DateTime.Now;
			}

		}

		/// <summary>
		/// Defaults to false, so stamping happens unless a caller opts out.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs before each save in a fixed order: audit stamping, then validation, then key
		/// generation. Stamping comes first so the audit values are in place when the rules run,
		/// and the key is created last so an invalid entity never consumes a generated key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing leaves all audit fields exactly as the caller set them,
			// which lets imports or copies keep their original stamps.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// A failed validation stops the save by throwing; nothing after this point runs, so no
			// key is generated for an entity that is rejected.
			if (!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();

				// Every field error is collected, each on its own line, so the exception message
				// lists all problems at once rather than only the first.
				if (DataErrorInfoErrorsPerField != null)
					foreach(var error in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}

				// The entity itself is passed to the exception so the caller can read the
				// per-field errors from it.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			
			// A key is generated only for a new entity with a single string primary key that is
			// still null. Composite keys, non-string keys and keys the caller already set are left
			// alone.
			if (this.IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						// An empty string counts as set here, because only null triggers
						// generation.
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides for itself whether this entity uses the
							// standard identifier; if it says no, the key stays null and the save
							// goes on with it.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var key = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets code outside the entity attach an error to a field, for example one found while
		/// checking related entities, and refresh bindings for it. ValidateThis will count it as a
		/// failure on the next save.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		public static class MemberNames
		{
			public static readonly string ApsFundRequest = "ApsFundRequest";
			public static readonly string ApsVesselPeriod = "ApsVesselPeriod";
			public static readonly string ApsListItem = "ApsListItem";
			public static readonly string ApsCrewAllotments = "ApsCrewAllotments";
			public static readonly string ApsFundRequestVesselCurrXrates = "ApsFundRequestVesselCurrXrates";
		}

	}
}
