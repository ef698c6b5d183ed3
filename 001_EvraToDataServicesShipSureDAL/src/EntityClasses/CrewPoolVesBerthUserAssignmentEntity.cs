using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewPoolVesBerthUserAssignment'.<br/><br/></summary>
	[Serializable]
	public class CrewPoolVesBerthUserAssignmentEntity : CommonEntityBase
	{
		private CrewPoolEntity _crewPool;
		private CrewPoolTeamEntity _crewPoolTeam;
		private CrewVesselListEntity _crewVesselList;
		private VesselEntity _vessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static CrewPoolVesBerthUserAssignmentEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public CrewPoolVesBerthUserAssignmentEntity():base("CrewPoolVesBerthUserAssignmentEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewPoolVesBerthUserAssignmentEntity(IEntityFields2 fields):base("CrewPoolVesBerthUserAssignmentEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewPoolVesBerthUserAssignmentEntity</param>
		public CrewPoolVesBerthUserAssignmentEntity(IValidator validator):base("CrewPoolVesBerthUserAssignmentEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="cpvId">PK value for CrewPoolVesBerthUserAssignment which data should be fetched into this CrewPoolVesBerthUserAssignment object</param>
		public CrewPoolVesBerthUserAssignmentEntity(System.String cpvId):base("CrewPoolVesBerthUserAssignmentEntity")
		{
			InitClassEmpty(null, null);
			CpvId = cpvId;
		}

		/// <summary> CTor</summary>
		/// <param name="cpvId">PK value for CrewPoolVesBerthUserAssignment which data should be fetched into this CrewPoolVesBerthUserAssignment object</param>
		/// <param name="validator">The custom validator object for this CrewPoolVesBerthUserAssignmentEntity</param>
		public CrewPoolVesBerthUserAssignmentEntity(System.String cpvId, IValidator validator):base("CrewPoolVesBerthUserAssignmentEntity")
		{
			InitClassEmpty(validator, null);
			CpvId = cpvId;
		}
		
		/// <summary>Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewPoolVesBerthUserAssignmentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast serialization optimization the related entities are not in the stream, so
			// this whole block is skipped and the entity comes back without them.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewPool = (CrewPoolEntity)info.GetValue("_crewPool", typeof(CrewPoolEntity));
				if (_crewPool!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription on each
					// restored related entity has to be attached again here.
					_crewPool.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_crewPoolTeam = (CrewPoolTeamEntity)info.GetValue("_crewPoolTeam", typeof(CrewPoolTeamEntity));
				if (_crewPoolTeam!=null)
				{
					_crewPoolTeam.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_crewVesselList = (CrewVesselListEntity)info.GetValue("_crewVesselList", typeof(CrewVesselListEntity));
				if (_crewVesselList!=null)
				{
					_crewVesselList.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if (_vessel!=null)
				{
					_vessel.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				// Runs only after all four references are restored, so the fixup sees the complete
				// object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			_validationRules = new Dictionary<string, Func<string>>();

			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion


		/// <summary>Performs the desync setup when a FK field of a Field Mapping has been set.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Called after a foreign key field has already been given a new value. Each case
			// detaches the matching related entity and tells it about the change (signal true). It
			// does not reset FK fields (false), because that would wipe the value that was just
			// set.
			switch((CrewPoolVesBerthUserAssignmentFieldIndex)fieldIndex)
			{
				case CrewPoolVesBerthUserAssignmentFieldIndex.CplId:
					DesetupSyncCrewPool(true, false);
					break;
				case CrewPoolVesBerthUserAssignmentFieldIndex.PotId:
					DesetupSyncCrewPoolTeam(true, false);
					break;
				case CrewPoolVesBerthUserAssignmentFieldIndex.SvlId:
					DesetupSyncCrewVesselList(true, false);
					break;
				case CrewPoolVesBerthUserAssignmentFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;

				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
					case "CrewPool":
						CrewPool = (CrewPoolEntity)entity;
						break;
					case "CrewPoolTeam":
						CrewPoolTeam = (CrewPoolTeamEntity)entity;
						break;
					case "CrewVesselList":
						CrewVesselList = (CrewVesselListEntity)entity;
						break;
					case "Vessel":
						Vessel = (VesselEntity)entity;
						break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for field.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>IEntityRelation objects which represent the relations for the field specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for field.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>IEntityRelation objects which represent the relations for the field specified.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// An unknown field name returns an empty collection, not an error.
			switch(fieldName)
			{
				case "CrewPool":
					toReturn.Add(Relations.CrewPoolEntityUsingCplId);
					break;
				case "CrewPoolTeam":
					toReturn.Add(Relations.CrewPoolTeamEntityUsingPotId);
					break;
				case "CrewVesselList":
					toReturn.Add(Relations.CrewVesselListEntityUsingSvlId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
			}
			return toReturn;
		}

		/// <summary> Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// will check if the entity has any single-sided relations </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is a single sided / one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity defines no one-way relations of its own, so the answer comes entirely
			// from the base class.
			int numberOfOneWayRelations = 0;
			switch (propertyName)
			{
				default:
					break;
			}
			return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the member entity to the passedin entity using the referenceName specified.</summary>
		/// <param name="relatedEntity">The new related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPool":
					SetupSyncCrewPool(relatedEntity);
					break;
				case "CrewPoolTeam":
					SetupSyncCrewPoolTeam(relatedEntity);
					break;
				case "CrewVesselList":
					SetupSyncCrewVesselList(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the member entity from the currentlyl related entity and sets it to null, using the referenceName specified.</summary>
		/// <param name="relatedEntity">The related entity to unset.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Called from the related side. That side is not signalled back (false) to avoid a
			// loop, and the foreign key field is reset (true) because the link is gone.
			switch(fieldName)
			{
				case "CrewPool":
					DesetupSyncCrewPool(false, true);
					break;
				case "CrewPoolTeam":
					DesetupSyncCrewPoolTeam(false, true);
					break;
				case "CrewVesselList":
					DesetupSyncCrewVesselList(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a List of all entity references which should be removed from the DB. The entities returned came from RemovedEntitiesTracker.</summary>
		/// <returns>List with entities to remove from the persistent storage</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No related entities are deleted along with this one.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity references which originate from a different table than this entity. This means a list of entities which are GLOBALLY related to this entity
		/// (so not via another entity) of which the FK field(s) which represent the relation are persisted in this entity. </summary>
		/// <returns>List with entity references of which the related data is to be persisted after this entity was persisted.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Only related entities that are currently set (non-null) are listed. Their keys are
			// the targets of this entity's foreign key fields.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewPool != null)
			{
				toReturn.Add(_crewPool);
			}
			if(_crewPoolTeam != null)
			{
				toReturn.Add(_crewPoolTeam);
			}
			if(_crewVesselList != null)
			{
				toReturn.Add(_crewVesselList);
			}
			if(_vessel != null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as a member variable in this entity. This means an 'outgoing' relation for this entity. These entities relate to another entity directly, without other entities in between. </summary>
		/// <returns>List with the entity collections which hold referenced stored as a member variable in this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion writes null for each related reference, so the
				// deleted entity does not carry its graph along when serialized.
				info.AddValue("_crewPool", (!this.MarkedForDeletion?_crewPool:null));
				info.AddValue("_crewPoolTeam", (!this.MarkedForDeletion?_crewPoolTeam:null));
				info.AddValue("_crewVesselList", (!this.MarkedForDeletion?_crewVesselList:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the CrewPoolVesBerthUserAssignmentEntity.</summary>
		/// <returns>A list of all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewPoolVesBerthUserAssignmentRelations().GetAllRelations();
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'CrewPool' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPool()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPoolFields.CplId, null, ComparisonOperator.Equal, this.CplId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'CrewPoolTeam' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPoolTeam()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPoolTeamFields.Id, null, ComparisonOperator.Equal, this.PotId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'CrewVesselList' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewVesselList()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewVesselListFields.SvlId, null, ComparisonOperator.Equal, this.SvlId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'Vessel' to this entity.</summary>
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
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewPoolVesBerthUserAssignmentEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (for refetch).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from the queue (for refetch).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Returns true if this entity has any initialized member collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return 
				false ||
				base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member collections and pushes them to queue of the ones to refetch / to create new</summary>
		/// <param name="collectionsQueue">Queue to be filled with member collectionobjects to be refetched / created</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored as member variables. The dictionary is keyed by property name.</summary>
		/// <returns>A dictionary with all related entities and entity collections (1:1 and 1:n), which are currently part of this entity, stored in this entity as member variables</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// All four keys are always present, even when the value is null.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPool", _crewPool);
			toReturn.Add("CrewPoolTeam", _crewPoolTeam);
			toReturn.Add("CrewVesselList", _crewVesselList);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_END			
			
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// One empty table per field name. The keys must match the field names exactly, since
			// lookups are made by name.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CplId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpvCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpvCellDefault", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpvCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpvCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpvCrewCoordinatorPotId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpvEndDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpvId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpvStartDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpvUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpvUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PotId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _crewPool</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPool(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewPool, new PropertyChangedEventHandler( OnCrewPoolPropertyChanged ), "CrewPool", StaticCrewPoolVesBerthUserAssignmentRelations.CrewPoolEntityUsingCplIdStatic, true, signalRelatedEntity, "CrewPoolVesBerthUserAssignments", resetFKFields, new int[] { (int)CrewPoolVesBerthUserAssignmentFieldIndex.CplId } );		
			_crewPool = null;
		}
		
		/// <summary>setups the sync logic for member _crewPool</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPool(IEntityCore relatedEntity)
		{
			// Reference equality check. Assigning the same instance again is a no-op, so its
			// handlers are not detached and reattached. A different instance, or null, first
			// detaches the old one and resets its foreign key.
			if(_crewPool!=relatedEntity)
			{		
				DesetupSyncCrewPool(true, true);
				_crewPool = (CrewPoolEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewPool, new PropertyChangedEventHandler( OnCrewPoolPropertyChanged ), "CrewPool", StaticCrewPoolVesBerthUserAssignmentRelations.CrewPoolEntityUsingCplIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from the related entity _crewPool</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args</param>
		private void OnCrewPoolPropertyChanged( object sender, PropertyChangedEventArgs e)
		{
			// No properties of the related entity are handled; the handler exists so that setup
			// and teardown can use the same delegate.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _crewPoolTeam</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPoolTeam(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewPoolTeam, new PropertyChangedEventHandler( OnCrewPoolTeamPropertyChanged ), "CrewPoolTeam", StaticCrewPoolVesBerthUserAssignmentRelations.CrewPoolTeamEntityUsingPotIdStatic, true, signalRelatedEntity, "CrewPoolVesBerthUserAssignments", resetFKFields, new int[] { (int)CrewPoolVesBerthUserAssignmentFieldIndex.PotId } );		
			_crewPoolTeam = null;
		}
		
		/// <summary>setups the sync logic for member _crewPoolTeam</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPoolTeam(IEntityCore relatedEntity)
		{
			if(_crewPoolTeam!=relatedEntity)
			{		
				DesetupSyncCrewPoolTeam(true, true);
				_crewPoolTeam = (CrewPoolTeamEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewPoolTeam, new PropertyChangedEventHandler( OnCrewPoolTeamPropertyChanged ), "CrewPoolTeam", StaticCrewPoolVesBerthUserAssignmentRelations.CrewPoolTeamEntityUsingPotIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from the related entity _crewPoolTeam</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args</param>
		private void OnCrewPoolTeamPropertyChanged( object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _crewVesselList</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewVesselList(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewVesselList, new PropertyChangedEventHandler( OnCrewVesselListPropertyChanged ), "CrewVesselList", StaticCrewPoolVesBerthUserAssignmentRelations.CrewVesselListEntityUsingSvlIdStatic, true, signalRelatedEntity, "CrewPoolVesBerthUserAssignments", resetFKFields, new int[] { (int)CrewPoolVesBerthUserAssignmentFieldIndex.SvlId } );		
			_crewVesselList = null;
		}
		
		/// <summary>setups the sync logic for member _crewVesselList</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewVesselList(IEntityCore relatedEntity)
		{
			if(_crewVesselList!=relatedEntity)
			{		
				DesetupSyncCrewVesselList(true, true);
				_crewVesselList = (CrewVesselListEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewVesselList, new PropertyChangedEventHandler( OnCrewVesselListPropertyChanged ), "CrewVesselList", StaticCrewPoolVesBerthUserAssignmentRelations.CrewVesselListEntityUsingSvlIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from the related entity _crewVesselList</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args</param>
		private void OnCrewVesselListPropertyChanged( object sender, PropertyChangedEventArgs e)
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
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticCrewPoolVesBerthUserAssignmentRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "CrewPoolVesBerthUserAssignments", resetFKFields, new int[] { (int)CrewPoolVesBerthUserAssignmentFieldIndex.VesId } );		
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
				this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticCrewPoolVesBerthUserAssignmentRelations.VesselEntityUsingVesIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from the related entity _vessel</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args</param>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewPoolVesBerthUserAssignmentEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument gets a fresh field set. The validator may be null.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
	

		#region Custom Property Hashtable Setup

		/// <summary>Gets a typed collection of all the Relations the CrewPoolVesBerthUserAssignmentEntity has.</summary>
		public static CrewPoolVesBerthUserAssignmentRelations Relations
		{
			// Each call returns a new instance.
			get	{ return new CrewPoolVesBerthUserAssignmentRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Readonly, but can be used by user code to enrich the entity type temporarily with extra properties.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets a IPrefetchPathElement2 object which will prefetch the related CrewPool entity using the relation specified. All not-yet-fetched parts of the path
		/// are prefetched as well.</summary> 
		public static IPrefetchPathElement2 PrefetchPathCrewPool
		{
			// Index 0 relies on GetRelationsForField returning exactly one relation for
			// "CrewPool". Renaming the case in that switch would make this throw.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPoolEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPool")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolVesBerthUserAssignmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolEntity, 0, null, null, null, null, "CrewPool", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Gets a IPrefetchPathElement2 object which will prefetch the related CrewPoolTeam entity using the relation specified. All not-yet-fetched parts of the path
		/// are prefetched as well.</summary> 
		public static IPrefetchPathElement2 PrefetchPathCrewPoolTeam
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPoolTeamEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPoolTeam")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolVesBerthUserAssignmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolTeamEntity, 0, null, null, null, null, "CrewPoolTeam", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Gets a IPrefetchPathElement2 object which will prefetch the related CrewVesselList entity using the relation specified. All not-yet-fetched parts of the path
		/// are prefetched as well.</summary> 
		public static IPrefetchPathElement2 PrefetchPathCrewVesselList
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewVesselListEntityFactory))), (IEntityRelation)GetRelationsForField("CrewVesselList")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolVesBerthUserAssignmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewVesselListEntity, 0, null, null, null, null, "CrewVesselList", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Gets a IPrefetchPathElement2 object which will prefetch the related Vessel entity using the relation specified. All not-yet-fetched parts of the path
		/// are prefetched as well.</summary> 
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolVesBerthUserAssignmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrewPoolVesBerthUserAssignmentEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>Readonly, but can be used by user code to enrich the entity type temporarily with extra properties.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>Readonly, but can be used by user code to enrich the entity type temporarily with extra properties.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrewPoolVesBerthUserAssignmentEntity.FieldsCustomProperties;}
		}
		#endregion

		/// <summary>The CplId property of the Entity CrewPoolVesBerthUserAssignment</summary>
		public virtual System.String CplId
		{
			// The true argument makes a null field return the type's default value, so the cast to
			// a non-nullable type does not fail. Nullable properties pass false and return null
			// instead.
			get { return (System.String)GetValue((int)CrewPoolVesBerthUserAssignmentFieldIndex.CplId, true); }
			set	{ SetValue((int)CrewPoolVesBerthUserAssignmentFieldIndex.CplId, value); }
		}

		/// <summary>The CpvCancelled property of the Entity CrewPoolVesBerthUserAssignment</summary>
		public virtual System.Boolean CpvCancelled
		{
			get { return (System.Boolean)GetValue((int)CrewPoolVesBerthUserAssignmentFieldIndex.CpvCancelled, true); }
			set	{ SetValue((int)CrewPoolVesBerthUserAssignmentFieldIndex.CpvCancelled, value); }
		}

		/// <summary>The CpvCellDefault property of the Entity CrewPoolVesBerthUserAssignment</summary>
		public virtual Nullable<System.Boolean> CpvCellDefault
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewPoolVesBerthUserAssignmentFieldIndex.CpvCellDefault, false); }
			set	{ SetValue((int)CrewPoolVesBerthUserAssignmentFieldIndex.CpvCellDefault, value); }
		}

		/// <summary>The CpvCreatedBy property of the Entity CrewPoolVesBerthUserAssignment</summary>
		public virtual System.String CpvCreatedBy
		{
			get { return (System.String)GetValue((int)CrewPoolVesBerthUserAssignmentFieldIndex.CpvCreatedBy, true); }
			set	{ SetValue((int)CrewPoolVesBerthUserAssignmentFieldIndex.CpvCreatedBy, value); }
		}

		/// <summary>The CpvCreatedOn property of the Entity CrewPoolVesBerthUserAssignment</summary>
		public virtual Nullable<System.DateTime> CpvCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewPoolVesBerthUserAssignmentFieldIndex.CpvCreatedOn, false); }
			set	{ SetValue((int)CrewPoolVesBerthUserAssignmentFieldIndex.CpvCreatedOn, value); }
		}

		/// <summary>The CpvCrewCoordinatorPotId property of the Entity CrewPoolVesBerthUserAssignment</summary>
		public virtual System.String CpvCrewCoordinatorPotId
		{
			get { return (System.String)GetValue((int)CrewPoolVesBerthUserAssignmentFieldIndex.CpvCrewCoordinatorPotId, true); }
			set	{ SetValue((int)CrewPoolVesBerthUserAssignmentFieldIndex.CpvCrewCoordinatorPotId, value); }
		}

		/// <summary>The CpvEndDate property of the Entity CrewPoolVesBerthUserAssignment</summary>
		public virtual Nullable<System.DateTime> CpvEndDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewPoolVesBerthUserAssignmentFieldIndex.CpvEndDate, false); }
			set	{ SetValue((int)CrewPoolVesBerthUserAssignmentFieldIndex.CpvEndDate, value); }
		}

		/// <summary>The CpvId property of the Entity CrewPoolVesBerthUserAssignment</summary>
		public virtual System.String CpvId
		{
			get { return (System.String)GetValue((int)CrewPoolVesBerthUserAssignmentFieldIndex.CpvId, true); }
			set	{ SetValue((int)CrewPoolVesBerthUserAssignmentFieldIndex.CpvId, value); }
		}

		/// <summary>The CpvStartDate property of the Entity CrewPoolVesBerthUserAssignment</summary>
		public virtual Nullable<System.DateTime> CpvStartDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewPoolVesBerthUserAssignmentFieldIndex.CpvStartDate, false); }
			set	{ SetValue((int)CrewPoolVesBerthUserAssignmentFieldIndex.CpvStartDate, value); }
		}

		/// <summary>The CpvUpdatedBy property of the Entity CrewPoolVesBerthUserAssignment</summary>
		public virtual System.String CpvUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewPoolVesBerthUserAssignmentFieldIndex.CpvUpdatedBy, true); }
			set	{ SetValue((int)CrewPoolVesBerthUserAssignmentFieldIndex.CpvUpdatedBy, value); }
		}

		/// <summary>The CpvUpdatedOn property of the Entity CrewPoolVesBerthUserAssignment</summary>
		public virtual Nullable<System.DateTime> CpvUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewPoolVesBerthUserAssignmentFieldIndex.CpvUpdatedOn, false); }
			set	{ SetValue((int)CrewPoolVesBerthUserAssignmentFieldIndex.CpvUpdatedOn, value); }
		}

		/// <summary>The PotId property of the Entity CrewPoolVesBerthUserAssignment</summary>
		public virtual System.String PotId
		{
			get { return (System.String)GetValue((int)CrewPoolVesBerthUserAssignmentFieldIndex.PotId, true); }
			set	{ SetValue((int)CrewPoolVesBerthUserAssignmentFieldIndex.PotId, value); }
		}

		/// <summary>The Rowguid property of the Entity CrewPoolVesBerthUserAssignment</summary>
		public virtual System.Guid Rowguid
		{
			// Because of that default, an unset Rowguid reads as Guid.Empty rather than throwing.
			get { return (System.Guid)GetValue((int)CrewPoolVesBerthUserAssignmentFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewPoolVesBerthUserAssignmentFieldIndex.Rowguid, value); }
		}

		/// <summary>The SvlId property of the Entity CrewPoolVesBerthUserAssignment</summary>
		public virtual System.String SvlId
		{
			get { return (System.String)GetValue((int)CrewPoolVesBerthUserAssignmentFieldIndex.SvlId, true); }
			set	{ SetValue((int)CrewPoolVesBerthUserAssignmentFieldIndex.SvlId, value); }
		}

		/// <summary>The VesId property of the Entity CrewPoolVesBerthUserAssignment</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)CrewPoolVesBerthUserAssignmentFieldIndex.VesId, true); }
			set	{ SetValue((int)CrewPoolVesBerthUserAssignmentFieldIndex.VesId, value); }
		}
			
		/// <summary>Represents the child object CrewPool</summary> 
		[Browsable(false)]
		public virtual CrewPoolEntity CrewPool
		{
			get
			{
				return _crewPool;
			}
			set
			{
				// During deserialization the member is synced directly, without going through the
				// navigator, so the other side of the relation is not notified while the graph is
				// half built.
				if(this.IsDeserializing)
				{
					SetupSyncCrewPool(value);
				}
				else
				{
					// Outside deserialization, the navigator keeps both sides consistent: it
					// updates CplId and the CrewPool side's CrewPoolVesBerthUserAssignments
					// collection.
					SetSingleRelatedEntityNavigator(value, "CrewPoolVesBerthUserAssignments", "CrewPool", _crewPool, true);
				}
			}
		}
		/// <summary>Represents the child object CrewPoolTeam</summary> 
		[Browsable(false)]
		public virtual CrewPoolTeamEntity CrewPoolTeam
		{
			get
			{
				return _crewPoolTeam;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewPoolTeam(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewPoolVesBerthUserAssignments", "CrewPoolTeam", _crewPoolTeam, true);
				}
			}
		}
		/// <summary>Represents the child object CrewVesselList</summary> 
		[Browsable(false)]
		public virtual CrewVesselListEntity CrewVesselList
		{
			get
			{
				return _crewVesselList;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewVesselList(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewPoolVesBerthUserAssignments", "CrewVesselList", _crewVesselList, true);
				}
			}
		}
		/// <summary>Represents the child object Vessel</summary> 
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get
			{
				return _vessel;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewPoolVesBerthUserAssignments", "Vessel", _vessel, true);
				}
			}
		}
		
		/// <summary>Returns the value of the hierarchy type of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get {return InheritanceHierarchyType.None;} }

		/// <summary>Indicates whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType {	get { return false; }	}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		[Browsable(false), XmlIgnore()]
		protected override int LLBLGenProEntityTypeValue { get {	return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolVesBerthUserAssignmentEntity; } }
		/// <summary>Will be called after the entity is fully initialized. Can be overridden to apply additional custom initialization.</summary>
		/// <remarks>Will be called during the de-serialization process as well.</remarks>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			

			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		/// <summary> Indicates if the field state of this entity is valid for persistence. I.e., it will return true if all
		/// properties of the entity, which are mapped onto a field in the database, do have valid values.
		/// Returns false if one or more fields are in error / not valid.
		/// </summary>
		public event EventHandler ValidationChanged;
		private bool _isValid;
		/// <summary>
		/// The setter raises ValidationChanged only when the value actually flips. Assigning the
		/// same value twice raises it once.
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
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// Runs every registered rule. A rule that returns null or an empty string adds no error.
		/// This method never clears errors, so the result also reflects errors recorded earlier,
		/// including those set through SetRelatedEntityFieldError. With no rules and no recorded
		/// errors it returns true.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var field in _validationRules)
			{
				// Call the validation method, with its arguments, as listed in the _validationRules.
				var result = field.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// The error is stored under the rule's key. That key must be a field or
					// property name so the change notification reaches bound controls.
					this.SetEntityFieldError(field.Key, result, false);
					OnPropertyChanged(field.Key);
				}
			}

			// Both a null and an empty error map count as valid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>
		/// Fields are matched by name suffix, so CpvCreatedBy, CpvCreatedOn, CpvUpdatedBy and
		/// CpvUpdatedOn are the ones stamped here. A new entity gets both the Created and Updated
		/// pairs; an existing one gets only the Updated pair. The current user is requested from
		/// the service locator on every call, so a registered IContextUserService is required
		/// before any save that does not bypass auditing.
		/// </summary>
		private void SetAuditFields()
		{
			IContextUserService iContextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					// When the current user has no UserId, the By field keeps whatever value it
					// already had rather than being cleared.
					if (fieldName.EndsWith("CreatedBy")) if (iContextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = iContextUserService.GetCurrentUser().UserId;
						}

					// DateTime.Now is local server time, not UTC. The Created and Updated stamps
					// are read separately, so on one save they can differ by a few ticks.
					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;
				}

				if (fieldName.EndsWith("UpdatedBy")) if (iContextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = iContextUserService.GetCurrentUser().UserId;
					}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When true, OnBeforeEntitySave leaves all four audit fields exactly as the caller set
		/// them. Validation and key generation still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Save sequence, in this order: stamp audit fields, validate, then assign a key. Stamping
		/// comes first so validation rules see the final audit values. Validation throws before a
		/// key is generated, so a rejected save never asks the generator for a key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// The message starts with a fixed heading, then lists each stored field error on its
			// own line. The exception also carries this entity.
			if (!ValidateThis())
			{
				var sb = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
					foreach (var e in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(e.Value);
					}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
													   Environment.NewLine
													   + sb, this);
			}

			// A key is generated only when all of these hold: the entity is new, it has exactly
			// one primary key field, that field is a string, its value is null, and the generator
			// accepts this entity. An empty string is not null, so it is kept as the key.
			// Composite or non-string keys are left to the caller.
			if (this.IsNew)
			{
				if ((this.PrimaryKeyFields.Count == 1)
					&& (this.PrimaryKeyFields[0].DataType == typeof(string)))
				{
					if (this.PrimaryKeyFields[0].CurrentValue == null)
					{
						var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
						if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
						{
							var primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
							this.PrimaryKeyFields[0].CurrentValue = primaryKey;
						}
					}
				}
			}
		}

		/// <summary>
		/// The error is recorded on this entity even though it originates from a related entity. It
		/// counts against the next ValidateThis and so blocks the save.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// Public Class to Provide a typesafe way of sending MemberNames of this Entity to DataBinding methods and helpers
		/// </summary>
		public static class MemberNames
		{
			///<summary>Member name CrewPool</summary>
			public static readonly string CrewPool = "CrewPool";
			///<summary>Member name CrewPoolTeam</summary>
			public static readonly string CrewPoolTeam = "CrewPoolTeam";
			///<summary>Member name CrewVesselList</summary>
			public static readonly string CrewVesselList = "CrewVesselList";
			///<summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
		}
	}
}
