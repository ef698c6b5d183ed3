using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ApsVesselPeriod'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class ApsVesselPeriodEntity : CommonEntityBase
	{
		private EntityCollection<ApsContributionEntity> _apsContributions;
		private EntityCollection<ApsCrewAllotmentEntity> _apsCrewAllotments;
		private EntityCollection<ApsFundRequestVesselEntity> _apsFundRequestVessels;
		private EntityCollection<ApsPayslipActivityLogEntity> _apsPayslipActivityLogs;
		private EntityCollection<PRLPeriodEntity> _pRLPeriods;
		private ApsVesselDataEntity _apsVesselData;
		private ApsListItemEntity _apsListItem;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;


		#region Class Constructors

		/// <summary>
		/// Runs once per AppDomain before any instance exists, so the dictionaries are shared by
		/// all instances. Each field gets its own empty dictionary.
		/// </summary>
		static ApsVesselPeriodEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliIdVesselStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvpAllotmentListSentOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvpAllotmentMonth", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvpCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvpCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvpCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvpDateStatusUpdated", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvpReviewStatusString", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvpUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvpUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> CTor</summary>
		public ApsVesselPeriodEntity():base("ApsVesselPeriodEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the Fields property. Can be null, in that case a new set of fields will be created</param>
		public ApsVesselPeriodEntity(IEntityFields2 fields):base("ApsVesselPeriodEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ApsVesselPeriodEntity</param>
		public ApsVesselPeriodEntity(IValidator validator):base("ApsVesselPeriodEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="avpId">PK value for ApsVesselPeriod which data should be fetched into this ApsVesselPeriod object</param>
		public ApsVesselPeriodEntity(System.String avpId):base("ApsVesselPeriodEntity")
		{
			InitClassEmpty(null, null);
			this.AvpId = avpId;
		}

		/// <summary> CTor</summary>
		/// <param name="avpId">PK value for ApsVesselPeriod which data should be fetched into this ApsVesselPeriod object</param>
		/// <param name="validator">The custom validator object for this ApsVesselPeriodEntity</param>
		public ApsVesselPeriodEntity(System.String avpId, IValidator validator):base("ApsVesselPeriodEntity")
		{
			InitClassEmpty(validator, null);
			this.AvpId = avpId;
		}
		/// <summary> Protected CTor, for (de)serialization </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ApsVesselPeriodEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The field initializer does not run on this path, so the rules dictionary has to be
			// created here. Without it ValidateThis would throw on a deserialized instance.
			_validationRules = new Dictionary<string, Func<string>>();
			// In Fast mode the related data is restored by the runtime's own mechanism, so reading
			// these values here would fail because they were never written. This must mirror the
			// same check in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_apsContributions = (EntityCollection<ApsContributionEntity>)info.GetValue("_apsContributions", typeof(EntityCollection<ApsContributionEntity>));
				_apsCrewAllotments = (EntityCollection<ApsCrewAllotmentEntity>)info.GetValue("_apsCrewAllotments", typeof(EntityCollection<ApsCrewAllotmentEntity>));
				_apsFundRequestVessels = (EntityCollection<ApsFundRequestVesselEntity>)info.GetValue("_apsFundRequestVessels", typeof(EntityCollection<ApsFundRequestVesselEntity>));
				_apsPayslipActivityLogs = (EntityCollection<ApsPayslipActivityLogEntity>)info.GetValue("_apsPayslipActivityLogs", typeof(EntityCollection<ApsPayslipActivityLogEntity>));
				_pRLPeriods = (EntityCollection<PRLPeriodEntity>)info.GetValue("_pRLPeriods", typeof(EntityCollection<PRLPeriodEntity>));
				_apsVesselData = (ApsVesselDataEntity)info.GetValue("_apsVesselData", typeof(ApsVesselDataEntity));
				// The AfterSave subscriptions are re-attached only for the single related entities
				// restored here. The five collections need no such hook.
				if(_apsVesselData!=null)
				{
					_apsVesselData.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_apsListItem = (ApsListItemEntity)info.GetValue("_apsListItem", typeof(ApsListItemEntity));
				if(_apsListItem!=null)
				{
					_apsListItem.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		/// <summary>Performs the desync setup when a FK field has been changed. Is called from SetupSyncRelatedEntity</summary>
		/// <param name="fieldIndex">Index of the field for which a PerformDesyncSetup has to run.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing AliIdVesselStatus or AvdId directly drops the matching loaded related
			// entity, so a stale navigator never disagrees with its foreign key. The related side
			// is signalled, but the foreign key is not reset, because it already holds the new
			// value.
			switch((ApsVesselPeriodFieldIndex)fieldIndex)
			{
				case ApsVesselPeriodFieldIndex.AliIdVesselStatus:
					DesetupSyncApsListItem(true, false);
					break;
				case ApsVesselPeriodFieldIndex.AvdId:
					DesetupSyncApsVesselData(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch (propertyName)
			{
				case "ApsVesselData":
					this.ApsVesselData = (ApsVesselDataEntity)entity;
					break;
				case "ApsListItem":
					this.ApsListItem = (ApsListItemEntity)entity;
					break;
				case "ApsContributions":
					this.ApsContributions.Add((ApsContributionEntity)entity);
					break;
				case "ApsCrewAllotments":
					this.ApsCrewAllotments.Add((ApsCrewAllotmentEntity)entity);
					break;
				case "ApsFundRequestVessels":
					this.ApsFundRequestVessels.Add((ApsFundRequestVesselEntity)entity);
					break;
				case "ApsPayslipActivityLogs":
					this.ApsPayslipActivityLogs.Add((ApsPayslipActivityLogEntity)entity);
					break;
				case "PRLPeriods":
					this.PRLPeriods.Add((PRLPeriodEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}


		/// <summary>Gets the relations this entity has for a field of type entityFieldType</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the relations for the field of a EntityFieldType type</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations this entity has for a field</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the relations for the field</returns>
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();

			switch (fieldName)
			{
				case "ApsVesselData":
					toReturn.Add(Relations.ApsVesselDataEntityUsingAvdId);
					break;
				case "ApsListItem":
					toReturn.Add(Relations.ApsListItemEntityUsingAliIdVesselStatus);
					break;
				case "ApsContributions":
					toReturn.Add(Relations.ApsContributionEntityUsingAvpIdVesselPeriod);
					break;
				case "ApsCrewAllotments":
					toReturn.Add(Relations.ApsCrewAllotmentEntityUsingAvpIdVesselPeriod);
					break;
				case "ApsFundRequestVessels":
					toReturn.Add(Relations.ApsFundRequestVesselEntityUsingAvpId);
					break;
				case "ApsPayslipActivityLogs":
					toReturn.Add(Relations.ApsPayslipActivityLogEntityUsingAvpIdVesselPeriod);
					break;
				case "PRLPeriods":
					toReturn.Add(Relations.PRLPeriodEntityUsingAvpId);
					break;
			}
			return toReturn;
		}

		/// <summary> Checks whether a property name has OneWayRelations from the current entity. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if successful, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// id is always 0, so a null property name is delegated entirely to the base class.
			var id = 0;
			switch (propertyName)
			{
				case null:
					return id > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the internal var for the related entity fieldName, or adds the entity to the related collection.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ApsVesselData":
					SetupSyncApsVesselData(relatedEntity);
					break;
				case "ApsListItem":
					SetupSyncApsListItem(relatedEntity);
					break;
				case "ApsContributions":
					this.ApsContributions.Add((ApsContributionEntity)relatedEntity);
					break;
				case "ApsCrewAllotments":
					this.ApsCrewAllotments.Add((ApsCrewAllotmentEntity)relatedEntity);
					break;
				case "ApsFundRequestVessels":
					this.ApsFundRequestVessels.Add((ApsFundRequestVesselEntity)relatedEntity);
					break;
				case "ApsPayslipActivityLogs":
					this.ApsPayslipActivityLogs.Add((ApsPayslipActivityLogEntity)relatedEntity);
					break;
				case "PRLPeriods":
					this.PRLPeriods.Add((PRLPeriodEntity)relatedEntity);
					break;

				default:
					break;
			}
		}


		/// <summary> Unsets the internal var for the referenced entity fieldName to null, so it will be refetched on next request, or removes the entity from a collection.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				// Unsetting from the related side resets the foreign key field but does not signal
				// back, which avoids a loop with the other entity.
				case "ApsVesselData":
					DesetupSyncApsVesselData(false, true);
					break;
				case "ApsListItem":
					DesetupSyncApsListItem(false, true);
					break;
				case "ApsContributions":
					base.PerformRelatedEntityRemoval(this.ApsContributions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsCrewAllotments":
					base.PerformRelatedEntityRemoval(this.ApsCrewAllotments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsFundRequestVessels":
					base.PerformRelatedEntityRemoval(this.ApsFundRequestVessels, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsPayslipActivityLogs":
					base.PerformRelatedEntityRemoval(this.ApsPayslipActivityLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLPeriods":
					base.PerformRelatedEntityRemoval(this.PRLPeriods, relatedEntity, signalRelatedEntityManyToOne);
					break;

				default:
					break;
			}
		}

		///<summary>Collects the depending related entities (entities where the FK field of the entity is pointed to) of the current entity.</summary>
		///<returns>List of related entities, of the current entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Returns nothing, since no other entity in this class points its foreign key at a
			// loaded single entity held here.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;

		}

		///<summary>Collects the related entities the FK fields of the current entity point to.</summary>
		///<returns>List of related entities, of the current entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_apsVesselData!=null)
			{
				toReturn.Add(_apsVesselData);
			}
			if(_apsListItem!=null)
			{
				toReturn.Add(_apsListItem);
			}

			return toReturn;

		}

		///<summary>Collects the related entity collections of the current entity.</summary>
		///<returns>List of related entity collections, of the current entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(ApsContributions);
			toReturn.Add(ApsCrewAllotments);
			toReturn.Add(ApsFundRequestVessels);
			toReturn.Add(ApsPayslipActivityLogs);
			toReturn.Add(PRLPeriods);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization of the related entities.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written only when it is non-empty and this entity is not marked
				// for deletion. Otherwise null is stored, and after deserialization the property
				// getter creates a fresh empty collection.
				info.AddValue("_apsContributions", ((_apsContributions!=null) && (_apsContributions.Count>0) && !this.MarkedForDeletion)?_apsContributions:null);
				info.AddValue("_apsCrewAllotments", ((_apsCrewAllotments!=null) && (_apsCrewAllotments.Count>0) && !this.MarkedForDeletion)?_apsCrewAllotments:null);
				info.AddValue("_apsFundRequestVessels", ((_apsFundRequestVessels!=null) && (_apsFundRequestVessels.Count>0) && !this.MarkedForDeletion)?_apsFundRequestVessels:null);
				info.AddValue("_apsPayslipActivityLogs", ((_apsPayslipActivityLogs!=null) && (_apsPayslipActivityLogs.Count>0) && !this.MarkedForDeletion)?_apsPayslipActivityLogs:null);
				info.AddValue("_pRLPeriods", ((_pRLPeriods!=null) && (_pRLPeriods.Count>0) && !this.MarkedForDeletion)?_pRLPeriods:null);
				// Related entities of an entity marked for deletion are dropped from the stream,
				// so the receiving side does not get the graph it was about to delete.
				info.AddValue("_apsVesselData", (!this.MarkedForDeletion?_apsVesselData:null));
				info.AddValue("_apsListItem", (!this.MarkedForDeletion?_apsListItem:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>A list of IEntityRelation objects.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ApsVesselPeriodRelations().GetAllRelations();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ApsVesselPeriodEntityFactory));
		}


		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Creates a collection of IRelationPredicateBucket objects based on the values in the fields of this entity. </summary>
		/// <returns>A list of IRelationPredicateBucket objects</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsContributions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter uses the current AvpId. On a new entity whose key is still null until
			// save, this compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsContributionFields.AvpIdVesselPeriod, null, ComparisonOperator.Equal, this.AvpId));
			return bucket;
        }
        
		/// <summary>Creates a collection of IRelationPredicateBucket objects based on the values in the fields of this entity. </summary>
		/// <returns>A list of IRelationPredicateBucket objects</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsCrewAllotments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsCrewAllotmentFields.AvpIdVesselPeriod, null, ComparisonOperator.Equal, this.AvpId));
			return bucket;
        }
        
		/// <summary>Creates a collection of IRelationPredicateBucket objects based on the values in the fields of this entity. </summary>
		/// <returns>A list of IRelationPredicateBucket objects</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsFundRequestVessels()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsFundRequestVesselFields.AvpId, null, ComparisonOperator.Equal, this.AvpId));
			return bucket;
        }
        
		/// <summary>Creates a collection of IRelationPredicateBucket objects based on the values in the fields of this entity. </summary>
		/// <returns>A list of IRelationPredicateBucket objects</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsPayslipActivityLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsPayslipActivityLogFields.AvpIdVesselPeriod, null, ComparisonOperator.Equal, this.AvpId));
			return bucket;
        }
        
		/// <summary>Creates a collection of IRelationPredicateBucket objects based on the values in the fields of this entity. </summary>
		/// <returns>A list of IRelationPredicateBucket objects</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPeriods()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPeriodFields.AvpId, null, ComparisonOperator.Equal, this.AvpId));
			return bucket;
        }
        
		/// <summary>Creates a collection of IRelationPredicateBucket objects based on the values in the fields of this entity. </summary>
		/// <returns>A list of IRelationPredicateBucket objects</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsVesselData()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsVesselDataFields.AvdId, null, ComparisonOperator.Equal, this.AvdId));
			return bucket;
		}

		/// <summary>Creates a collection of IRelationPredicateBucket objects based on the values in the fields of this entity. </summary>
		/// <returns>A list of IRelationPredicateBucket objects</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsListItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Filters list items by this period's status id, which is the foreign key
			// AliIdVesselStatus.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsListItemFields.AliId, null, ComparisonOperator.Equal, this.AliIdVesselStatus));
			return bucket;
		}

		/// <summary>
		/// Adds the members of collections (related entities) of this instance to the collection queue specified
		/// </summary>
		/// <param name="collectionsQueue">the queue to add the related entity collections of this entity to</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The order of enqueued collections must match GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue exactly. Those methods dequeue by position, so
			// reordering one without the others would cast the wrong collection.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_apsContributions);
			collectionsQueue.Enqueue(_apsCrewAllotments);
			collectionsQueue.Enqueue(_apsFundRequestVessels);
			collectionsQueue.Enqueue(_apsPayslipActivityLogs);
			collectionsQueue.Enqueue(_pRLPeriods);
		}
		
		/// <summary>
		/// Gets the member collection of this instance from the collection queue specified
		/// </summary>
		/// <param name="collectionsQueue">the queue to add the related entity collections of this entity to</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_apsContributions = (EntityCollection<ApsContributionEntity>)collectionsQueue.Dequeue();
			_apsCrewAllotments = (EntityCollection<ApsCrewAllotmentEntity>)collectionsQueue.Dequeue();
			_apsFundRequestVessels = (EntityCollection<ApsFundRequestVesselEntity>)collectionsQueue.Dequeue();
			_apsPayslipActivityLogs = (EntityCollection<ApsPayslipActivityLogEntity>)collectionsQueue.Dequeue();
			_pRLPeriods = (EntityCollection<PRLPeriodEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>
		/// Determines whether there are populated member collections (related entity collections) in this entity for the entity collection instance passed.
		/// </summary>
		/// <returns>true if there is a populated member collection in this entity for the object passed, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Any instantiated collection counts, even an empty one, because only non-null is
			// tested.
			toReturn |= (_apsContributions!=null);
			toReturn |= (_apsCrewAllotments!=null);
			toReturn |= (_apsFundRequestVessels!=null);
			toReturn |= (_apsPayslipActivityLogs!=null);
			toReturn |= (_pRLPeriods!=null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>
		/// Creates the member entity collections queue.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each entry in requiredQueue decides, in the same fixed order, whether a new
			// collection is built or null is queued.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsContributionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsContributionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsCrewAllotmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsCrewAllotmentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsFundRequestVesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsFundRequestVesselEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsPayslipActivityLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsPayslipActivityLogEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PRLPeriodEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodEntityFactory))) : null);
		}

		/// <summary>
		/// Gets the related data.
		/// </summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("ApsVesselData", _apsVesselData);
			toReturn.Add("ApsListItem", _apsListItem);
			toReturn.Add("ApsContributions", _apsContributions);
			toReturn.Add("ApsCrewAllotments", _apsCrewAllotments);
			toReturn.Add("ApsFundRequestVessels", _apsFundRequestVessels);
			toReturn.Add("ApsPayslipActivityLogs", _apsPayslipActivityLogs);
			toReturn.Add("PRLPeriods", _pRLPeriods);
			return toReturn;
		}
		
		/// <summary> Removes the sync logic for member _apsVesselData</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncApsVesselData(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_apsVesselData, new PropertyChangedEventHandler( OnApsVesselDataPropertyChanged ), "ApsVesselData", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsVesselPeriodRelations.ApsVesselDataEntityUsingAvdIdStatic, true, signalRelatedEntity, "ApsVesselPeriods", resetFKFields, new int[] { (int)ApsVesselPeriodFieldIndex.AvdId } );
			_apsVesselData = null;
		}
		

		/// <summary> setups the sync logic for member _apsVesselData</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsVesselData(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. Otherwise the old entity is detached,
			// and its foreign key reset, before the new one is attached.
			if(_apsVesselData!=relatedEntity)
			{		
				DesetupSyncApsVesselData(true, true);
				_apsVesselData = (ApsVesselDataEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_apsVesselData, new PropertyChangedEventHandler( OnApsVesselDataPropertyChanged ), "ApsVesselData", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsVesselPeriodRelations.ApsVesselDataEntityUsingAvdIdStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary> Event handler which will be called when the related entity, for which this entity is a sub type, undergoes a property change.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnApsVesselDataPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					// no action
					break;
			}
		}
		

		/// <summary> Removes the sync logic for member _apsListItem</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncApsListItem(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_apsListItem, new PropertyChangedEventHandler( OnApsListItemPropertyChanged ), "ApsListItem", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsVesselPeriodRelations.ApsListItemEntityUsingAliIdVesselStatusStatic, true, signalRelatedEntity, "ApsVesselPeriods", resetFKFields, new int[] { (int)ApsVesselPeriodFieldIndex.AliIdVesselStatus } );
			_apsListItem = null;
		}
		

		/// <summary> setups the sync logic for member _apsListItem</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsListItem(IEntityCore relatedEntity)
		{
			// Same rule as SetupSyncApsVesselData. Reassigning the current item does nothing, so
			// no foreign key reset or event churn occurs.
			if(_apsListItem!=relatedEntity)
			{		
				DesetupSyncApsListItem(true, true);
				_apsListItem = (ApsListItemEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_apsListItem, new PropertyChangedEventHandler( OnApsListItemPropertyChanged ), "ApsListItem", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsVesselPeriodRelations.ApsListItemEntityUsingAliIdVesselStatusStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary> Event handler which will be called when the related entity, for which this entity is a sub type, undergoes a property change.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnApsListItemPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					// no action
					break;
			}
		}
		

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ApsVesselPeriodEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument creates a fresh field set. Passed-in fields are used as
			// given.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}

		/// <summary>Gets the instance of the RelationFactory class for this entity</summary>
		public static ApsVesselPeriodRelations Relations
		{
			// A new relations object is created on each access, so callers should not compare
			// instances.
			get	{ return new ApsVesselPeriodRelations(); }
		}
		
		/// <summary>Gets the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Gets the custom properties per field for this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		#region Custom Property Hashtable Setup

		/// <summary>Creates a prefetch path element for the related 'ApsContributionEntity' collection</summary>
		public static IPrefetchPathElement2 PrefetchPathApsContributions
		{
			// Index 0 is safe because GetRelationsForField adds exactly one relation for each of
			// these names. Renaming a case there would break this getter at runtime.
			get { return new PrefetchPathElement2(new EntityCollection<ApsContributionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsContributionEntityFactory))), (IEntityRelation)GetRelationsForField("ApsContributions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsVesselPeriodEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsContributionEntity, 0, null, null, null, null, "ApsContributions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Creates a prefetch path element for the related 'ApsCrewAllotmentEntity' collection</summary>
		public static IPrefetchPathElement2 PrefetchPathApsCrewAllotments
		{
			get { return new PrefetchPathElement2(new EntityCollection<ApsCrewAllotmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsCrewAllotmentEntityFactory))), (IEntityRelation)GetRelationsForField("ApsCrewAllotments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsVesselPeriodEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsCrewAllotmentEntity, 0, null, null, null, null, "ApsCrewAllotments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Creates a prefetch path element for the related 'ApsFundRequestVesselEntity' collection</summary>
		public static IPrefetchPathElement2 PrefetchPathApsFundRequestVessels
		{
			get { return new PrefetchPathElement2(new EntityCollection<ApsFundRequestVesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsFundRequestVesselEntityFactory))), (IEntityRelation)GetRelationsForField("ApsFundRequestVessels")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsVesselPeriodEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsFundRequestVesselEntity, 0, null, null, null, null, "ApsFundRequestVessels", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Creates a prefetch path element for the related 'ApsPayslipActivityLogEntity' collection</summary>
		public static IPrefetchPathElement2 PrefetchPathApsPayslipActivityLogs
		{
			get { return new PrefetchPathElement2(new EntityCollection<ApsPayslipActivityLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsPayslipActivityLogEntityFactory))), (IEntityRelation)GetRelationsForField("ApsPayslipActivityLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsVesselPeriodEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsPayslipActivityLogEntity, 0, null, null, null, null, "ApsPayslipActivityLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Creates a prefetch path element for the related 'PRLPeriodEntity' collection</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLPeriods
		{
			get { return new PrefetchPathElement2(new EntityCollection<PRLPeriodEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodEntityFactory))), (IEntityRelation)GetRelationsForField("PRLPeriods")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsVesselPeriodEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodEntity, 0, null, null, null, null, "PRLPeriods", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Creates a prefetch path element for the related 'ApsVesselDataEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathApsVesselData
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsVesselDataEntityFactory))), (IEntityRelation)GetRelationsForField("ApsVesselData")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsVesselPeriodEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsVesselDataEntity, 0, null, null, null, null, "ApsVesselData", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Creates a prefetch path element for the related 'ApsListItemEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathApsListItem
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsListItemEntityFactory))), (IEntityRelation)GetRelationsForField("ApsListItem")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsVesselPeriodEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, 0, null, null, null, null, "ApsListItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>The custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ApsVesselPeriodEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ApsVesselPeriodEntity.FieldsCustomProperties;}
		}

		#endregion

		/// <summary> The AliIdVesselStatus property of the Entity ApsVesselPeriod<br/><br/></summary>
		public virtual System.String AliIdVesselStatus
		{
			get { return (System.String)GetValue((int)ApsVesselPeriodFieldIndex.AliIdVesselStatus, true); }
			set	{ SetValue((int)ApsVesselPeriodFieldIndex.AliIdVesselStatus, value); }
		}

		/// <summary> The AvdId property of the Entity ApsVesselPeriod<br/><br/></summary>
		public virtual System.String AvdId
		{
			get { return (System.String)GetValue((int)ApsVesselPeriodFieldIndex.AvdId, true); }
			set	{ SetValue((int)ApsVesselPeriodFieldIndex.AvdId, value); }
		}

		/// <summary> The AvpAllotmentListSentOn property of the Entity ApsVesselPeriod<br/><br/></summary>
		public virtual System.DateTime AvpAllotmentListSentOn
		{
			get { return (System.DateTime)GetValue((int)ApsVesselPeriodFieldIndex.AvpAllotmentListSentOn, true); }
			set	{ SetValue((int)ApsVesselPeriodFieldIndex.AvpAllotmentListSentOn, value); }
		}

		/// <summary> The AvpAllotmentMonth property of the Entity ApsVesselPeriod<br/><br/></summary>
		public virtual System.DateTime AvpAllotmentMonth
		{
			get { return (System.DateTime)GetValue((int)ApsVesselPeriodFieldIndex.AvpAllotmentMonth, true); }
			set	{ SetValue((int)ApsVesselPeriodFieldIndex.AvpAllotmentMonth, value); }
		}

		/// <summary> The AvpCancelled property of the Entity ApsVesselPeriod<br/><br/></summary>
		public virtual System.Boolean AvpCancelled
		{
			get { return (System.Boolean)GetValue((int)ApsVesselPeriodFieldIndex.AvpCancelled, true); }
			set	{ SetValue((int)ApsVesselPeriodFieldIndex.AvpCancelled, value); }
		}

		/// <summary> The AvpCreatedBy property of the Entity ApsVesselPeriod<br/><br/></summary>
		public virtual System.String AvpCreatedBy
		{
			get { return (System.String)GetValue((int)ApsVesselPeriodFieldIndex.AvpCreatedBy, true); }
			set	{ SetValue((int)ApsVesselPeriodFieldIndex.AvpCreatedBy, value); }
		}

		/// <summary> The AvpCreatedOn property of the Entity ApsVesselPeriod<br/><br/></summary>
		public virtual System.DateTime AvpCreatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsVesselPeriodFieldIndex.AvpCreatedOn, true); }
			set	{ SetValue((int)ApsVesselPeriodFieldIndex.AvpCreatedOn, value); }
		}

		/// <summary> The AvpDateStatusUpdated property of the Entity ApsVesselPeriod<br/><br/></summary>
		public virtual System.DateTime AvpDateStatusUpdated
		{
			get { return (System.DateTime)GetValue((int)ApsVesselPeriodFieldIndex.AvpDateStatusUpdated, true); }
			set	{ SetValue((int)ApsVesselPeriodFieldIndex.AvpDateStatusUpdated, value); }
		}

		/// <summary> The AvpId property of the Entity ApsVesselPeriod<br/><br/></summary>
		public virtual System.String AvpId
		{
			get { return (System.String)GetValue((int)ApsVesselPeriodFieldIndex.AvpId, true); }
			set	{ SetValue((int)ApsVesselPeriodFieldIndex.AvpId, value); }
		}

		/// <summary> The AvpReviewStatusString property of the Entity ApsVesselPeriod<br/><br/></summary>
		public virtual System.String AvpReviewStatusString
		{
			get { return (System.String)GetValue((int)ApsVesselPeriodFieldIndex.AvpReviewStatusString, true); }
			set	{ SetValue((int)ApsVesselPeriodFieldIndex.AvpReviewStatusString, value); }
		}

		/// <summary> The AvpUpdatedBy property of the Entity ApsVesselPeriod<br/><br/></summary>
		public virtual System.String AvpUpdatedBy
		{
			get { return (System.String)GetValue((int)ApsVesselPeriodFieldIndex.AvpUpdatedBy, true); }
			set	{ SetValue((int)ApsVesselPeriodFieldIndex.AvpUpdatedBy, value); }
		}

		/// <summary> The AvpUpdatedOn property of the Entity ApsVesselPeriod<br/><br/></summary>
		public virtual System.DateTime AvpUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsVesselPeriodFieldIndex.AvpUpdatedOn, true); }
			set	{ SetValue((int)ApsVesselPeriodFieldIndex.AvpUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity ApsVesselPeriod<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ApsVesselPeriodFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ApsVesselPeriodFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'ApsContributionEntity' which has to be handled as a collection<br/><br/></summary>
		[TypeContainedAttribute(typeof(ApsContributionEntity))]
		public virtual EntityCollection<ApsContributionEntity> ApsContributions
		{
			get { return GetOrCreateEntityCollection<ApsContributionEntity, ApsContributionEntityFactory>("ApsVesselPeriod", true, false, ref _apsContributions); }
		}

		/// <summary> Gets / sets related entity of type 'ApsCrewAllotmentEntity' which has to be handled as a collection<br/><br/></summary>
		[TypeContainedAttribute(typeof(ApsCrewAllotmentEntity))]
		public virtual EntityCollection<ApsCrewAllotmentEntity> ApsCrewAllotments
		{
			get { return GetOrCreateEntityCollection<ApsCrewAllotmentEntity, ApsCrewAllotmentEntityFactory>("ApsVesselPeriod", true, false, ref _apsCrewAllotments); }
		}

		/// <summary> Gets / sets related entity of type 'ApsFundRequestVesselEntity' which has to be handled as a collection<br/><br/></summary>
		[TypeContainedAttribute(typeof(ApsFundRequestVesselEntity))]
		public virtual EntityCollection<ApsFundRequestVesselEntity> ApsFundRequestVessels
		{
			get { return GetOrCreateEntityCollection<ApsFundRequestVesselEntity, ApsFundRequestVesselEntityFactory>("ApsVesselPeriod", true, false, ref _apsFundRequestVessels); }
		}

		/// <summary> Gets / sets related entity of type 'ApsPayslipActivityLogEntity' which has to be handled as a collection<br/><br/></summary>
		[TypeContainedAttribute(typeof(ApsPayslipActivityLogEntity))]
		public virtual EntityCollection<ApsPayslipActivityLogEntity> ApsPayslipActivityLogs
		{
			get { return GetOrCreateEntityCollection<ApsPayslipActivityLogEntity, ApsPayslipActivityLogEntityFactory>("ApsVesselPeriod", true, false, ref _apsPayslipActivityLogs); }
		}

		/// <summary> Gets / sets related entity of type 'PRLPeriodEntity' which has to be handled as a collection<br/><br/></summary>
		[TypeContainedAttribute(typeof(PRLPeriodEntity))]
		public virtual EntityCollection<PRLPeriodEntity> PRLPeriods
		{
			get { return GetOrCreateEntityCollection<PRLPeriodEntity, PRLPeriodEntityFactory>("ApsVesselPeriod", true, false, ref _pRLPeriods); }
		}

		/// <summary> Gets / sets related entity of type 'ApsVesselDataEntity' which is related to this entity(the corresponding FK field is 'AvdId')<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ApsVesselDataEntity ApsVesselData
		{
			get	{ return _apsVesselData; }
			set
			{
				// While deserializing, the sync is set up directly so that relation bookkeeping
				// does not run against a half-built object graph.
				if(this.IsDeserializing)
				{
					SetupSyncApsVesselData(value);
				}
				else
				{
					// preserve a reference to the previously set entity _apsVesselData.
					base.SetSingleRelatedEntityNavigator(value, "ApsVesselPeriods", "ApsVesselData", _apsVesselData, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ApsListItemEntity' which is related to this entity(the corresponding FK field is 'AliIdVesselStatus')<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ApsListItemEntity ApsListItem
		{
			get	{ return _apsListItem; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncApsListItem(value);
				}
				else
				{
					// preserve a reference to the previously set entity _apsListItem.
					base.SetSingleRelatedEntityNavigator(value, "ApsVesselPeriods", "ApsListItem", _apsListItem, true);
				}
			}
		}


		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get	{ return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get	{ return false;}
		}

		/// <summary>Gets the type of this entity in int form.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsVesselPeriodEntity; }
		}

		#region Included code
		protected override void OnInitialized()
		{
		    base.OnInitialized();
			
		}

		public event EventHandler ValidationChanged;

		/// <summary>
		/// The event fires only when the value actually flips, so assigning the same value twice
		/// raises it once.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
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

		/// <summary>
		/// Runs every registered rule and records a field error for each non-empty message. Fields
		/// whose rules now pass are not cleared here, so an earlier error stays until something
		/// else removes it. The result depends on all field errors, not only the ones set in this
		/// call. With no rules registered, it returns true unless errors were set elsewhere, for
		/// example through SetRelatedEntityFieldError.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var validationRule in _validationRules)
			{
				var err = validationRule.Value();
				if (!string.IsNullOrEmpty(err))
				{
					SetEntityFieldError(validationRule.Key, err, false);
					// Raises a change notification for the field so bound UI re-reads the error
					// text.
					OnPropertyChanged(validationRule.Key);
				}
			}

			// A null error dictionary counts as valid, the same as an empty one.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Stamps audit fields by name suffix across every field of the entity rather than by fixed
		/// index. Any field ending in "CreatedBy", "CreatedOn", "UpdatedBy" or "UpdatedOn" is
		/// overwritten, so a new field with such an ending gets stamped too. The Created pair is
		/// set only while the entity is new. The Updated pair is set on every save, including the
		/// first, so a new row has matching Created and Updated values.
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			
			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field as it was instead of clearing it. The
						// current user is fetched again for each matching field, so two calls can
						// occur per save.
						if(contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}

					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local time is used here, not UTC, so stored stamps follow the server's
						// clock and time zone.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if(contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}

				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}

			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing keeps whatever audit values the caller put in the fields,
			// for example when copying rows that must retain their original stamps.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after audit stamping, so any rule that checks the audit fields sees
			// the values about to be saved. Failing rules throw here, which aborts the save before
			// the key is generated below.
			if (!ValidateThis()) //check entity validity. (raised errors should go into DataErrorInfo.Errors and DataErrorInfo.ErrorsPerField dictionaries or property.)
			{
				var sbError = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var kvp in DataErrorInfoErrorsPerField)
					{
						sbError.Append(Environment.NewLine);
						sbError.Append(kvp.Value);
					}
				}
				// The message lists one line per field that has an error, each preceded by a
				// newline. The entity itself travels with the exception so the caller can inspect
				// its field errors.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sbError, this);
			}


			//Populate PK with new PrimaryKeyGenerator Id
			if (IsNew)
			{
				// A key is generated only when all of these hold: the entity is new, it has a
				// single-field primary key, that key is a string, and it is still null. An AvpId
				// set by the caller, including an empty string, is kept as given. If the generator
				// does not treat this entity as a standard identifier, the key stays null and the
				// save proceeds without one.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{

							var pkService = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (pkService.IsEvraToStandardIdentifier(this))
							{
								var keyValue = pkService.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = keyValue;
							}
						}
					}
				}
			}

		}

		/// <summary> Set an external error messagefor a field.</summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">Error message.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion

		#region Class Property Declarations
		
		/// <summary>
		/// Static class, containing the names of the related entity members of this entity.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string ApsVesselData = "ApsVesselData";
			public static readonly string ApsListItem = "ApsListItem";
			public static readonly string ApsContributions = "ApsContributions";
			public static readonly string ApsCrewAllotments = "ApsCrewAllotments";
			public static readonly string ApsFundRequestVessels = "ApsFundRequestVessels";
			public static readonly string ApsPayslipActivityLogs = "ApsPayslipActivityLogs";
			public static readonly string PRLPeriods = "PRLPeriods";
		}
		#endregion
	}
}
