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
	/// <summary>
	/// Entity class which represents the entity 'RiskAssessmentVesselChecklist'.<br/><br/>
	/// </summary>
	[Serializable]
	public class RiskAssessmentVesselChecklistEntity : CommonEntityBase
	{
		private EntityCollection<RiskAssessmentVesselChecklistCrewEntity> _riskAssessmentVesselChecklistCrews;
		private RiskAssessmentVesselEntity _riskAssessmentVessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid=false;
		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static RiskAssessmentVesselChecklistEntity()
		{
			SetupCustomPropertyHashtables();
		}
		/// <summary>Validation Rules for Fluent Validations</summary>;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> CTor</summary>
		public RiskAssessmentVesselChecklistEntity()
			: base("RiskAssessmentVesselChecklistEntity")
		{
			InitClassEmpty(null, null);
		}
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public RiskAssessmentVesselChecklistEntity(IEntityFields2 fields)
			: base("RiskAssessmentVesselChecklistEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this RiskAssessmentVesselChecklistEntity</param>
		public RiskAssessmentVesselChecklistEntity(IValidator validator)
			: base("RiskAssessmentVesselChecklistEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary> CTor</summary>
		/// <param name="rckId">PK value for RiskAssessmentVesselChecklist which data should be fetched into this RiskAssessmentVesselChecklist object</param>
		public RiskAssessmentVesselChecklistEntity(System.String rckId) : this(rckId, null)
		{
		}
		/// <summary> CTor</summary>
		/// <param name="rckId">PK value for RiskAssessmentVesselChecklist which data should be fetched into this RiskAssessmentVesselChecklist object</param>
		/// <param name="validator">The custom validator object for this RiskAssessmentVesselChecklistEntity</param>
		public RiskAssessmentVesselChecklistEntity(System.String rckId, IValidator validator)
			: base("RiskAssessmentVesselChecklistEntity")
		{
			InitClassEmpty(validator, null);
			// Setting RckId marks the field changed on a new entity; it does not fetch the row by
			// itself.
			this.RckId = rckId;
		}
		/// <summary> Protected CTor, for (de)serialization</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected RiskAssessmentVesselChecklistEntity(SerializationInfo info, StreamingContext context) :
				base(info, context)
		{
			// Deserialization bypasses the field initializer, so the rules dictionary has to be
			// created here or ValidateThis would fail on a null dictionary.
			_validationRules = new Dictionary<string, Func<string>>();

			// With fast serialization the related entities are not written by GetObjectData, so
			// they are not read back here either; both sides must use the same setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._riskAssessmentVesselChecklistCrews = (EntityCollection<RiskAssessmentVesselChecklistCrewEntity>)info.GetValue("_riskAssessmentVesselChecklistCrews", typeof(EntityCollection<RiskAssessmentVesselChecklistCrewEntity>));
				this._riskAssessmentVessel = (RiskAssessmentVesselEntity)info.GetValue("_riskAssessmentVessel", typeof(RiskAssessmentVesselEntity));
				if(this._riskAssessmentVessel!=null)
				{
					// The parent's AfterSave handler is attached again because event subscriptions
					// are not carried over by serialization.
					this._riskAssessmentVessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup must come after the related members are restored so the base class can
				// wire them back to this entity.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Performs the desync setup when a FK field changed whose related entity is currently loaded/set. </summary>
		/// <param name="fieldIndex">Index of the field which triggered the sync.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing RavId while a parent is loaded detaches that parent, so the reference can
			// no longer disagree with the new foreign key value.
			switch((RiskAssessmentVesselChecklistFieldIndex)fieldIndex)
			{
				case RiskAssessmentVesselChecklistFieldIndex.RavId:
					// The related entity is told about the detach, but RavId is not reset because
					// the caller has just set it.
					DesetupSyncRiskAssessmentVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary> Removes the sync logic for member _riskAssessmentVessel</summary>
		private void DesetupSyncRiskAssessmentVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unhooks the property-changed handler and removes this entity from the parent's
			// RiskAssessmentVesselChecklists side before the reference is cleared.
			base.PerformDesetupSyncRelatedEntity( _riskAssessmentVessel, new PropertyChangedEventHandler( OnRiskAssessmentVesselPropertyChanged ), "RiskAssessmentVessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRiskAssessmentVesselChecklistRelations.RiskAssessmentVesselEntityUsingRavIdStatic, true, signalRelatedEntity, "RiskAssessmentVesselChecklists", resetFKFields, new int[] { (int)RiskAssessmentVesselChecklistFieldIndex.RavId } );
			_riskAssessmentVessel = null;
		}

		/// <summary>setups the sync logic for member _riskAssessmentVessel</summary>
		private void SetupSyncRiskAssessmentVessel(IEntityCore relatedEntity)
		{
			// Setting the same parent again is a no-op, so no handlers are removed and added
			// twice.
			if(_riskAssessmentVessel!=relatedEntity)
			{		
				// The old parent is released with its foreign key reset before the new one is
				// attached, so RavId is then filled from the new parent.
				DesetupSyncRiskAssessmentVessel(true, true);
				_riskAssessmentVessel = (RiskAssessmentVesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _riskAssessmentVessel, new PropertyChangedEventHandler( OnRiskAssessmentVesselPropertyChanged ), "RiskAssessmentVessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRiskAssessmentVesselChecklistRelations.RiskAssessmentVesselEntityUsingRavIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Handles property change notifications which are sent from directly related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, containing the property name.</param>
		private void OnRiskAssessmentVesselPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables. Should be called only by the static constructor</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an empty entry so lookups by field name never miss; the
			// type-level table stays empty.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RavId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RckCloseDateTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RckExtendedFlag", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RckExtendedReason", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RckId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RckMeetingDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RckPlannedDateTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RckRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RckStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RckUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RckUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RckUpdatedSite", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this RiskAssessmentVesselChecklistEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// A supplied fields object is used as is; otherwise fresh empty fields are created, so
			// the entity starts out as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			// Members are set up after Fields and Validator are assigned, because dependency
			// injection may read either.
			InitClassMembers();

			OnInitialized();
		}
		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "RiskAssessmentVessel":
					toReturn.Add(Relations.RiskAssessmentVesselEntityUsingRavId);
					break;
				case "RiskAssessmentVesselChecklistCrews":
					toReturn.Add(Relations.RiskAssessmentVesselChecklistCrewEntityUsingRckId);
					break;
			}
			return toReturn;
		}

		/// <summary>Returns the relations for this entity for a field, which is of type 'entity'. If the field queried isn't of type 'entity', it will return an empty relationset. This method is used by DataAccessAdapter.PrefetchPath to walk fieldnames given in the code.</summary>
		/// <param name="fieldName">Name of the field to get the relations for</param>
		/// <returns>RelationCollection with the relations relevant for the field specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Checks the one way relations for this entity.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if one way relations need postprocessing after these have been processed</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity has no one-way relations of its own, so the answer for a null
					// name comes from the base class alone.
					return(numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name specified is recognized as one of the collection properties, it will throw an exception.</summary>
		/// <param name="propertyName">Name of the property</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "RiskAssessmentVessel":
					this.RiskAssessmentVessel = (RiskAssessmentVesselEntity)entity;
					break;
				case "RiskAssessmentVesselChecklistCrews":
					// Prefetch adds crew rows one at a time into the collection instead of
					// replacing it.
					this.RiskAssessmentVesselChecklistCrews.Add((RiskAssessmentVesselChecklistCrewEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field which is mapped onto the property to set the related entity to</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "RiskAssessmentVessel":
					SetupSyncRiskAssessmentVessel(relatedEntity);
					break;
				case "RiskAssessmentVesselChecklistCrews":
					this.RiskAssessmentVesselChecklistCrews.Add((RiskAssessmentVesselChecklistCrewEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		/// <summary>Unsets the related entity property which maps onto the field specified. Implementation removes the relation maintained by the referential constraints in the database - it doesn't remove the relation between the objects if that's present</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of the property which is mapped onto the field which is used to set the related entity to null.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "RiskAssessmentVessel":
					// Only the database-level link is removed here: RavId is reset, but the parent
					// is not signalled.
					DesetupSyncRiskAssessmentVessel(false, true);
					break;
				case "RiskAssessmentVesselChecklistCrews":
					base.PerformRelatedEntityRemoval(this.RiskAssessmentVesselChecklistCrews, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a list of all entities this entity references through its foreign keys (so entities in which this entity is the PK side). Doesn't include collections.</summary>
		/// <returns>A list with 0 or more IEntity objects which are all depending on this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Always empty: no entity depends on this one through a foreign key held in this
			// class.
			return toReturn;
		}
		/// <summary>Gets a list of all entities referencing this entity through its hierarchy (so entities which this entity depends on). Doesn't include collections.</summary>
		/// <returns>A list with 0 or more IEntity objects which this entities depends on.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only the parent is returned, because it must be saved before this row can reference
			// it through RavId.
			if(_riskAssessmentVessel!=null)
			{
				toReturn.Add(_riskAssessmentVessel);
			}
			return toReturn;
		}
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>A list with 0 or more IEntityCollections objects which are all related to this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.RiskAssessmentVesselChecklistCrews);
			return toReturn;
		}

		/// <summary>Adds the related entities of this entity to the serialization info.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty crew collection, or one on an entity marked for deletion, is written as
				// null to keep the payload small and to avoid carrying children of a row being
				// deleted.
				info.AddValue("_riskAssessmentVesselChecklistCrews", ((_riskAssessmentVesselChecklistCrews!=null) && (_riskAssessmentVesselChecklistCrews.Count>0) && !this.MarkedForDeletion)?_riskAssessmentVesselChecklistCrews:null);
				// A parent reference is dropped for entities marked for deletion, matching the
				// rule for the crew collection above.
				info.AddValue("_riskAssessmentVessel", (!this.MarkedForDeletion?_riskAssessmentVessel:null));
			}
			
			// The base data is written after the related entities so the order matches what the
			// deserialization constructor reads.
			base.GetObjectData(info, context);
		}



		/// <summary>Gets all relations of this entity.</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RiskAssessmentVesselChecklistRelations().GetAllRelations();
		}

		/// <summary> Returns a predicatebucket containing the filter expression and related pieces to retrieve related entities of type 'RiskAssessmentVesselChecklistCrewEntity' using a relation of type '1:n'. </summary>
		/// <returns>A bucket with a predicate filter (for the filter to apply to the target entity) and a relationcollection (to define the relations to walk to reach the target entities).</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentVesselChecklistCrews()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current RckId, so a new entity with a null key matches crew rows
			// whose RckId is null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RiskAssessmentVesselChecklistCrewFields.RckId, null, ComparisonOperator.Equal, this.RckId));
			return bucket;
		}

		/// <summary> Returns a predicatebucket containing the filter expression and related pieces to retrieve related entities of type 'RiskAssessmentVesselEntity' using a relation of type 'n:1'. </summary>
		/// <returns>A bucket with a predicate filter (for the filter to apply to the target entity) and a relationcollection (to define the relations to walk to reach the target entities).</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The parent filter is built from RavId; a null RavId gives a filter that matches no
			// normal parent row.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RiskAssessmentVesselFields.RavId, null, ComparisonOperator.Equal, this.RavId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentVesselChecklistEntityFactory));
		}


		/// <summary>Adds the member collections to queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The crew collection must be enqueued in the same position that
			// GetFromMemberEntityCollectionsQueue dequeues it, after the base class entries, or
			// collections would be assigned to the wrong members.
			collectionsQueue.Enqueue(this._riskAssessmentVesselChecklistCrews);
		}

		/// <summary>Gets the member collections from the queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeue order mirrors AddToMemberEntityCollectionsQueue; the cast fails if the two
			// orders drift apart.
			_riskAssessmentVesselChecklistCrews = (EntityCollection<RiskAssessmentVesselChecklistCrewEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has any collections which were fully fetched.</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A non-null crew collection counts as populated even when it holds no entries.
			toReturn |= (_riskAssessmentVesselChecklistCrews != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Createas the member entity collections queue for prefetch purposes.</summary>
		/// <param name="collectionsQueue">The queue to fill with entity collections to prefetch.</param>
		/// <param name="requiredQueue">The queue to fill with booleans which indicate the matching collection of the collectionQueue indicates a required relation or not.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is consumed from requiredQueue for each collection; a false flag yields
			// null so no crew collection is prefetched.
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<RiskAssessmentVesselChecklistCrewEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentVesselChecklistCrewEntityFactory))) : null));
		}


		/// <summary> Gets the custom properties hashtable per type </summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return RiskAssessmentVesselChecklistEntity.CustomProperties; } }

		/// <summary> Gets the custom properties hashtable per type.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return RiskAssessmentVesselChecklistEntity.FieldsCustomProperties; } }

		/// <summary>Creates the related data collection. The collection will have a key and it's associated data</summary>
		protected override Dictionary<string, Object> GetRelatedData()
		{
			Dictionary<string, Object> toReturn = new Dictionary<string, Object>();
			toReturn.Add("RiskAssessmentVessel", _riskAssessmentVessel);			
			toReturn.Add("RiskAssessmentVesselChecklistCrews", _riskAssessmentVesselChecklistCrews);			
			return toReturn;
		}


		/// <summary> Gets the custom properties hashtable of this entity instance</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		/// <summary>Gets the custom properties hashtable for the fields of this entity</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }


		/// <summary>Represents the navigator which is mapped onto the association 'RiskAssessmentVesselChecklist.RiskAssessmentVesselChecklistCrews'</summary>
		public static IPrefetchPathElement2 PrefetchPathRiskAssessmentVesselChecklistCrews { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<RiskAssessmentVesselChecklistCrewEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentVesselChecklistCrewEntityFactory)))), (IEntityRelation)GetRelationsForField("RiskAssessmentVesselChecklistCrews")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentVesselChecklistEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentVesselChecklistCrewEntity, 0, null, null, null, null, "RiskAssessmentVesselChecklistCrews", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Represents the navigator which is mapped onto the association 'RiskAssessmentVesselChecklist.RiskAssessmentVessel'</summary>
		public static IPrefetchPathElement2 PrefetchPathRiskAssessmentVessel { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentVesselEntityFactory))), (IEntityRelation)GetRelationsForField("RiskAssessmentVessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentVesselChecklistEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentVesselEntity, 0, null, null, null, null, "RiskAssessmentVessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
#region Custom Entity Properties
		/// <summary>Gets or sets the RavId field. </summary>
		/// <remarks>Mapped on database field: RiskAssessmentVesselChecklist.RavId</remarks>
		public virtual System.String RavId
		{
			// The true argument lets the getter return a default instead of null for an unset
			// field.
			get { return (System.String)GetValue((int)RiskAssessmentVesselChecklistFieldIndex.RavId, true); }
			set	{ SetValue((int)RiskAssessmentVesselChecklistFieldIndex.RavId, value); }

		}

		/// <summary>Gets or sets the RckCloseDateTime field. </summary>
		/// <remarks>Mapped on database field: RiskAssessmentVesselChecklist.RckCloseDateTime</remarks>
		public virtual Nullable<System.DateTime> RckCloseDateTime
		{
			// Nullable fields read with false, so an unset value comes back as null.
			get { return (Nullable<System.DateTime>)GetValue((int)RiskAssessmentVesselChecklistFieldIndex.RckCloseDateTime, false); }
			set	{ SetValue((int)RiskAssessmentVesselChecklistFieldIndex.RckCloseDateTime, value); }

		}

		/// <summary>Gets or sets the RckExtendedFlag field. </summary>
		/// <remarks>Mapped on database field: RiskAssessmentVesselChecklist.RckExtendedFlag</remarks>
		public virtual Nullable<System.Boolean> RckExtendedFlag
		{
			get { return (Nullable<System.Boolean>)GetValue((int)RiskAssessmentVesselChecklistFieldIndex.RckExtendedFlag, false); }
			set	{ SetValue((int)RiskAssessmentVesselChecklistFieldIndex.RckExtendedFlag, value); }

		}

		/// <summary>Gets or sets the RckExtendedReason field. </summary>
		/// <remarks>Mapped on database field: RiskAssessmentVesselChecklist.RckExtendedReason</remarks>
		public virtual System.String RckExtendedReason
		{
			get { return (System.String)GetValue((int)RiskAssessmentVesselChecklistFieldIndex.RckExtendedReason, true); }
			set	{ SetValue((int)RiskAssessmentVesselChecklistFieldIndex.RckExtendedReason, value); }

		}

		/// <summary>Gets or sets the RckId field. </summary>
		/// <remarks>Mapped on database field: RiskAssessmentVesselChecklist.RckId</remarks>
		public virtual System.String RckId
		{
			get { return (System.String)GetValue((int)RiskAssessmentVesselChecklistFieldIndex.RckId, true); }
			set	{ SetValue((int)RiskAssessmentVesselChecklistFieldIndex.RckId, value); }

		}

		/// <summary>Gets or sets the RckMeetingDate field. </summary>
		/// <remarks>Mapped on database field: RiskAssessmentVesselChecklist.RckMeetingDate</remarks>
		public virtual Nullable<System.DateTime> RckMeetingDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)RiskAssessmentVesselChecklistFieldIndex.RckMeetingDate, false); }
			set	{ SetValue((int)RiskAssessmentVesselChecklistFieldIndex.RckMeetingDate, value); }

		}

		/// <summary>Gets or sets the RckPlannedDateTime field. </summary>
		/// <remarks>Mapped on database field: RiskAssessmentVesselChecklist.RckPlannedDateTime</remarks>
		public virtual Nullable<System.DateTime> RckPlannedDateTime
		{
			get { return (Nullable<System.DateTime>)GetValue((int)RiskAssessmentVesselChecklistFieldIndex.RckPlannedDateTime, false); }
			set	{ SetValue((int)RiskAssessmentVesselChecklistFieldIndex.RckPlannedDateTime, value); }

		}

		/// <summary>Gets or sets the RckRemarks field. </summary>
		/// <remarks>Mapped on database field: RiskAssessmentVesselChecklist.RckRemarks</remarks>
		public virtual System.String RckRemarks
		{
			get { return (System.String)GetValue((int)RiskAssessmentVesselChecklistFieldIndex.RckRemarks, true); }
			set	{ SetValue((int)RiskAssessmentVesselChecklistFieldIndex.RckRemarks, value); }

		}

		/// <summary>Gets or sets the RckStatus field. </summary>
		/// <remarks>Mapped on database field: RiskAssessmentVesselChecklist.RckStatus</remarks>
		public virtual System.String RckStatus
		{
			get { return (System.String)GetValue((int)RiskAssessmentVesselChecklistFieldIndex.RckStatus, true); }
			set	{ SetValue((int)RiskAssessmentVesselChecklistFieldIndex.RckStatus, value); }

		}

		/// <summary>Gets or sets the RckUpdatedBy field. </summary>
		/// <remarks>Mapped on database field: RiskAssessmentVesselChecklist.RckUpdatedBy</remarks>
		public virtual System.String RckUpdatedBy
		{
			get { return (System.String)GetValue((int)RiskAssessmentVesselChecklistFieldIndex.RckUpdatedBy, true); }
			set	{ SetValue((int)RiskAssessmentVesselChecklistFieldIndex.RckUpdatedBy, value); }

		}

		/// <summary>Gets or sets the RckUpdatedOn field. </summary>
		/// <remarks>Mapped on database field: RiskAssessmentVesselChecklist.RckUpdatedOn</remarks>
		public virtual System.DateTime RckUpdatedOn
		{
			// A non-nullable DateTime cast: an unset field must return a default value here, or
			// the unboxing cast fails.
			get { return (System.DateTime)GetValue((int)RiskAssessmentVesselChecklistFieldIndex.RckUpdatedOn, true); }
			set	{ SetValue((int)RiskAssessmentVesselChecklistFieldIndex.RckUpdatedOn, value); }

		}

		/// <summary>Gets or sets the RckUpdatedSite field. </summary>
		/// <remarks>Mapped on database field: RiskAssessmentVesselChecklist.RckUpdatedSite</remarks>
		public virtual System.String RckUpdatedSite
		{
			get { return (System.String)GetValue((int)RiskAssessmentVesselChecklistFieldIndex.RckUpdatedSite, true); }
			set	{ SetValue((int)RiskAssessmentVesselChecklistFieldIndex.RckUpdatedSite, value); }

		}

		/// <summary>Gets or sets the Rowguid field. </summary>
		/// <remarks>Mapped on database field: RiskAssessmentVesselChecklist.Rowguid</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)RiskAssessmentVesselChecklistFieldIndex.Rowguid, true); }
			set	{ SetValue((int)RiskAssessmentVesselChecklistFieldIndex.Rowguid, value); }

		}

		/// <summary>Gets the collection of related entities of type 'RiskAssessmentVesselChecklistCrewEntity' which are related to this entity via a relation of type '1:n'. If the collection is not loaded, it will be loaded from the database when it's accessed. 
		/// You can control the loading behaviors using SetEntityCollectionLoadOptions and FetchEntityCollection() and PreventEntityCollectionInitialization().</summary>
		[TypeContainedAttribute(typeof(RiskAssessmentVesselChecklistCrewEntity))]
		public virtual EntityCollection<RiskAssessmentVesselChecklistCrewEntity> RiskAssessmentVesselChecklistCrews
		{
			// The collection is created on first access, so this getter never returns null and
			// calling it allocates the collection.
			get { return GetOrCreateEntityCollection<RiskAssessmentVesselChecklistCrewEntity, RiskAssessmentVesselChecklistCrewEntityFactory>("RiskAssessmentVesselChecklist", true, false, ref _riskAssessmentVesselChecklistCrews);	}
		}
		/// <summary>Gets / sets related entity of type 'RiskAssessmentVesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual RiskAssessmentVesselEntity RiskAssessmentVessel
		{
			get { return _riskAssessmentVessel; }
			// During deserialization the navigator logic is skipped because the related side may
			// not be fully built yet; only the sync handlers are set up.
			set { if(this.IsDeserializing)
					{
						SetupSyncRiskAssessmentVessel(value);
					}
					else
					{
						// Outside deserialization the base class keeps both sides consistent,
						// adding this entity to the parent's RiskAssessmentVesselChecklists
						// collection.
						SetSingleRelatedEntityNavigator(value, "RiskAssessmentVesselChecklists", "RiskAssessmentVessel", _riskAssessmentVessel, true);
					}
				}
		}
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static RiskAssessmentVesselChecklistRelations Relations { get { return new RiskAssessmentVesselChecklistRelations(); } }

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets the type of this entity, as a value of the enum EvraTo.DataServices.ShipSure.DAL.EntityType.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentVesselChecklistEntity; }
		}

