namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;

	using SD.LLBLGen.Pro.ORMSupportClasses;

	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using Microsoft.Practices.ServiceLocation;
	using EvraTo.DataServices.Shared.Interfaces;
	using System.Text;

	/// <summary>
	/// Entity class which represents the entity 'MOCTaskDocumentChecklist'.<br/><br/>
	/// </summary>
	[Serializable()]
	public class MOCTaskDocumentChecklistEntity : CommonEntityBase
	{
		private MocAttributeLookupEntity _mocAttributeLookup;
		private MocAttributeLookupEntity _mocAttributeLookup_;
		private MocTaskBreakDownEntity _mocTaskBreakDown;
		private VesselEntity _vessel;

		#region Static Fields
	
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#endregion

		private bool _isValid;

		/// <summary>
		/// The static custom property tables are filled once per type before any instance exists.
		/// </summary>
		static MOCTaskDocumentChecklistEntity()
		{
			SetupCustomPropertyHashtables();
		}

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		// __LLBLGENPRO_USER_CODE_REGION_END

        #region Constructors
        /// <summary> CTor</summary>
        public MOCTaskDocumentChecklistEntity()
            : base("MOCTaskDocumentChecklistEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public MOCTaskDocumentChecklistEntity(IEntityFields2 fields) : base("MOCTaskDocumentChecklistEntity")
		{
			InitClassEmpty(null, fields);
		}
	
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this MOCTaskDocumentChecklistEntity</param>
		public MOCTaskDocumentChecklistEntity(IValidator validator) : base("MOCTaskDocumentChecklistEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="mtcId">PK value for MOCTaskDocumentChecklist which data should be fetched into this MOCTaskDocumentChecklist object</param>
		public MOCTaskDocumentChecklistEntity(System.String mtcId) : base("MOCTaskDocumentChecklistEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after initialization because Fields does not exist before
			// InitClassEmpty.
			this.MtcId = mtcId;
		}

		/// <summary> CTor</summary>
		/// <param name="mtcId">PK value for MOCTaskDocumentChecklist which data should be fetched into this MOCTaskDocumentChecklist object</param>
		/// <param name="validator">The custom validator object for this MOCTaskDocumentChecklistEntity</param>
		public MOCTaskDocumentChecklistEntity(System.String mtcId, IValidator validator) : base("MOCTaskDocumentChecklistEntity")
		{
			InitClassEmpty(validator, null);
			this.MtcId = mtcId;
		}
				
		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected MOCTaskDocumentChecklistEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				_validationRules = new Dictionary<string, Func<string>>();
				// __LLBLGENPRO_USER_CODE_REGION_END
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Related entities are restored only when fast serialization is off, matching
				// GetObjectData, which writes them only in that mode; both sides must use the same
				// check or the keys will be missing.
				_mocAttributeLookup = (MocAttributeLookupEntity)info.GetValue("_mocAttributeLookup", typeof(MocAttributeLookupEntity));
				if(_mocAttributeLookup!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription is rebuilt
					// on each restored related entity.
					_mocAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_mocAttributeLookup_ = (MocAttributeLookupEntity)info.GetValue("_mocAttributeLookup_", typeof(MocAttributeLookupEntity));
				if(_mocAttributeLookup_!=null)
				{
					_mocAttributeLookup_.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_mocTaskBreakDown = (MocTaskBreakDownEntity)info.GetValue("_mocTaskBreakDown", typeof(MocTaskBreakDownEntity));
				if(_mocTaskBreakDown!=null)
				{
					_mocTaskBreakDown.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs after all four navigators are restored so it sees the whole graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field is changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing an FK field directly detaches the matching related entity without resetting
			// FK fields, so the new value is kept and the stale navigator is dropped.
			switch((MOCTaskDocumentChecklistFieldIndex)fieldIndex)
			{
				case MOCTaskDocumentChecklistFieldIndex.MoaIdChecklist:
					DesetupSyncMocAttributeLookup(true, false);
					break;
				case MOCTaskDocumentChecklistFieldIndex.MoaIdChecklistStatus:
					DesetupSyncMocAttributeLookup_(true, false);
					break;
				case MOCTaskDocumentChecklistFieldIndex.MtdId:
					DesetupSyncMocTaskBreakDown(true, false);
					break;
				case MOCTaskDocumentChecklistFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		#endregion
		
		#region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables() 
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;

			// Each field gets its own empty dictionary so lookups by field name never return null.
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MoaIdChecklist", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MoaIdChecklistStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtcCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtcCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtcDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtcDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtcIsRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtcUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtcUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		#endregion
		
		#region Overridden Entity Methods

		/// <summary>Sets the related entity property to the entity specified. If the propertyname specified is recognized as a valid navigator,it will be handled accordingly.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The Entity to set as the related entity of type entityType</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "MocAttributeLookup":
					this.MocAttributeLookup = (MocAttributeLookupEntity)entity;
					break;
				case "MocAttributeLookup_":
					this.MocAttributeLookup_ = (MocAttributeLookupEntity)entity;
					break;
				case "MocTaskBreakDown":
					this.MocTaskBreakDown = (MocTaskBreakDownEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					base.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for the field with the name specified.</summary>
		/// <param name="fieldName">Name of the field of which to get the relations.</param>
		/// <returns>RelationCollection with the relations for the field with the specified fieldName</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations for the field with the name specified.</summary>
		/// <param name="fieldName">Name of the field of which to get the relations.</param>
		/// <returns>RelationCollection with the relations</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				// An unknown field name falls through and gives an empty collection, not an error.
				case "MocAttributeLookup":
					relations.Add(MOCTaskDocumentChecklistEntity.Relations.MocAttributeLookupEntityUsingMoaIdChecklist);
					break;
				case "MocAttributeLookup_":
					relations.Add(MOCTaskDocumentChecklistEntity.Relations.MocAttributeLookupEntityUsingMoaIdChecklistStatus);
					break;
				case "MocTaskBreakDown":
					relations.Add(MOCTaskDocumentChecklistEntity.Relations.MocTaskBreakDownEntityUsingMtdId);
					break;
				case "Vessel":
					relations.Add(MOCTaskDocumentChecklistEntity.Relations.VesselEntityUsingVesId);
					break;

				default:
					break;
			}
			return relations;
		}

		/// <summary>Checks whether the property specified points to a one-way relation which is populated.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is populated, otherwise the result of the base check.</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations exist here, so the count stays zero and the base check always
			// decides.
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

		/// <summary>Sets the related entity property to the entity specified. If the property name is a valid property, the instance will be setup to point to the entity passed.</summary>
		/// <param name="relatedEntity">Related entity to set</param>
		/// <param name="fieldName">Name of the field of relatedEntity to set</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "MocAttributeLookup":
					SetupSyncMocAttributeLookup(relatedEntity);
					break;
				case "MocAttributeLookup_":
					SetupSyncMocAttributeLookup_(relatedEntity);
					break;
				case "MocTaskBreakDown":
					SetupSyncMocTaskBreakDown(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;

				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to null, which will be specific for the navigator passed in. </summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Name of the navigator to unset the related entity for</param>
		/// <param name="signalRelatedEntityManyToOne">marks this entity will be marked for deletion if it had a m:1 relation to the entity unset.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "MocAttributeLookup":
					// Unsetting from the related side resets the FK field but does not call back
					// to the related entity, which started the unset, so there is no loop.
					DesetupSyncMocAttributeLookup(false, true);
					break;
				case "MocAttributeLookup_":
					DesetupSyncMocAttributeLookup_(false, true);
					break;
				case "MocTaskBreakDown":
					DesetupSyncMocTaskBreakDown(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;

				default:
					break;
			}
		}

        /// <summary>Gets a list of all entities which depend on this entity.</summary>
        /// <returns>The list of depending entities</returns>
        protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity, so nothing has to be saved before it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities referenced by this entity through m:1/1:1 relations.</summary>
		/// <returns>The list including objects referenced by this object</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Lookups, task breakdown and vessel are referenced through m:1 relations, so the
			// framework saves them before this entity.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_mocAttributeLookup!=null)
			{
				toReturn.Add(_mocAttributeLookup);
			}
			if(_mocAttributeLookup_!=null)
			{
				toReturn.Add(_mocAttributeLookup_);
			}
			if(_mocTaskBreakDown!=null)
			{
				toReturn.Add(_mocTaskBreakDown);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as a member variable in this entity.</summary>
        /// <returns>The list including the entity collections referenced by this entity</returns>
        protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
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
				// An entity marked for deletion is serialized without its related entities, so
				// they are not sent along with it.
				info.AddValue("_mocAttributeLookup", (!this.MarkedForDeletion?_mocAttributeLookup:null));
				info.AddValue("_mocAttributeLookup_", (!this.MarkedForDeletion?_mocAttributeLookup_:null));
				info.AddValue("_mocTaskBreakDown", (!this.MarkedForDeletion?_mocTaskBreakDown:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new MOCTaskDocumentChecklistRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'MocAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoMocAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Compares the lookup key with MoaIdChecklist; a null FK yields a predicate that
			// compares with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MocAttributeLookupFields.MoaId, null, ComparisonOperator.Equal, this.MoaIdChecklist));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'MocAttributeLookup_' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoMocAttributeLookup_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same lookup entity as above but matched on MoaIdChecklistStatus, giving the status
			// row instead of the checklist type.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MocAttributeLookupFields.MoaId, null, ComparisonOperator.Equal, this.MoaIdChecklistStatus));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'MocTaskBreakDown' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoMocTaskBreakDown()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MocTaskBreakDownFields.MtdId, null, ComparisonOperator.Equal, this.MtdId));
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

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(MOCTaskDocumentChecklistEntityFactory));
		}

		/// <summary> Adds the members to collections queue. Used by FetchPrefetchEntityCollectionsUsingJoins()</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START AddToCollectionMemberQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Gets the members from collections queue. Used by FetchPrefetchEntityCollectionsUsingJoins()</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START GetFromCollectionMemberQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Determines whether this entity has the related entity collections it can have populated.</summary>
        /// <returns>True if it does.</returns>
        protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollection
			// __LLBLGENPRO_USER_CODE_REGION_END
			toReturn |= base.HasPopulatedMemberEntityCollections();
			return toReturn;
		}

		/// <summary>Creates the collections queue for the member entity collections which have to be prefetched. Used by FetchPrefetchEntityCollectionsUsingJoins()</summary>
		/// <param name="collectionsQueue">The collections queue object into which the collections have to be queue up.</param>
		/// <param name="requiredQueue">Dictionary which contains the boolean value per fetch operation per element of the input queue (1 bool per element in collectionsQueue) whether the element should be fetched or not. Necessary to support datatable loads.</param>
		/// <remarks>Not User code required</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START CreateCollectionMemberQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Gets all related data objects, stored by name.</summary>
		/// <returns>
		/// Dictionary with all navigator name-value pairs.
		/// </returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("MocAttributeLookup", _mocAttributeLookup);
			toReturn.Add("MocAttributeLookup_", _mocAttributeLookup_);
			toReturn.Add("MocTaskBreakDown", _mocTaskBreakDown);
			toReturn.Add("Vessel", _vessel);

			// __LLBLGENPRO_USER_CODE_REGION_START PopulateObjectGraphForDataTableFollowingJoins
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		#endregion

		#region Custom Methods
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		#endregion
		
		/// <summary>Removes the sync logic for member _mocAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncMocAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// Only the MoaIdChecklist FK index is reset for this relation; each navigator resets
			// only its own FK field.
			PerformDesetupSyncRelatedEntity( _mocAttributeLookup, new PropertyChangedEventHandler( OnMocAttributeLookupPropertyChanged ), "MocAttributeLookup", StaticMOCTaskDocumentChecklistRelations.MocAttributeLookupEntityUsingMoaIdChecklistStatic, true, signalRelatedEntity, "MOCTaskDocumentChecklists", resetFKFields, new int[] { (int)MOCTaskDocumentChecklistFieldIndex.MoaIdChecklist } );
			// The field is cleared after the framework call because that call still needs the old
			// instance to unsubscribe and signal it.
			_mocAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _mocAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMocAttributeLookup(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op; otherwise the old related entity is
			// detached, with its FK reset, before the new one is attached.
			if(_mocAttributeLookup==relatedEntity)
			{
				return;
			}
			DesetupSyncMocAttributeLookup(true, true);
			_mocAttributeLookup = (MocAttributeLookupEntity)relatedEntity;
			PerformSetupSyncRelatedEntity( _mocAttributeLookup, new PropertyChangedEventHandler( OnMocAttributeLookupPropertyChanged ), "MocAttributeLookup", StaticMOCTaskDocumentChecklistRelations.MocAttributeLookupEntityUsingMoaIdChecklistStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are required to update this entity's FK fields which are related to a certain relation's referenced entity, which is in member _mocAttributeLookup</summary>
		/// <param name="sender">sender</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnMocAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _mocAttributeLookup_</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncMocAttributeLookup_(bool signalRelatedEntity, bool resetFKFields)
		{
			// This navigator is bound to MoaIdChecklistStatus and resets only that FK field.
			PerformDesetupSyncRelatedEntity( _mocAttributeLookup_, new PropertyChangedEventHandler( OnMocAttributeLookup_PropertyChanged ), "MocAttributeLookup_", StaticMOCTaskDocumentChecklistRelations.MocAttributeLookupEntityUsingMoaIdChecklistStatusStatic, true, signalRelatedEntity, "MoctaskDocumentChecklists_", resetFKFields, new int[] { (int)MOCTaskDocumentChecklistFieldIndex.MoaIdChecklistStatus } );
			_mocAttributeLookup_ = null;
		}
		
		/// <summary>setups the sync logic for member _mocAttributeLookup_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMocAttributeLookup_(IEntityCore relatedEntity)
		{
			if(_mocAttributeLookup_==relatedEntity)
			{
				return;
			}
			DesetupSyncMocAttributeLookup_(true, true);
			_mocAttributeLookup_ = (MocAttributeLookupEntity)relatedEntity;
			PerformSetupSyncRelatedEntity( _mocAttributeLookup_, new PropertyChangedEventHandler( OnMocAttributeLookup_PropertyChanged ), "MocAttributeLookup_", StaticMOCTaskDocumentChecklistRelations.MocAttributeLookupEntityUsingMoaIdChecklistStatusStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are required to update this entity's FK fields which are related to a certain relation's referenced entity, which is in member _mocAttributeLookup_</summary>
		/// <param name="sender">sender</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnMocAttributeLookup_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _mocTaskBreakDown</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncMocTaskBreakDown(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity( _mocTaskBreakDown, new PropertyChangedEventHandler( OnMocTaskBreakDownPropertyChanged ), "MocTaskBreakDown", StaticMOCTaskDocumentChecklistRelations.MocTaskBreakDownEntityUsingMtdIdStatic, true, signalRelatedEntity, "MOCTaskDocumentChecklists", resetFKFields, new int[] { (int)MOCTaskDocumentChecklistFieldIndex.MtdId } );
			_mocTaskBreakDown = null;
		}
		
		/// <summary>setups the sync logic for member _mocTaskBreakDown</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMocTaskBreakDown(IEntityCore relatedEntity)
		{
			if(_mocTaskBreakDown==relatedEntity)
			{
				return;
			}
			DesetupSyncMocTaskBreakDown(true, true);
			_mocTaskBreakDown = (MocTaskBreakDownEntity)relatedEntity;
			PerformSetupSyncRelatedEntity( _mocTaskBreakDown, new PropertyChangedEventHandler( OnMocTaskBreakDownPropertyChanged ), "MocTaskBreakDown", StaticMOCTaskDocumentChecklistRelations.MocTaskBreakDownEntityUsingMtdIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are required to update this entity's FK fields which are related to a certain relation's referenced entity, which is in member _mocTaskBreakDown</summary>
		/// <param name="sender">sender</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnMocTaskBreakDownPropertyChanged(object sender, PropertyChangedEventArgs e)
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
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticMOCTaskDocumentChecklistRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "MOCTaskDocumentChecklists", resetFKFields, new int[] { (int)MOCTaskDocumentChecklistFieldIndex.VesId } );
			_vessel = null;
		}
		
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel==relatedEntity)
			{
				return;
			}
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticMOCTaskDocumentChecklistRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are required to update this entity's FK fields which are related to a certain relation's referenced entity, which is in member _vessel</summary>
		/// <param name="sender">sender</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary>Initializes the Entity object in an empty state. Do not use directly, only to be called by constructors.</summary>
		/// <param name="validator">The validator to use for this entity.</param>
		/// <param name="fields">The fields.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order Initializing, fields, validator, members, Initialized must be kept so that
			// dependency injection and user init code see populated fields.
			OnInitializing();
			// Fields given by the framework are used as they are; otherwise a fresh empty field
			// set is created.
			Fields = fields ?? CreateFields();
			// A null validator is accepted and means no custom validator.
			Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}
		



		#region Included Code



		#endregion

		#region Custom Entity logic region

		/// <summary>
        /// Relations object, used by prefetch logic
        /// </summary>
        public static MOCTaskDocumentChecklistRelations Relations
		{
			// A new relations object is built on every access.
			get	{ return new MOCTaskDocumentChecklistRelations(); }
		}

        /// <summary> The custom properties for this entity type.</summary>
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

        /// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MocAttributeLookup', using multiple queries</summary>
		public static IPrefetchPathElement2 PrefetchPathMocAttributeLookup
		{
			// Indexing [0] relies on GetRelationsForField returning exactly one relation for this
			// navigator name; an unknown name gives an empty collection and this would throw.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(MocAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("MocAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MOCTaskDocumentChecklistEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocAttributeLookupEntity, 0, null, null, null, null, "MocAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MocAttributeLookup', using multiple queries</summary>
		public static IPrefetchPathElement2 PrefetchPathMocAttributeLookup_
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(MocAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("MocAttributeLookup_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MOCTaskDocumentChecklistEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocAttributeLookupEntity, 0, null, null, null, null, "MocAttributeLookup_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MocTaskBreakDown', using multiple queries</summary>
		public static IPrefetchPathElement2 PrefetchPathMocTaskBreakDown
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(MocTaskBreakDownEntityFactory))), (IEntityRelation)GetRelationsForField("MocTaskBreakDown")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MOCTaskDocumentChecklistEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocTaskBreakDownEntity, 0, null, null, null, null, "MocTaskBreakDown", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vessel', using multiple queries</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MOCTaskDocumentChecklistEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>The custom properties for the fields of this entity type. The returned dictionary contains per fieldname a dictionary of name-value pairs.</summary>
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{ 
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		

		/// <summary> Representation of field MoaIdChecklist<br/><br/></summary>
		/// <remarks>Mapped on database field MoaIdChecklist in table MOCTaskDocumentChecklist. Char length: 10</remarks>
		public virtual System.String MoaIdChecklist
		{
			get { return (System.String)GetValue((int)MOCTaskDocumentChecklistFieldIndex.MoaIdChecklist, true); }
			set	{ SetValue((int)MOCTaskDocumentChecklistFieldIndex.MoaIdChecklist, value); }
		}
		/// <summary> Representation of field MoaIdChecklistStatus<br/><br/></summary>
		/// <remarks>Mapped on database field MoaIdChecklistStatus in table MOCTaskDocumentChecklist. Char length: 10</remarks>
		public virtual System.String MoaIdChecklistStatus
		{
			get { return (System.String)GetValue((int)MOCTaskDocumentChecklistFieldIndex.MoaIdChecklistStatus, true); }
			set	{ SetValue((int)MOCTaskDocumentChecklistFieldIndex.MoaIdChecklistStatus, value); }
		}
		/// <summary> Representation of field MtcCreatedBy<br/><br/></summary>
		/// <remarks>Mapped on database field MtcCreatedBy in table MOCTaskDocumentChecklist. Char length: 100</remarks>
		public virtual System.String MtcCreatedBy
		{
			get { return (System.String)GetValue((int)MOCTaskDocumentChecklistFieldIndex.MtcCreatedBy, true); }
			set	{ SetValue((int)MOCTaskDocumentChecklistFieldIndex.MtcCreatedBy, value); }
		}
		/// <summary> Representation of field MtcCreatedOn<br/><br/></summary>
		/// <remarks>Mapped on database field MtcCreatedOn in table MOCTaskDocumentChecklist. </remarks>
		public virtual System.DateTime MtcCreatedOn
		{
			get { return (System.DateTime)GetValue((int)MOCTaskDocumentChecklistFieldIndex.MtcCreatedOn, true); }
			set	{ SetValue((int)MOCTaskDocumentChecklistFieldIndex.MtcCreatedOn, value); }
		}
		/// <summary> Representation of field MtcDeleted<br/><br/></summary>
		/// <remarks>Mapped on database field MtcDeleted in table MOCTaskDocumentChecklist. </remarks>
		public virtual System.Boolean MtcDeleted
		{
			get { return (System.Boolean)GetValue((int)MOCTaskDocumentChecklistFieldIndex.MtcDeleted, true); }
			set	{ SetValue((int)MOCTaskDocumentChecklistFieldIndex.MtcDeleted, value); }
		}
		/// <summary> Representation of field MtcDescription<br/><br/></summary>
		/// <remarks>Mapped on database field MtcDescription in table MOCTaskDocumentChecklist. Char length: 50</remarks>
		public virtual System.String MtcDescription
		{
			get { return (System.String)GetValue((int)MOCTaskDocumentChecklistFieldIndex.MtcDescription, true); }
			set	{ SetValue((int)MOCTaskDocumentChecklistFieldIndex.MtcDescription, value); }
		}
		/// <summary> Representation of field MtcId (PK)<br/><br/>Is primary key of the entity (unique).</summary>
		/// <remarks>Mapped on database field MtcId in table MOCTaskDocumentChecklist. Char length: 10</remarks>
		public virtual System.String MtcId
		{
			get { return (System.String)GetValue((int)MOCTaskDocumentChecklistFieldIndex.MtcId, true); }
			set	{ SetValue((int)MOCTaskDocumentChecklistFieldIndex.MtcId, value); }
		}
		/// <summary> Representation of field MtcIsRequired<br/><br/></summary>
		/// <remarks>Mapped on database field MtcIsRequired in table MOCTaskDocumentChecklist. </remarks>
		public virtual System.Boolean MtcIsRequired
		{
			get { return (System.Boolean)GetValue((int)MOCTaskDocumentChecklistFieldIndex.MtcIsRequired, true); }
			set	{ SetValue((int)MOCTaskDocumentChecklistFieldIndex.MtcIsRequired, value); }
		}
		/// <summary> Representation of field MtcUpdatedBy<br/><br/></summary>
		/// <remarks>Mapped on database field MtcUpdatedBy in table MOCTaskDocumentChecklist. Char length: 100</remarks>
		public virtual System.String MtcUpdatedBy
		{
			get { return (System.String)GetValue((int)MOCTaskDocumentChecklistFieldIndex.MtcUpdatedBy, true); }
			set	{ SetValue((int)MOCTaskDocumentChecklistFieldIndex.MtcUpdatedBy, value); }
		}
		/// <summary> Representation of field MtcUpdatedOn<br/><br/></summary>
		/// <remarks>Mapped on database field MtcUpdatedOn in table MOCTaskDocumentChecklist. </remarks>
		public virtual System.DateTime MtcUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)MOCTaskDocumentChecklistFieldIndex.MtcUpdatedOn, true); }
			set	{ SetValue((int)MOCTaskDocumentChecklistFieldIndex.MtcUpdatedOn, value); }
		}
		/// <summary> Representation of field MtdId<br/><br/></summary>
		/// <remarks>Mapped on database field MtdId in table MOCTaskDocumentChecklist. Char length: 10</remarks>
		public virtual System.String MtdId
		{
			get { return (System.String)GetValue((int)MOCTaskDocumentChecklistFieldIndex.MtdId, true); }
			set	{ SetValue((int)MOCTaskDocumentChecklistFieldIndex.MtdId, value); }
		}
		/// <summary> Representation of field Rowguid<br/><br/></summary>
		/// <remarks>Mapped on database field Rowguid in table MOCTaskDocumentChecklist. </remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)MOCTaskDocumentChecklistFieldIndex.Rowguid, true); }
			set	{ SetValue((int)MOCTaskDocumentChecklistFieldIndex.Rowguid, value); }
		}
		/// <summary> Representation of field VesId<br/><br/></summary>
		/// <remarks>Mapped on database field VesId in table MOCTaskDocumentChecklist. Char length: 10</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)MOCTaskDocumentChecklistFieldIndex.VesId, true); }
			set	{ SetValue((int)MOCTaskDocumentChecklistFieldIndex.VesId, value); }
		}

		/// <summary>Gets / sets related entity of type 'MocAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual MocAttributeLookupEntity MocAttributeLookup
		{
			get { return _mocAttributeLookup; }
			// During deserialization the related entity is wired directly without the navigator
			// logic, which would otherwise also update the related entity's collection side and
			// the FK field.
			set	{ if(this.IsDeserializing) { SetupSyncMocAttributeLookup(value);} else {
				// Outside deserialization the navigator handles syncing both sides, and the string
				// names the collection on the lookup entity that holds this checklist.
				SetSingleRelatedEntityNavigator(value, "MOCTaskDocumentChecklists", "MocAttributeLookup", _mocAttributeLookup, true); }}
		}
		/// <summary>Gets / sets related entity of type 'MocAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual MocAttributeLookupEntity MocAttributeLookup_
		{
			get { return _mocAttributeLookup_; }
			set	{ if(this.IsDeserializing) { SetupSyncMocAttributeLookup_(value);} else {
				// The status lookup uses its own reverse collection name, distinct from the one
				// used by the checklist-type lookup, because both navigators point to the same
				// lookup entity type.
				SetSingleRelatedEntityNavigator(value, "MoctaskDocumentChecklists_", "MocAttributeLookup_", _mocAttributeLookup_, true); }}
		}
		/// <summary>Gets / sets related entity of type 'MocTaskBreakDownEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual MocTaskBreakDownEntity MocTaskBreakDown
		{
			get { return _mocTaskBreakDown; }
			set	{ if(this.IsDeserializing) { SetupSyncMocTaskBreakDown(value);} else {
				SetSingleRelatedEntityNavigator(value, "MOCTaskDocumentChecklists", "MocTaskBreakDown", _mocTaskBreakDown, true); }}
		}
		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set	{ if(this.IsDeserializing) { SetupSyncVessel(value);} else {
				SetSingleRelatedEntityNavigator(value, "MOCTaskDocumentChecklists", "Vessel", _vessel, true); }}
		}

		/// <summary> Determines which entity inherits from this entity. Used for entity inheritance abstraction/recognition in e.g. projections</summary>
        protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary> Determines whether this entity instance is a subtype of another entity, or is extended by an entity class.</summary>
        protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary> Gets the type of this entity instance, as a ActualEntityType enum value. </summary>
		[Browsable(false), XmlIgnore]
        protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MOCTaskDocumentChecklistEntity; } }

		/// <summary>Invoked when the <see cref="Initialized"/> method has to be called.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion

		#region IDataErrorInfo implementation

		/// <summary> Occurs when an error is encountered while set and get properties</summary>
		/// <remarks>Internal</remarks>
        public event EventHandler ValidationChanged;

		/// <summary> Gets or sets a value indicating whether this instance is valid entity.</summary>
		/// <value>
		/// 	<c>true</c> if this instance is valid entity; otherwise, <c>false</c>.
		/// </value>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				if(_isValid != value)
				{
					// ValidationChanged fires only on an actual change of the flag, not on every
					// assignment.
					_isValid = value;
                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
				}
			}
		}
		#endregion

		#region Enums

		/// <summary> Member names declarations </summary>
		public static class MemberNames
		{
			/// <summary> Member name MocAttributeLookup</summary>
			public static readonly string MocAttributeLookup = "MocAttributeLookup";
			/// <summary> Member name MocAttributeLookup_</summary>
			public static readonly string MocAttributeLookup_ = "MocAttributeLookup_";
			/// <summary> Member name MocTaskBreakDown</summary>
			public static readonly string MocTaskBreakDown = "MocTaskBreakDown";
			/// <summary> Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
		}
		#endregion

		/// <summary>
		/// Validates entity and updates error collection accordingly
		/// </summary>
		/// <returns>true if valid, otherwise false</returns>
		public bool ValidateThis()
		{
			// With no rules registered the loop does nothing and the result depends only on errors
			// already recorded; rules that return null or empty add no error and clear none.
			foreach (KeyValuePair<string, Func<string>> keyValuePair in _validationRules)
			{
				string result = keyValuePair.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// Errors are set without clearing earlier ones, so a rule that passes on a
					// later call leaves a previous error in place.
					SetEntityFieldError(keyValuePair.Key, result, false);
					OnPropertyChanged(keyValuePair.Key);
				}
			}

			// Validity is judged from every error stored on the entity, not only those set by the
			// rules above, so errors set earlier through SetRelatedEntityFieldError also make the
			// entity invalid.
			IsValidEntity = !(DataErrorInfoErrorsPerField != null && DataErrorInfoErrorsPerField.Count > 0);
			return IsValidEntity;
		}

		/// <summary>
		/// Audit fields are found by name suffix across all fields, so any field ending in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, here MtcCreatedBy,
		/// MtcCreatedOn, MtcUpdatedBy and MtcUpdatedOn.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the global service locator on each save, so a
			// locator with IContextUserService registered is a precondition for any save without
			// ByPassAutoAuditing.
			var _context = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var field in Fields.GetFieldNames())
			{
				// Created stamps are written only for new entities, so updates keep the original
				// creator and creation time; Updated stamps are written on every save, including
				// the first.
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing By value as it is rather than
						// overwriting it with null; the On timestamps are always written.
						if(_context.GetCurrentUser().UserId != null)
							Fields[field].CurrentValue = _context.GetCurrentUser().UserId;
					}
					if (field.EndsWith("CreatedOn"))
						Fields[field].CurrentValue = DateTime.Now;
				}
				if (field.EndsWith("UpdatedBy"))
				{ 
					if(_context.GetCurrentUser().UserId != null)
						Fields[field].CurrentValue = _context.GetCurrentUser().UserId; 
				}
				if (field.EndsWith("UpdatedOn"))
					Fields[field].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// if true, auto audting is disabled; audit field data will not be generated/set on save.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called when [before entity save].
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first so framework work precedes stamping, validation and key
			// generation.
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing skips stamping entirely, leaving the audit fields as the
			// caller set them; validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit stamps are written, so rules see the final
			// CreatedBy/UpdatedBy/On values; moving it earlier would validate stale audit data.
			var isValid = ValidateThis();
			if (!isValid)
			{
				var errorsCollection = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in this.DataErrorInfoErrorsPerField)
					{
						errorsCollection.Append(Environment.NewLine);
						errorsCollection.Append(error.Value);
					}
				}

				// Throwing here aborts the save before any SQL is issued; the message lists each
				// stored field error on its own line, and is just the header when no per-field
				// errors exist.
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine + errorsCollection.ToString(), this);
			}

			// Primary key generation runs only for new entities whose single key field is a string
			// still null; composite keys, non-string keys and keys already set by a caller or the
			// id constructor are left untouched.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							// The generator decides per entity whether the standard identifier
							// scheme applies; when it declines, the key stays null and the save
							// proceeds with whatever the database or caller supplies.
							if (generator.IsEvraToStandardIdentifier(this))
							{
								var pk = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = pk;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Method to set errors to field properties on related entities
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Errors set here are not cleared by ValidateThis and will make the next save fail
			// until removed.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	}
}
