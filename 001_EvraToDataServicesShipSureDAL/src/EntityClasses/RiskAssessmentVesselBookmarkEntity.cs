using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using System.Linq;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'RiskAssessmentVesselBookmark'.<br/><br/></summary>
	[Serializable]
	public class RiskAssessmentVesselBookmarkEntity : CommonEntityBase
	{
		private BookmarkLookupEntity _bookmarkLookup;
		private RiskAssessmentHazardsEntity _riskAssessmentHazard;
		private RiskAssessmentVesselEntity _riskAssessmentVessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Names of the members which hold the related entities.</summary>
		public static new class MemberNames
		{
			/// <summary>Member name BookmarkLookup</summary>
			public static readonly string BookmarkLookup = "BookmarkLookup";
			/// <summary>Member name RiskAssessmentHazard</summary>
			public static readonly string RiskAssessmentHazard = "RiskAssessmentHazard";
			/// <summary>Member name RiskAssessmentVessel</summary>
			public static readonly string RiskAssessmentVessel = "RiskAssessmentVessel";
		}

		/// <summary>
		/// Builds empty custom-property maps once per type. All instances share these dictionaries,
		/// so changes to them are seen everywhere.
		/// </summary>
		static RiskAssessmentVesselBookmarkEntity()
		{
			SetupCustomPropertyHashtables();
		}
		bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>CTor</summary>
		public RiskAssessmentVesselBookmarkEntity():base("RiskAssessmentVesselBookmarkEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public RiskAssessmentVesselBookmarkEntity(IEntityFields2 fields):base("RiskAssessmentVesselBookmarkEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="validator">The custom validator object for this RiskAssessmentVesselBookmarkEntity</param>
		public RiskAssessmentVesselBookmarkEntity(IValidator validator):base("RiskAssessmentVesselBookmarkEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>CTor</summary>
		/// <param name="rvbId">PK value for RiskAssessmentVesselBookmark which data should be fetched into this RiskAssessmentVesselBookmark object</param>
		public RiskAssessmentVesselBookmarkEntity(System.String rvbId):base("RiskAssessmentVesselBookmarkEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value; nothing is fetched by this constructor itself.
			RvbId = rvbId;
		}

		/// <summary>CTor</summary>
		/// <param name="rvbId">PK value for RiskAssessmentVesselBookmark which data should be fetched into this RiskAssessmentVesselBookmark object</param>
		/// <param name="validator">The custom validator object for this RiskAssessmentVesselBookmarkEntity</param>
		public RiskAssessmentVesselBookmarkEntity(System.String rvbId, IValidator validator):base("RiskAssessmentVesselBookmarkEntity")
		{
			InitClassEmpty(validator, null);
			RvbId = rvbId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected RiskAssessmentVesselBookmarkEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The deserialization path starts with an empty rule set; no rules are carried over
			// from the serialized instance.
			_validationRules = new Dictionary<string, Func<string>>();
			// Under Fast optimization the related entities are neither written nor read here, so
			// that mode must be used on both sides of the stream.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_bookmarkLookup = (BookmarkLookupEntity)info.GetValue("_bookmarkLookup", typeof(BookmarkLookupEntity));
				if(_bookmarkLookup!=null)
				{
					// Re-subscribes to AfterSave, because event subscriptions are not part of the
					// serialized data and would otherwise be lost after deserialization.
					_bookmarkLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_riskAssessmentHazard = (RiskAssessmentHazardsEntity)info.GetValue("_riskAssessmentHazard", typeof(RiskAssessmentHazardsEntity));
				if(_riskAssessmentHazard!=null)
				{
					_riskAssessmentHazard.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_riskAssessmentVessel = (RiskAssessmentVesselEntity)info.GetValue("_riskAssessmentVessel", typeof(RiskAssessmentVesselEntity));
				if(_riskAssessmentVessel!=null)
				{
					_riskAssessmentVessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs only after all three related references are restored, so that the fix-up
				// sees a complete object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field component of this entity gets changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// When an FK field is edited directly, the matching navigator is dropped so it cannot
			// disagree with the new value. FK fields are not reset (false), because the field
			// already holds the value just assigned.
			switch((int)fieldIndex)
			{
				case (int)RiskAssessmentVesselBookmarkFieldIndex.BklId:
					DesetupSyncBookmarkLookup(true, false);
					break;
				case (int)RiskAssessmentVesselBookmarkFieldIndex.RahId:
					DesetupSyncRiskAssessmentHazard(true, false);
					break;
				case (int)RiskAssessmentVesselBookmarkFieldIndex.RavId:
					DesetupSyncRiskAssessmentVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BookmarkLookup":
				{
					this.BookmarkLookup = (BookmarkLookupEntity)entity;
					break;
				}
				case "RiskAssessmentHazard":
				{
					this.RiskAssessmentHazard = (RiskAssessmentHazardsEntity)entity;
					break;
				}
				case "RiskAssessmentVessel":
				{
					this.RiskAssessmentVessel = (RiskAssessmentVesselEntity)entity;
					break;
				}
				default:
				{
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
				}	
			}
		}
		
		/// <summary>Gets the relations this entity has for the field specified. The fieldname has to be in the format 'FieldnameOf[FieldOfEntity]'</summary>
		/// <param name="fieldName">Name of the field.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return RiskAssessmentVesselBookmarkEntity.GetRelationsForField(fieldName);
		}

		/// <summary>
		/// Each known name maps to exactly one relation. An unknown name yields an empty
		/// collection.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "BookmarkLookup":
				{
					toReturn.Add(RiskAssessmentVesselBookmarkEntity.Relations.BookmarkLookupEntityUsingBklId);
					break;
				}
				case "RiskAssessmentHazard":
				{
					toReturn.Add(RiskAssessmentVesselBookmarkEntity.Relations.RiskAssessmentHazardsEntityUsingRahId);
					break;
				}
				case "RiskAssessmentVessel":
				{
					toReturn.Add(RiskAssessmentVesselBookmarkEntity.Relations.RiskAssessmentVesselEntityUsingRavId);
					break;
				}
			}
			return toReturn;
		}

		/// <summary>Checks the one way relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no collection members, so the count stays 0 and only the base result
			// matters.
			int numberOfCollectionReferences = 0;
			switch(propertyName)
			{
				case null:
					// A null property name means the question is about the entity as a whole.
					return ((numberOfCollectionReferences > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity enumerated after the fieldname specified. Used in deserialization</summary>
		/// <param name="relatedEntity">Entity to add as a related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BookmarkLookup":
				{
					SetupSyncBookmarkLookup(relatedEntity);
					break;
				}
				case "RiskAssessmentHazard":
				{
					SetupSyncRiskAssessmentHazard(relatedEntity);
					break;
				}
				case "RiskAssessmentVessel":
				{
					SetupSyncRiskAssessmentVessel(relatedEntity);
					break;
				}
				default:
				{
					break;
				}
			}
		}

		/// <summary>Unsets the related entity enumerated after the fieldname specified. Currently used by deserialization</summary>
		/// <param name="relatedEntity">Entity to remove as a related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Passes signalRelatedEntity false, so the other side is not notified back. This
			// avoids a notification loop between the two sides.
			switch(fieldName)
			{
				case "BookmarkLookup":
				{
					DesetupSyncBookmarkLookup(false, true);
					break;
				}
				case "RiskAssessmentHazard":
				{
					DesetupSyncRiskAssessmentHazard(false, true);
					break;
				}
				case "RiskAssessmentVessel":
				{
					DesetupSyncRiskAssessmentVessel(false, true);
					break;
				}
				default:
				{
					break;
				}
			}
		}

		/// <summary>Gets the related entities which depend on this entity.</summary>
		/// <returns>List of depending related entities; empty for this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets the m:1 related entities this entity depends on, stored in properties within this entity.</summary>
		/// <returns>List of the related entities which are set.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_bookmarkLookup!=null)
			{
				toReturn.Add(_bookmarkLookup);
			}
			if(_riskAssessmentHazard!=null)
			{
				toReturn.Add(_riskAssessmentHazard);
			}
			if(_riskAssessmentVessel!=null)
			{
				toReturn.Add(_riskAssessmentVessel);
			}

			return toReturn;
		}
		
		/// <summary>Gets all related data objects, stored in properties which are managed within this entity.</summary>
		/// <returns>Object with all the related entities stored in it.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
	
		/// <summary>Adds the data of this entity to the serialization info.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes no related entities, so after a round
				// trip its navigators come back null.
				info.AddValue("_bookmarkLookup", (!this.MarkedForDeletion?_bookmarkLookup:null));
				info.AddValue("_riskAssessmentHazard", (!this.MarkedForDeletion?_riskAssessmentHazard:null));
				info.AddValue("_riskAssessmentVessel", (!this.MarkedForDeletion?_riskAssessmentVessel:null));
			}
			
			base.GetObjectData(info, context);
		}
				
		/// <summary>Gets all relations of this entity, whether they're directly or indirectly related to it.</summary>
		/// <returns>All relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RiskAssessmentVesselBookmarkRelations().GetAllRelations();
		}

		/// <summary>Retrieves the related entities of type 'BookmarkLookupEntity' using a relation of type 'n:1'</summary>
		/// <returns>A fresh IRelationPredicateBucket instance which is ready for use.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBookmarkLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Filters on the current BklId value. If the FK is unset, the predicate compares
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BookmarkLookupFields.BklId, null, ComparisonOperator.Equal, this.BklId));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'RiskAssessmentHazardsEntity' using a relation of type 'n:1'</summary>
		/// <returns>A fresh IRelationPredicateBucket instance which is ready for use.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentHazard()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RiskAssessmentHazardsFields.RahId, null, ComparisonOperator.Equal, this.RahId));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'RiskAssessmentVesselEntity' using a relation of type 'n:1'</summary>
		/// <returns>A fresh IRelationPredicateBucket instance which is ready for use.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RiskAssessmentVesselFields.RavId, null, ComparisonOperator.Equal, this.RavId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory instance which is capable of creating new entity objects for this entity, including entity inheritance.</summary>
		/// <returns>A new IEntityFactory2 instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentVesselBookmarkEntityFactory));
		}
		/// <summary>Adds the member collections to the collection queue passed in for further processing with prefetch paths</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Gets the member collections from the collection queue passed in for processing with prefetch paths</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary> Determines whether this entity has populated member collections and it should persist it during a save action.</summary>
		/// <returns>true if this instance has populated member collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// There are no member collections, so only the base result counts.
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary> Creates the member entity collections queue with collections referring directly to the fields of this entity, named by the property name they're mapped to, so prefetch path elements can place these related collections in the right property and setting the parent.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Boolean queue indicating per collection whether it is required</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary> Creates a new dictionary with the related entities of this entity, keyed by property name.</summary>
		/// <returns>A filled dictionary with the related entities.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Always contains all three keys, with null values for unset references.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("BookmarkLookup", _bookmarkLookup);
			toReturn.Add("RiskAssessmentHazard", _riskAssessmentHazard);
			toReturn.Add("RiskAssessmentVessel", _riskAssessmentVessel);
			return toReturn;
		}
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		/// <summary>
		/// Adds one empty entry per field name. A field added to the entity needs a matching entry
		/// here, or lookups by that name will miss.
		/// </summary>
		static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BklId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RahId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RavId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RvbDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RvbId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RvbUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RvbUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RvbUpdatedSite", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _bookmarkLookup</summary>
		private void DesetupSyncBookmarkLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// The related entity's reverse collection is named RiskAssessmentVesselBookmarks, and
			// the other side is signalled only when signalRelatedEntity is true.
			base.PerformDesetupSyncRelatedEntity( _bookmarkLookup, new PropertyChangedEventHandler( OnBookmarkLookupPropertyChanged ), "BookmarkLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRiskAssessmentVesselBookmarkRelations.BookmarkLookupEntityUsingBklIdStatic, true, signalRelatedEntity, "RiskAssessmentVesselBookmarks", resetFKFields, new int[] { (int)RiskAssessmentVesselBookmarkFieldIndex.BklId } );
			// Cleared after the base call, because the base call still needs the old reference to
			// unhook its handlers.
			_bookmarkLookup = null;
		}
		/// <summary>setups the sync logic for member _bookmarkLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBookmarkLookup(IEntityCore relatedEntity)
		{
			// Assigning the instance already held is a no-op. Without this check the same entity
			// would be desynced and then resynced, resetting the FK fields it just populated.
			if(_bookmarkLookup==relatedEntity)
			{
				return;
			}
			// Detaches the previous entity first and resets its FK field, so the old reference
			// cannot keep syncing values into BklId.
			DesetupSyncBookmarkLookup(true, true);
			_bookmarkLookup = (BookmarkLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _bookmarkLookup, new PropertyChangedEventHandler( OnBookmarkLookupPropertyChanged ), "BookmarkLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRiskAssessmentVesselBookmarkRelations.BookmarkLookupEntityUsingBklIdStatic, true, new string[] {  } );
		}
		

		/// <summary>Handles property change notifications which are sent by the related entity via the PropertyChanged event.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnBookmarkLookupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No property of the related entity is mirrored here, so notifications are ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _riskAssessmentHazard</summary>
		private void DesetupSyncRiskAssessmentHazard(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _riskAssessmentHazard, new PropertyChangedEventHandler( OnRiskAssessmentHazardPropertyChanged ), "RiskAssessmentHazard", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRiskAssessmentVesselBookmarkRelations.RiskAssessmentHazardsEntityUsingRahIdStatic, true, signalRelatedEntity, "RiskAssessmentVesselBookmarks", resetFKFields, new int[] { (int)RiskAssessmentVesselBookmarkFieldIndex.RahId } );
			_riskAssessmentHazard = null;
		}
		/// <summary>setups the sync logic for member _riskAssessmentHazard</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRiskAssessmentHazard(IEntityCore relatedEntity)
		{
			// Assigning the instance already held is a no-op, which avoids a needless desync and
			// resync cycle.
			if(_riskAssessmentHazard==relatedEntity)
			{
				return;
			}
			// Detaches the previous hazard and resets RahId before the new one is attached.
			DesetupSyncRiskAssessmentHazard(true, true);
			_riskAssessmentHazard = (RiskAssessmentHazardsEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _riskAssessmentHazard, new PropertyChangedEventHandler( OnRiskAssessmentHazardPropertyChanged ), "RiskAssessmentHazard", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRiskAssessmentVesselBookmarkRelations.RiskAssessmentHazardsEntityUsingRahIdStatic, true, new string[] {  } );
		}
		

		/// <summary>Handles property change notifications which are sent by the related entity via the PropertyChanged event.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnRiskAssessmentHazardPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _riskAssessmentVessel</summary>
		private void DesetupSyncRiskAssessmentVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _riskAssessmentVessel, new PropertyChangedEventHandler( OnRiskAssessmentVesselPropertyChanged ), "RiskAssessmentVessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRiskAssessmentVesselBookmarkRelations.RiskAssessmentVesselEntityUsingRavIdStatic, true, signalRelatedEntity, "RiskAssessmentVesselBookmarks", resetFKFields, new int[] { (int)RiskAssessmentVesselBookmarkFieldIndex.RavId } );
			_riskAssessmentVessel = null;
		}
		/// <summary>setups the sync logic for member _riskAssessmentVessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRiskAssessmentVessel(IEntityCore relatedEntity)
		{
			// Assigning the instance already held is a no-op, which avoids a needless desync and
			// resync cycle.
			if(_riskAssessmentVessel==relatedEntity)
			{
				return;
			}
			// Detaches the previous vessel and resets RavId before the new one is attached.
			DesetupSyncRiskAssessmentVessel(true, true);
			_riskAssessmentVessel = (RiskAssessmentVesselEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _riskAssessmentVessel, new PropertyChangedEventHandler( OnRiskAssessmentVesselPropertyChanged ), "RiskAssessmentVessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRiskAssessmentVesselBookmarkRelations.RiskAssessmentVesselEntityUsingRavIdStatic, true, new string[] {  } );
		}
		

		/// <summary>Handles property change notifications which are sent by the related entity via the PropertyChanged event.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnRiskAssessmentVesselPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this RiskAssessmentVesselBookmarkEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields are assigned before InitClassMembers, because dependency injection and the
			// completion hooks may read them.
			OnInitializing();
			// A null fields argument means a fresh field set. Otherwise the caller's fields are
			// used as they are.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}


		/// <summary>Gets the relations object of this entity with all related pairs of entity and relation.</summary>
		public static RiskAssessmentVesselBookmarkRelations Relations
		{
			// Returns a new relations object on each access, so results should not be compared by
			// reference.
			get	{ return new RiskAssessmentVesselBookmarkRelations(); }
		}

		/// <summary>Gets all custom properties type based, not field based, so this won't overlap names with fieldnames.
		/// Typically used in projections.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a prefetch path element which can be used for eager loading of related BookmarkLookup entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathBookmarkLookup
		{
			get
			{
				// Indexing with [0] relies on GetRelationsForField returning one relation for this
				// exact name.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BookmarkLookupEntityFactory))), (IEntityRelation)RiskAssessmentVesselBookmarkEntity.GetRelationsForField("BookmarkLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentVesselBookmarkEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BookmarkLookupEntity, 0, null, null, null, null, "BookmarkLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Returns a prefetch path element which can be used for eager loading of related RiskAssessmentHazard entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathRiskAssessmentHazard
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentHazardsEntityFactory))), (IEntityRelation)RiskAssessmentVesselBookmarkEntity.GetRelationsForField("RiskAssessmentHazard")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentVesselBookmarkEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentHazardsEntity, 0, null, null, null, null, "RiskAssessmentHazard", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Returns a prefetch path element which can be used for eager loading of related RiskAssessmentVessel entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathRiskAssessmentVessel
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentVesselEntityFactory))), (IEntityRelation)RiskAssessmentVesselBookmarkEntity.GetRelationsForField("RiskAssessmentVessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentVesselBookmarkEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentVesselEntity, 0, null, null, null, null, "RiskAssessmentVessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>CustomProperties of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return RiskAssessmentVesselBookmarkEntity.CustomProperties; }
		}

		/// <summary>Gets all field based properties of this entity class.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets all field based properties of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return RiskAssessmentVesselBookmarkEntity.FieldsCustomProperties; }
		}

		/// <summary>The BklId property of the Entity RiskAssessmentVesselBookmark<br/><br/></summary>
		public virtual System.String BklId
		{
			get { return (System.String)GetValue((int)RiskAssessmentVesselBookmarkFieldIndex.BklId, true); }
			set	{ SetValue((int)RiskAssessmentVesselBookmarkFieldIndex.BklId, value); }		
		}

		/// <summary>The RahId property of the Entity RiskAssessmentVesselBookmark<br/><br/></summary>
		public virtual System.String RahId
		{
			get { return (System.String)GetValue((int)RiskAssessmentVesselBookmarkFieldIndex.RahId, true); }
			set	{ SetValue((int)RiskAssessmentVesselBookmarkFieldIndex.RahId, value); }		
		}

		/// <summary>The RavId property of the Entity RiskAssessmentVesselBookmark<br/><br/></summary>
		public virtual System.String RavId
		{
			get { return (System.String)GetValue((int)RiskAssessmentVesselBookmarkFieldIndex.RavId, true); }
			set	{ SetValue((int)RiskAssessmentVesselBookmarkFieldIndex.RavId, value); }		
		}

		/// <summary>The Rowguid property of the Entity RiskAssessmentVesselBookmark<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)RiskAssessmentVesselBookmarkFieldIndex.Rowguid, true); }
			set	{ SetValue((int)RiskAssessmentVesselBookmarkFieldIndex.Rowguid, value); }		
		}

		/// <summary>The RvbDeleted property of the Entity RiskAssessmentVesselBookmark<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> RvbDeleted
		{
			// RvbDeleted is nullable, and it is read with false, unlike the other getters, which
			// pass true.
			get { return (System.Nullable<System.Boolean>)GetValue((int)RiskAssessmentVesselBookmarkFieldIndex.RvbDeleted, false); }
			set	{ SetValue((int)RiskAssessmentVesselBookmarkFieldIndex.RvbDeleted, value); }		
		}

		/// <summary>The RvbId property of the Entity RiskAssessmentVesselBookmark<br/><br/></summary>
		public virtual System.String RvbId
		{
			get { return (System.String)GetValue((int)RiskAssessmentVesselBookmarkFieldIndex.RvbId, true); }
			set	{ SetValue((int)RiskAssessmentVesselBookmarkFieldIndex.RvbId, value); }		
		}

		/// <summary>The RvbUpdatedBy property of the Entity RiskAssessmentVesselBookmark<br/><br/></summary>
		public virtual System.String RvbUpdatedBy
		{
			get { return (System.String)GetValue((int)RiskAssessmentVesselBookmarkFieldIndex.RvbUpdatedBy, true); }
			set	{ SetValue((int)RiskAssessmentVesselBookmarkFieldIndex.RvbUpdatedBy, value); }		
		}

		/// <summary>The RvbUpdatedOn property of the Entity RiskAssessmentVesselBookmark<br/><br/></summary>
		public virtual System.DateTime RvbUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)RiskAssessmentVesselBookmarkFieldIndex.RvbUpdatedOn, true); }
			set	{ SetValue((int)RiskAssessmentVesselBookmarkFieldIndex.RvbUpdatedOn, value); }		
		}

		/// <summary>The RvbUpdatedSite property of the Entity RiskAssessmentVesselBookmark<br/><br/></summary>
		public virtual System.String RvbUpdatedSite
		{
			get { return (System.String)GetValue((int)RiskAssessmentVesselBookmarkFieldIndex.RvbUpdatedSite, true); }
			set	{ SetValue((int)RiskAssessmentVesselBookmarkFieldIndex.RvbUpdatedSite, value); }		
		}

		/// <summary>Gets / sets related entity of type 'BookmarkLookupEntity' which has a n:1 relation to the current entity's FK(s).</summary>
		[Browsable(false)]
		public virtual BookmarkLookupEntity BookmarkLookup
		{
			get { return _bookmarkLookup; }
			set
			{
				// During deserialization the navigator is wired directly, without signalling the
				// related side, since that side is being rebuilt at the same time.
				if(this.IsDeserializing)
				{
					SetupSyncBookmarkLookup(value);
				}
				else
				{
					// Outside deserialization the assignment goes through the navigator logic, so
					// the related entity's RiskAssessmentVesselBookmarks collection stays in step.
					SetSingleRelatedEntityNavigator(value, "RiskAssessmentVesselBookmarks", "BookmarkLookup", _bookmarkLookup, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'RiskAssessmentHazardsEntity' which has a n:1 relation to the current entity's FK(s).</summary>
		[Browsable(false)]
		public virtual RiskAssessmentHazardsEntity RiskAssessmentHazard
		{
			get { return _riskAssessmentHazard; }
			set
			{
				// During deserialization the hazard is wired directly, without signalling its
				// collection.
				if(this.IsDeserializing)
				{
					SetupSyncRiskAssessmentHazard(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "RiskAssessmentVesselBookmarks", "RiskAssessmentHazard", _riskAssessmentHazard, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'RiskAssessmentVesselEntity' which has a n:1 relation to the current entity's FK(s).</summary>
		[Browsable(false)]
		public virtual RiskAssessmentVesselEntity RiskAssessmentVessel
		{
			get { return _riskAssessmentVessel; }
			set
			{
				// During deserialization the vessel is wired directly, without signalling its
				// collection.
				if(this.IsDeserializing)
				{
					SetupSyncRiskAssessmentVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "RiskAssessmentVesselBookmarks", "RiskAssessmentVessel", _riskAssessmentVessel, true); 
				}
			}
		}
		
		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary>Gets the type of this entity instance as an int, which points to the entity type in the entity type catalog.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentVesselBookmarkEntity; }
		}

		/// <summary>
		/// Called when the entity has been initialized.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		#region Validation Call
		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only when the value actually flips. Assigning the
				// same value raises nothing.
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
		/// Failing rules add field errors but never clear existing ones. The result is therefore
		/// false while any error is recorded on the entity, including errors set outside these
		/// rules.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var validationRule in this._validationRules)
			{
                var result = validationRule.Value();
				if (!String.IsNullOrEmpty(result))
				{
					SetRelatedEntityFieldError(validationRule.Key, result);
				}
			}

			// A null or empty error map counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}
		#endregion
		
		#region Auditing
		
		/// <summary>
		/// This stamps audit fields by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is set. Here that means RvbUpdatedBy and RvbUpdatedOn.
		/// </summary>
		void SetAuditFields()
		{
		    var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (string fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are written only while the entity is new. Updated fields are
				// written on every save, including the first one.
				if (this.IsNew)
				{
					// If the current user has a null UserId, the field keeps its previous value
					// rather than being set to null.
					if (fieldName.EndsWith("CreatedBy") && contextUserService.GetCurrentUser().UserId != null)
					{
                        this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
                        // DateTime.Now is local server time, not UTC.
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
			    if (fieldName.EndsWith("UpdatedBy") && contextUserService.GetCurrentUser().UserId != null)
			    {
                    this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
			    }
			    if (fieldName.EndsWith("UpdatedOn"))
			    {
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
			    }
			}
		}

        /// <summary>
        /// By default on save, the audit fields are set with current user details when saving.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        #endregion

        #region Events
        /// <summary>
        /// Order matters here. Audit fields are stamped first so that validation sees them.
        /// Validation runs before key generation, so an invalid entity throws before any key is
        /// assigned.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
			// When ByPassAutoAuditing is true, the caller must set the updated-by and updated-on
			// values itself.
			if (!this.ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			
            // A failed validation throws ORMEntityValidationException, which aborts the save.
            // Every per-field error is listed in the message, one per line.
            if (!ValidateThis())
            {
                StringBuilder sb = new StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in this.DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(error.Value);
                    }
                }

                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }
            if (this.IsNew)
            {
                // A key is generated only for a new entity whose primary key is a single string
                // field that is still null. An empty string counts as a value and is left as it
                // is.
                if (PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(string) && this.PrimaryKeyFields[0].CurrentValue == null)
                {
                    IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                    // The generator decides whether this entity uses the standard identifier. If
                    // it does not, the key stays null.
                    if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                    {
                        var primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
                        this.PrimaryKeyFields[0].CurrentValue = primaryKey;
                    }
                }

            }
	   }

		/// <summary>
		/// Raises PropertyChanged for the field so that bound UIs re-query its error. The false
		/// argument is passed straight to SetEntityFieldError.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		#endregion

		#region Included code


		#endregion
	}
}
