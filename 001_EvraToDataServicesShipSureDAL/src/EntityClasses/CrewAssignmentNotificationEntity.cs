using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	[Serializable]
	public class CrewAssignmentNotificationEntity : CommonEntityBase
	{
		private EntityCollection<CrewPlanningHistoryEntity> _crewPlanningHistories;
		private CrewAssignmentNotificationRejectReasonEntity _crewAssignmentNotificationRejectReason;
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private CrewServiceDetailEntity _crewServiceDetail;
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;
		private bool _isValid;

		#region Code injected from you iPartPerEntity templates
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#endregion

		#region Statics

		static CrewAssignmentNotificationEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

				/// <summary> CTor</summary>
		public CrewAssignmentNotificationEntity()
			: base("CrewAssignmentNotificationEntity")
		{
			this.InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewAssignmentNotificationEntity(IEntityFields2 fields)
			: base("CrewAssignmentNotificationEntity")
		{
			this.InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewAssignmentNotificationEntity</param>
		public CrewAssignmentNotificationEntity(IValidator validator)
			: base("CrewAssignmentNotificationEntity")
		{
			this.InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="id">PK value for CrewAssignmentNotification which data should be fetched into this CrewAssignmentNotification object</param>
		public CrewAssignmentNotificationEntity(System.String id)
			: base("CrewAssignmentNotificationEntity")
		{
			this.InitClassEmpty(null, null);
			this.Id = id;
		}

		/// <summary> CTor</summary>
		/// <param name="id">PK value for CrewAssignmentNotification which data should be fetched into this CrewAssignmentNotification object</param>
		/// <param name="validator">The custom validator object for this CrewAssignmentNotificationEntity</param>
		public CrewAssignmentNotificationEntity(System.String id, IValidator validator)
			: base("CrewAssignmentNotificationEntity")
		{
			this.InitClassEmpty(validator, null);
			this.Id = id;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewAssignmentNotificationEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // The deserialization constructor does not run field initializers, so the rule
            // dictionary is created here and its rules are added.
            _validationRules = new Dictionary<string, Func<string>>();
            CreateValidationRules();
			// In Fast serialization mode the related entities are not written to the stream, so
			// nothing is read back for them here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewPlanningHistories = (EntityCollection<CrewPlanningHistoryEntity>)info.GetValue("_crewPlanningHistories", typeof(EntityCollection<CrewPlanningHistoryEntity>));
				_crewAssignmentNotificationRejectReason = (CrewAssignmentNotificationRejectReasonEntity)info.GetValue("_crewAssignmentNotificationRejectReason", typeof(CrewAssignmentNotificationRejectReasonEntity));
				if(_crewAssignmentNotificationRejectReason!=null)
				{
					// The save notifications of the restored related entities are wired again,
					// because event subscriptions are not carried through serialization.
					_crewAssignmentNotificationRejectReason.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewServiceDetail = (CrewServiceDetailEntity)info.GetValue("_crewServiceDetail", typeof(CrewServiceDetailEntity));
				if(_crewServiceDetail!=null)
				{
					_crewServiceDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs only after every related member has been restored, so that it sees a
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

	
		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		/// <param name="fieldIndex">Index of the field which was modified.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Changing a foreign key field detaches the related entity it pointed to, so the
			// navigator cannot go on showing a row the key no longer names. The key field itself
			// is left as it is.
			switch((CrewAssignmentNotificationFieldIndex)fieldIndex)
			{
				case CrewAssignmentNotificationFieldIndex.CrewId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case CrewAssignmentNotificationFieldIndex.RejectReasonId:
					DesetupSyncCrewAssignmentNotificationRejectReason(true, false);
					break;
				case CrewAssignmentNotificationFieldIndex.SetId:
					DesetupSyncCrewServiceDetail(true, false);
					break;

				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified along with the synchronization details for the entity property</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity. If null, the entity will be unset.</param>
		/// <remarks>It will also set the reverse link if applicable and will check referential integrity.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewAssignmentNotificationRejectReason":
					this.CrewAssignmentNotificationRejectReason = (CrewAssignmentNotificationRejectReasonEntity)entity;
					break;
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewServiceDetail":
					this.CrewServiceDetail = (CrewServiceDetailEntity)entity;
					break;
				case "CrewPlanningHistories":
					this.CrewPlanningHistories.Add((CrewPlanningHistoryEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations the entity has for a field of type entity.</summary>
		/// <param name="fieldName">Name of field.</param>
		/// <returns>Relations for the field.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
	
 		/// <summary>Gets the relations the entity has for a field of type entity.</summary>
 		/// <param name="fieldName">Name of field.</param>
 		/// <returns>Relations for the field.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			if(fieldName == "CrewAssignmentNotificationRejectReason")
			{
				relations.Add(CrewAssignmentNotificationEntity.Relations.CrewAssignmentNotificationRejectReasonEntityUsingRejectReasonId);
			}
			else if(fieldName == "CrewPersonalDetail")
			{
				relations.Add(CrewAssignmentNotificationEntity.Relations.CrewPersonalDetailEntityUsingCrewId);
			}
			else if(fieldName == "CrewServiceDetail")
			{
				relations.Add(CrewAssignmentNotificationEntity.Relations.CrewServiceDetailEntityUsingSetId);
			}
			else 			if(fieldName == "CrewPlanningHistories")
			{
				relations.Add(CrewAssignmentNotificationEntity.Relations.CrewPlanningHistoryEntityUsingAsnId);
			}
			return relations;
		}
	

		/// <summary>Checks if for the given related entity the corresponding entity field is set (not null). If for the related entity no FK field is present, false is returned. </summary>
		/// <param name="propertyName">Name of the related entity property</param>
		/// <returns>True if field is not null, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfNonNullManyToOneRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity adds no one-way relations of its own, so the count stays zero
					// and the result comes from the base class.
					return ((numberOfNonNullManyToOneRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field mapping onto related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewAssignmentNotificationRejectReason":
					SetupSyncCrewAssignmentNotificationRejectReason(relatedEntity);
					break;
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "CrewServiceDetail":
					SetupSyncCrewServiceDetail(relatedEntity);
					break;
				case "CrewPlanningHistories":
					this.CrewPlanningHistories.Add((CrewPlanningHistoryEntity)relatedEntity);
					break;

				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property which relates to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="relatedEntity">Entity that is related to this entity, which has to be unset.</param>
		/// <param name="fieldName">Name of field mapping onto related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewAssignmentNotificationRejectReason":
					DesetupSyncCrewAssignmentNotificationRejectReason(false, true);
					break;
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "CrewServiceDetail":
					DesetupSyncCrewServiceDetail(false, true);
					break;
				case "CrewPlanningHistories":
					base.PerformRelatedEntityRemoval(this.CrewPlanningHistories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the related entities which depend on this entity and have to be saved before it.</summary>
		/// <returns>List with the depending related entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing needs to be saved after this entity here; planning histories are handled
			// through the member collections instead.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets the related entities this entity depends on, which have to be saved before this entity.</summary>
		/// <returns>List with the dependent related entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			// The reject reason, crew member and service record are saved before this entity, so
			// their keys exist when the foreign key columns are written.
			if(_crewAssignmentNotificationRejectReason!=null)
			{
				toReturn.Add(_crewAssignmentNotificationRejectReason);
			}
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_crewServiceDetail!=null)
			{
				toReturn.Add(_crewServiceDetail);
			}
			return toReturn;
		}



		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewPlanningHistories);
			return toReturn;
		}
	




		/// <summary> Gets the object data.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty planning history collection is stored as null to keep the payload
				// small. An entity marked for deletion is written without any related data.
				info.AddValue("_crewPlanningHistories", ((_crewPlanningHistories!=null) && (_crewPlanningHistories.Count>0) && !this.MarkedForDeletion)?_crewPlanningHistories:null);
				info.AddValue("_crewAssignmentNotificationRejectReason", (!this.MarkedForDeletion?_crewAssignmentNotificationRejectReason:null));
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_crewServiceDetail", (!this.MarkedForDeletion?_crewServiceDetail:null));
			}
			
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all relations of this Entity, excluding the many-to-many relationships.</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewAssignmentNotificationRelations().GetAllRelations();
		}
		






		/// <summary> Determines whether this entity is a subtype</summary>
		/// <returns>true if this entity is a subtype</returns>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAssignmentNotificationEntity; }
		}




		/// <summary> Returns a new IRelationPredicateBucket object filled with the conditions to select all entities related with this entity via the relation specified</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPlanningHistories()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// New implementation not using RelationFactory:
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPlanningHistoryFields.AsnId, null, ComparisonOperator.Equal, this.Id));

			return bucket;
		}
																																												
		/// <summary> Returns a new IRelationPredicateBucket object filled with the conditions to select the entity related through the relation specified</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAssignmentNotificationRejectReason()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// New implementation not using RelationFactory:
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAssignmentNotificationRejectReasonFields.Id, null, ComparisonOperator.Equal, this.RejectReasonId));
			return bucket;
		}																
		/// <summary> Returns a new IRelationPredicateBucket object filled with the conditions to select the entity related through the relation specified</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// New implementation not using RelationFactory:
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrewId));
			return bucket;
		}																
		/// <summary> Returns a new IRelationPredicateBucket object filled with the conditions to select the entity related through the relation specified</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// New implementation not using RelationFactory:
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceDetailFields.SetId, null, ComparisonOperator.Equal, this.SetId));
			return bucket;
		}																
		/// <summary>Creates the factory which produces entities of this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewAssignmentNotificationEntityFactory));
		}


	
		/// <summary>Adds itself to the queue of member entity collections to fetch in the 'FetchMemberEntityCollections'</summary>
		protected override void  AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue, and both must come after the base class calls.
			collectionsQueue.Enqueue(_crewPlanningHistories);
		}
		
		/// <summary>Gets the member entity collection back from the queue used to fetch the collections in the 'FetchMemberEntityCollections'</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_crewPlanningHistories = (EntityCollection<CrewPlanningHistoryEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Returns true if this entity has any populated member entity collections of the type specified</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated as soon as it has been created, even when it holds
			// no rows.
			toReturn |= (_crewPlanningHistories != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		

		/// <summary>Adds to the queue the member entity collections to fetch in the 'FetchMemberEntityCollections'</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from requiredQueue for each member collection. When the flag is
			// false, null is queued in its place so the queue positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewPlanningHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPlanningHistoryEntityFactory))) : null);
		}
		

		/// <summary> Gets all related data objects, stored by name.</summary>
		/// <returns>Dictionary with the related data objects.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewAssignmentNotificationRejectReason", _crewAssignmentNotificationRejectReason);
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("CrewServiceDetail", _crewServiceDetail);
			toReturn.Add("CrewPlanningHistories", _crewPlanningHistories);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}


		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AsnAdditionalInfo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AsnAssignmentDetail", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AsnExpiryDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AsnResponseUpdateBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrewId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Id", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Note", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RankId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RejectReasonId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ResponseDateUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ResponseStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SignOffDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SignOnDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesselId", fieldHashtable);
		}
		#endregion


		/// <summary> Removes the sync logic for member _crewAssignmentNotificationRejectReason</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewAssignmentNotificationRejectReason(bool signalRelatedEntity, bool resetFKFields)
		{
			// The final true and the name "CrewAssignmentNotifications" describe this as the many
			// side of a link whose reverse collection lives on the reject reason.
			base.PerformDesetupSyncRelatedEntity( _crewAssignmentNotificationRejectReason, new PropertyChangedEventHandler( OnCrewAssignmentNotificationRejectReasonPropertyChanged ), "CrewAssignmentNotificationRejectReason", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAssignmentNotificationRelations.CrewAssignmentNotificationRejectReasonEntityUsingRejectReasonIdStatic, true, signalRelatedEntity, "CrewAssignmentNotifications", resetFKFields, new int[] { (int)CrewAssignmentNotificationFieldIndex.RejectReasonId } );
			// The field is cleared only after the base call, because that call still needs the old
			// instance to unhook its handler.
			_crewAssignmentNotificationRejectReason = null;
		}
	
		/// <summary> setups the sync logic for member _crewAssignmentNotificationRejectReason</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewAssignmentNotificationRejectReason(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing, which avoids detaching and re-wiring
			// the same entity.
			if(_crewAssignmentNotificationRejectReason!=relatedEntity)
			{		
				// The old entity is detached, and its foreign key reset, before the new one is
				// attached, so the handler is never wired to two instances.
				DesetupSyncCrewAssignmentNotificationRejectReason(true, true);
				_crewAssignmentNotificationRejectReason = (CrewAssignmentNotificationRejectReasonEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewAssignmentNotificationRejectReason, new PropertyChangedEventHandler( OnCrewAssignmentNotificationRejectReasonPropertyChanged ), "CrewAssignmentNotificationRejectReason", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAssignmentNotificationRelations.CrewAssignmentNotificationRejectReasonEntityUsingRejectReasonIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Handles property change notifications which flow up from a related entity based on a singular link. Determines what to do with the notifications.</summary>
		/// <param name="sender">The sender of the notification</param>
		/// <param name="e">The event args, containing the name of the original sender property, and the event args of the actual property changed event of the inner object</param>
		private void OnCrewAssignmentNotificationRejectReasonPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAssignmentNotificationRelations.CrewPersonalDetailEntityUsingCrewIdStatic, true, signalRelatedEntity, "CrewAssignmentNotifications", resetFKFields, new int[] { (int)CrewAssignmentNotificationFieldIndex.CrewId } );
			_crewPersonalDetail = null;
		}
	
		/// <summary> setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetail!=relatedEntity)
			{		
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAssignmentNotificationRelations.CrewPersonalDetailEntityUsingCrewIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Handles property change notifications which flow up from a related entity based on a singular link. Determines what to do with the notifications.</summary>
		/// <param name="sender">The sender of the notification</param>
		/// <param name="e">The event args, containing the name of the original sender property, and the event args of the actual property changed event of the inner object</param>
		private void OnCrewPersonalDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _crewServiceDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewServiceDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAssignmentNotificationRelations.CrewServiceDetailEntityUsingSetIdStatic, true, signalRelatedEntity, "CrewAssignmentNotifications", resetFKFields, new int[] { (int)CrewAssignmentNotificationFieldIndex.SetId } );
			_crewServiceDetail = null;
		}
	
		/// <summary> setups the sync logic for member _crewServiceDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewServiceDetail(IEntityCore relatedEntity)
		{
			if(_crewServiceDetail!=relatedEntity)
			{		
				DesetupSyncCrewServiceDetail(true, true);
				_crewServiceDetail = (CrewServiceDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAssignmentNotificationRelations.CrewServiceDetailEntityUsingSetIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Handles property change notifications which flow up from a related entity based on a singular link. Determines what to do with the notifications.</summary>
		/// <param name="sender">The sender of the notification</param>
		/// <param name="e">The event args, containing the name of the original sender property, and the event args of the actual property changed event of the inner object</param>
		private void OnCrewServiceDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewAssignmentNotificationEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// The fields passed in are used when supplied; otherwise a fresh empty field set is
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			// Dependency injection runs after the fields and validator are set, so injected
			// members can rely on both.
			InitClassMembers();



			// OnInitialized is overridden below to build the validation rules, so every
			// constructor ends up with the same rule set.
			OnInitialized();
		}
		





		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrewAssignmentNotificationRelations Relations
		{
			// Each access creates a new relations object, so callers should not rely on getting
			// the same instance back.
			get	{ return new CrewAssignmentNotificationRelations(); }
		}
		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary> Prefetch path element creator for the CrewPlanningHistories property.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPlanningHistories
		{
			get
			{
				// The relation taken here is always the first one returned by
				// GetRelationsForField, which holds only one entry for each known name.
				return new PrefetchPathElement2(new EntityCollection<CrewPlanningHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPlanningHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPlanningHistories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAssignmentNotificationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningHistoryEntity, 0, null, null, null, null, "CrewPlanningHistories", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		/// <summary> Prefetch path element creator for the CrewAssignmentNotificationRejectReason property.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAssignmentNotificationRejectReason
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewAssignmentNotificationRejectReasonEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAssignmentNotificationRejectReason")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAssignmentNotificationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAssignmentNotificationRejectReasonEntity, 0, null, null, null, null, "CrewAssignmentNotificationRejectReason", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Prefetch path element creator for the CrewPersonalDetail property.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAssignmentNotificationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Prefetch path element creator for the CrewServiceDetail property.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceDetail
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewServiceDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAssignmentNotificationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		/// <summary>Returns the custom properties for this entity</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary>Returns the custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> Gets / sets the value of the AsnAdditionalInfo field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAssignmentNotification"."AsnAdditionalInfo".<br/>
		/// Table field type characteristics (type, precision, scale, length): NText, 0, 0, 1073741823.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AsnAdditionalInfo
		{
			get { return (System.String)GetValue((int)CrewAssignmentNotificationFieldIndex.AsnAdditionalInfo, true); }
			set	{ SetValue((int)CrewAssignmentNotificationFieldIndex.AsnAdditionalInfo, value); }		
		}

		/// <summary> Gets / sets the value of the AsnAssignmentDetail field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAssignmentNotification"."AsnAssignmentDetail".<br/>
		/// Table field type characteristics (type, precision, scale, length): NText, 0, 0, 1073741823.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AsnAssignmentDetail
		{
			get { return (System.String)GetValue((int)CrewAssignmentNotificationFieldIndex.AsnAssignmentDetail, true); }
			set	{ SetValue((int)CrewAssignmentNotificationFieldIndex.AsnAssignmentDetail, value); }		
		}

		/// <summary> Gets / sets the value of the AsnExpiryDate field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAssignmentNotification"."AsnExpiryDate".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> AsnExpiryDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewAssignmentNotificationFieldIndex.AsnExpiryDate, false); }
			set	{ SetValue((int)CrewAssignmentNotificationFieldIndex.AsnExpiryDate, value); }		
		}

		/// <summary> Gets / sets the value of the AsnResponseUpdateBy field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAssignmentNotification"."AsnResponseUpdateBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AsnResponseUpdateBy
		{
			get { return (System.String)GetValue((int)CrewAssignmentNotificationFieldIndex.AsnResponseUpdateBy, true); }
			set	{ SetValue((int)CrewAssignmentNotificationFieldIndex.AsnResponseUpdateBy, value); }		
		}

		/// <summary> Gets / sets the value of the CreatedBy field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAssignmentNotification"."CreatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)CrewAssignmentNotificationFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)CrewAssignmentNotificationFieldIndex.CreatedBy, value); }		
		}

		/// <summary> Gets / sets the value of the CreatedOn field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAssignmentNotification"."CreatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewAssignmentNotificationFieldIndex.CreatedOn, true); }
			set	{ SetValue((int)CrewAssignmentNotificationFieldIndex.CreatedOn, value); }		
		}

		/// <summary> Gets / sets the value of the CrewId field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAssignmentNotification"."CrewId".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CrewId
		{
			get { return (System.String)GetValue((int)CrewAssignmentNotificationFieldIndex.CrewId, true); }
			set	{ SetValue((int)CrewAssignmentNotificationFieldIndex.CrewId, value); }		
		}

		/// <summary> Gets / sets the value of the Id field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAssignmentNotification"."Id".<br/>
		/// Table field type characteristics (type, precision, scale, length): Char, 0, 0, 11.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String Id
		{
			get { return (System.String)GetValue((int)CrewAssignmentNotificationFieldIndex.Id, true); }
			set	{ SetValue((int)CrewAssignmentNotificationFieldIndex.Id, value); }		
		}

		/// <summary> Gets / sets the value of the Note field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAssignmentNotification"."Note".<br/>
		/// Table field type characteristics (type, precision, scale, length): NText, 0, 0, 1073741823.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String Note
		{
			get { return (System.String)GetValue((int)CrewAssignmentNotificationFieldIndex.Note, true); }
			set	{ SetValue((int)CrewAssignmentNotificationFieldIndex.Note, value); }		
		}

		/// <summary> Gets / sets the value of the RankId field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAssignmentNotification"."RankId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RankId
		{
			get { return (System.String)GetValue((int)CrewAssignmentNotificationFieldIndex.RankId, true); }
			set	{ SetValue((int)CrewAssignmentNotificationFieldIndex.RankId, value); }		
		}

		/// <summary> Gets / sets the value of the RejectReasonId field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAssignmentNotification"."RejectReasonId".<br/>
		/// Table field type characteristics (type, precision, scale, length): Char, 0, 0, 5.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RejectReasonId
		{
			get { return (System.String)GetValue((int)CrewAssignmentNotificationFieldIndex.RejectReasonId, true); }
			set	{ SetValue((int)CrewAssignmentNotificationFieldIndex.RejectReasonId, value); }		
		}

		/// <summary> Gets / sets the value of the ResponseDateUtc field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAssignmentNotification"."ResponseDateUtc".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> ResponseDateUtc
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewAssignmentNotificationFieldIndex.ResponseDateUtc, false); }
			set	{ SetValue((int)CrewAssignmentNotificationFieldIndex.ResponseDateUtc, value); }		
		}

		/// <summary> Gets / sets the value of the ResponseStatus field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAssignmentNotification"."ResponseStatus".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ResponseStatus
		{
			get { return (System.String)GetValue((int)CrewAssignmentNotificationFieldIndex.ResponseStatus, true); }
			set	{ SetValue((int)CrewAssignmentNotificationFieldIndex.ResponseStatus, value); }		
		}

		/// <summary> Gets / sets the value of the Rowguid field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAssignmentNotification"."Rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// <br/>Description: Required for Merge replication.<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewAssignmentNotificationFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewAssignmentNotificationFieldIndex.Rowguid, value); }		
		}

		/// <summary> Gets / sets the value of the SetId field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAssignmentNotification"."SetId".<br/>
		/// Table field type characteristics (type, precision, scale, length): Char, 0, 0, 11.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String SetId
		{
			get { return (System.String)GetValue((int)CrewAssignmentNotificationFieldIndex.SetId, true); }
			set	{ SetValue((int)CrewAssignmentNotificationFieldIndex.SetId, value); }		
		}

		/// <summary> Gets / sets the value of the SignOffDate field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAssignmentNotification"."SignOffDate".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime SignOffDate
		{
			get { return (System.DateTime)GetValue((int)CrewAssignmentNotificationFieldIndex.SignOffDate, true); }
			set	{ SetValue((int)CrewAssignmentNotificationFieldIndex.SignOffDate, value); }		
		}

		/// <summary> Gets / sets the value of the SignOnDate field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAssignmentNotification"."SignOnDate".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime SignOnDate
		{
			get { return (System.DateTime)GetValue((int)CrewAssignmentNotificationFieldIndex.SignOnDate, true); }
			set	{ SetValue((int)CrewAssignmentNotificationFieldIndex.SignOnDate, value); }		
		}

		/// <summary> Gets / sets the value of the UpdatedBy field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAssignmentNotification"."UpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)CrewAssignmentNotificationFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)CrewAssignmentNotificationFieldIndex.UpdatedBy, value); }		
		}

		/// <summary> Gets / sets the value of the UpdatedOn field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAssignmentNotification"."UpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime UpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewAssignmentNotificationFieldIndex.UpdatedOn, true); }
			set	{ SetValue((int)CrewAssignmentNotificationFieldIndex.UpdatedOn, value); }		
		}

		/// <summary> Gets / sets the value of the VesselId field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAssignmentNotification"."VesselId".<br/>
		/// Table field type characteristics (type, precision, scale, length): Char, 0, 0, 3.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VesselId
		{
			get { return (System.String)GetValue((int)CrewAssignmentNotificationFieldIndex.VesselId, true); }
			set	{ SetValue((int)CrewAssignmentNotificationFieldIndex.VesselId, value); }		
		}



		/// <summary> Gets / sets related entity of type 'CrewPlanningHistoryEntity' which has to be handled</summary>
		[TypeContained(typeof(CrewPlanningHistoryEntity))]
		public virtual EntityCollection<CrewPlanningHistoryEntity> CrewPlanningHistories
		{
			// The collection is created on first access, so HasPopulatedMemberEntityCollections
			// reports true for this entity from then on.
			get	{ return GetOrCreateEntityCollection<CrewPlanningHistoryEntity, CrewPlanningHistoryEntityFactory>("CrewAssignmentNotification", true, false, ref _crewPlanningHistories); }
		}
		
		/// <summary> Gets / sets related entity of type 'CrewAssignmentNotificationRejectReasonEntity' which has to be handled</summary>
		[Browsable(false)]
		public virtual CrewAssignmentNotificationRejectReasonEntity CrewAssignmentNotificationRejectReason
		{
			get { return _crewAssignmentNotificationRejectReason; }
			set
			{
				// During deserialization the link is wired directly, without the navigator checks,
				// because the other side may not be fully restored yet.
				if(base.IsDeserializing)
				{
					SetupSyncCrewAssignmentNotificationRejectReason(value);
				}
				else
				{
					// Outside deserialization the navigator also updates the reverse collection on
					// the reject reason and syncs RejectReasonId.
					SetSingleRelatedEntityNavigator(value, "CrewAssignmentNotifications", "CrewAssignmentNotificationRejectReason", _crewAssignmentNotificationRejectReason, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be handled</summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get { return _crewPersonalDetail; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewAssignmentNotifications", "CrewPersonalDetail", _crewPersonalDetail, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewServiceDetailEntity' which has to be handled</summary>
		[Browsable(false)]
		public virtual CrewServiceDetailEntity CrewServiceDetail
		{
			get { return _crewServiceDetail; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrewServiceDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewAssignmentNotifications", "CrewServiceDetail", _crewServiceDetail, true);
				}
			}
		}
		


		/// <summary>Names of the navigator members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewAssignmentNotificationRejectReason</summary>
			public static readonly string CrewAssignmentNotificationRejectReason = "CrewAssignmentNotificationRejectReason";
			/// <summary>Member name CrewPersonalDetail</summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			/// <summary>Member name CrewServiceDetail</summary>
			public static readonly string CrewServiceDetail = "CrewServiceDetail";
			/// <summary>Member name CrewPlanningHistories</summary>
			public static readonly string CrewPlanningHistories = "CrewPlanningHistories";
		}

		#region Validation Methods
        /// <summary>
        /// Creates the validation rules.
        /// </summary>
        private void CreateValidationRules()
        {
            
            // Rules are keyed by field name, so ValidateThis reports the error against the
            // RejectReasonId field. A second rule added under the same key would replace this one.
            _validationRules[CrewAssignmentNotificationFieldIndex.RejectReasonId.ToString()] = () =>
            {
                var dataError = string.Empty;
                // The rule fires only when ResponseStatus equals the stored key of the Rejected
                // status. Any other status, including null, passes even with no reason, and a
                // reason made only of whitespace counts as blank.
                if (ResponseStatus == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Crew.CrewLOIStatus.Rejected)
                    &&
                    string.IsNullOrWhiteSpace(RejectReasonId))
                {
                    dataError = "Reason cannot be blank.";
                }

                return dataError;
            };
        }

        /// <summary>
        /// Runs when entity is created or loaded in memory
        /// </summary>
        protected override void OnInitialized()
        {
            // The base initialization runs before the rules are built, so the rules are built over
            // a fully initialized entity.
            base.OnInitialized();
            // validation 
            CreateValidationRules();
        }

        public event EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // ValidationChanged is raised only when the validity value actually flips, not on
                // every validation pass.
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

        public bool ValidateThis()
        {
            foreach (var rule in _validationRules)
            {
                // A rule returns an empty string when it passes. Any other text is recorded as
                // that field's error.
                var errorMsg = rule.Value();
                if (!string.IsNullOrEmpty(errorMsg))
                {
                    // The error is recorded without clearing earlier errors, and a passing rule
                    // removes an error left from an earlier pass.
                    this.SetEntityFieldError(rule.Key, errorMsg, false);
                    this.OnPropertyChanged(rule.Key);
                }
                else
                {
                    this.SetEntityFieldError(rule.Key, string.Empty, false);
                    this.OnPropertyChanged(rule.Key);
                }
            }

            // Validity is judged on all stored field errors, not only on the ones found in this
            // pass. Errors set earlier, for example through SetRelatedEntityFieldError, also make
            // the entity invalid.
            this.IsValidEntity = (base.DataErrorInfoErrorsPerField == null)
                || (base.DataErrorInfoErrorsPerField != null && base.DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }
        #endregion
        #region Audit Fields Setter

        /// <summary>
        /// Sets the audit fields.
        /// </summary>
        private void SetAuditFields()
        {
            // get the current user
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
 
            // loop through each field
            foreach (var fieldName in (Fields as IEntityFieldsCore).GetFieldNames())
            {
                // Created stamps are written only on the first save, so CreatedBy and CreatedOn
                // keep their insert values on later updates.
                if (IsNew)
                {
                    // Fields are matched by name suffix, so any field whose name ends in
                    // "CreatedBy" is stamped, not only the column of that exact name.
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the field keeps its value. On a new
                        // entity CreatedBy is a non-nullable column, so the save then depends on
                        // the caller having set it.
                        if (contextUserService.GetCurrentUser().UserId != null)
                            Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now gives local server time, while ResponseDateUtc on this
                        // entity is a UTC value, so the two should not be compared directly.
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                // Updated stamps are written on every save, new or existing, unless
                // ByPassAutoAuditing is set.
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        #endregion
    
        /// <summary>
        /// By pass the auditing when save an entity
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }
    
		#region Custom Fixes for LLBLGen Pro generator

        /// <summary>
        /// This method will be called right before the entity is saved.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
                        
            // call this base class function first, otherwise you won't get the notfications of which fields are dirty aso.
            base.OnBeforeEntitySave();

            /////////////////
            // added because this entity class don't implement 
            // IAuditableEntity class so that the auditing logic is not
            // intervened automatically. 
            /////////////////  
            if (!ByPassAutoAuditing)
            {
                // Audit stamping runs before validation, so an entity that fails validation still
                // has its UpdatedBy and UpdatedOn values changed in memory.
                SetAuditFields();
            }            
            ////////////////////////////////////
            ////// validate this entity //////// 
            ////////////////////////////////////
            if (!ValidateThis())
            {
                // throw a validation exception
                StringBuilder msg = new StringBuilder();
                if (base.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var errorMessage in base.DataErrorInfoErrorsPerField)
                    {
                        msg.Append(Environment.NewLine);
                        msg.Append(errorMessage.Value);
                    }
                }

                // Throwing here aborts the whole save, so no audit stamp or generated key reaches
                // the database for an invalid entity; the message lists every field error, each on
                // its own line.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + msg.ToString(), this);
            }
            ////// END Validation 

            ////////////////////////////////////////////
            ////// do the setting of identities ////////
            ////////////////////////////////////////////
            if (IsNew)
            {
                // Keys are generated only for a new entity with a single string key field that is
                // still null, and only when the generator accepts this entity. A caller that set
                // Id beforehand keeps that value.
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // A key field that already holds an empty string is not null, so no key is
                        // generated for it.
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            if (generator.IsEvraToStandardIdentifier(this))
                            {
                                // The generated key is written into the key field before the
                                // insert runs, so dependants saved after this entity can read it.
                                var newKey = generator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = newKey;
                            }

                        }
                    }
                }
            }

            ////// END 
        }
       /// <summary>
       /// Set error on field
       /// </summary>
       /// <param name="fieldname"></param>
       /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
		#endregion

    }
}