#endregion
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		/// <summary>Occurs when the entity has been changed in any way</summary>
		public event EventHandler ValidationChanged;
		/// <summary>Gets/Sets the IsValidEntity property.</summary>
		public bool IsValidEntity
		{
			get{return _isValid;}
			set
			{
				// The event fires only on a real change, so setting the same value twice raises it
				// once.
				if(_isValid!=value)
				{
					_isValid=value;
					if(ValidationChanged!=null)
					{
						ValidationChanged(this,EventArgs.Empty);
					}
				}
			}
		}
		/// <summary>
		/// A manual validation method of the RiskAssessmentVesselChecklistEntity.
		/// </summary>
		public bool ValidateThis()
		{
			// Each rule returns an error text or null/empty for success; a failing rule records
			// its error against the field named by its key and raises PropertyChanged for that
			// field.
			foreach(var rule in _validationRules)
			{
				string success=rule.Value();
				if(!string.IsNullOrEmpty(success))
				{
					SetEntityFieldError(rule.Key,success,false);
					this.OnPropertyChanged(rule.Key);
				}
			}

			// The result depends on every error recorded on the entity, not only on errors from
			// these rules, so an error set earlier through SetRelatedEntityFieldError also makes
			// the entity invalid.
			IsValidEntity=DataErrorInfoErrorsPerField==null||DataErrorInfoErrorsPerField.Count==0;		
			return IsValidEntity;
		}
		/// <summary>
		/// static string names to be used in case of manual wiring of fluent validator without using the Nameof anonymous methods.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string RiskAssessmentVessel="RiskAssessmentVessel";
			public static readonly string RiskAssessmentVesselChecklistCrews="RiskAssessmentVesselChecklistCrews";
		}
		/// <summary>
		/// a method to set the audit fields of an entity.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved once per save, but GetCurrentUser is called again for
			// each matching field; every call must return the same user for the audit columns to
			// agree.
			var cus=Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Fields are matched by name suffix, so any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped, not only the audit columns of this
			// table.
			foreach(string fieldname in Fields.GetFieldNames())
			{
				// Created fields are set only on the first insert, so later updates keep the
				// original creator and time.
				if(IsNew)
				{
					if(fieldname.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the field keeps its previous value
						// instead of being cleared.
						if(cus.GetCurrentUser().UserId!=null) Fields[fieldname].CurrentValue=cus.GetCurrentUser().UserId;
					}
					if(fieldname.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, and each field is stamped with a
						// separate call, so two stamped fields in one save can differ by a few
						// ticks.
						Fields[fieldname].CurrentValue=DateTime.Now;
					}
				}
				// Updated fields are stamped on every save, inserts included, so a new row has
				// matching created and updated values apart from tick drift.
				if(fieldname.EndsWith("UpdatedBy"))
				{
					if(cus.GetCurrentUser().UserId!=null) Fields[fieldname].CurrentValue=cus.GetCurrentUser().UserId;
				}
				if(fieldname.EndsWith("UpdatedOn"))
				{
					Fields[fieldname].CurrentValue=DateTime.Now;
				}
			}	
		}
		/// <summary>
		/// dirty auditing for this entity.
		/// </summary>
		public bool ByPassAutoAuditing { get; set;}
		/// <summary>
		/// This method occurs before an entity Save 
		/// Fill audit fields with retreived information from the current context user service. 
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// With ByPassAutoAuditing set, the audit fields keep whatever the caller placed in
			// them, including null or stale values.
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs after the audit fields are filled, so rules that inspect UpdatedBy
			// or UpdatedOn see the values about to be saved.
			if(!ValidateThis())
			{
				StringBuilder errors=new StringBuilder();
				// The per-field error dictionary can be null when no error was ever recorded; the
				// message then carries only the fixed text.
				if(DataErrorInfoErrorsPerField != null)
				{
					foreach(var result in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(result.Value);
					}
				}
				// Throwing here aborts the save; the exception carries this entity so callers can
				// read its per-field errors.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - "+Environment.NewLine+ errors.ToString(),this);
			}
			// This runs after validation, so an invalid new entity throws before any key is
			// generated and no key is consumed.
			if(this.IsNew)
			{
				// Key generation applies only to a single string primary key; composite or
				// non-string keys are left untouched.
				if(PrimaryKeyFields.Count==1)
				{
					if(PrimaryKeyFields[0].DataType==typeof(string))
					{
						// A key already assigned, for example through the constructor that takes
						// rckId, is never overwritten here.
						if(PrimaryKeyFields[0].CurrentValue==null)
						{
							// The generator is resolved only when a key is actually needed, so
							// saves of existing rows or rows with a preset key never touch the
							// service locator for it.
							var generator=Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// A key is written only when the generator accepts this entity; if it
							// declines, the key stays null and the save goes ahead with whatever
							// the database or later layers supply.
							if(generator.IsEvraToStandardIdentifier(this))
							{
								string pk=generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue=pk;
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Sets the error field on the pipe of the objectdatasource handler.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname,string result)
		{
			// validateFormat is false, so the text is stored as given without format substitution,
			// and the PropertyChanged that follows lets bound views show the error at once.
			SetEntityFieldError(fieldname,result,false);
			this.OnPropertyChanged(fieldname);
		}
	}
}
