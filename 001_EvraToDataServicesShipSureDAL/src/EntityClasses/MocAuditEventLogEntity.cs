using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'MocAuditEventLog'.<br /><br /></summary>
	[Serializable]
	public class MocAuditEventLogEntity : CommonEntityBase
		
	{
		private MocAttributeLookupEntity _mocAttributeLookup;
		private MocAuditEventTypeEntity _mocAuditEventType;
		private MocDetailEntity _mocDetail;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

        /// <summary>
        /// Fills one audit row in a single call. It maps the change, event type and status ids onto
        /// the ModId, MaeId and MoaId foreign keys. It stamps MelUpdatedUtc with the current UTC
        /// time and records the current user's role when one can be found. It neither saves the row
        /// nor sets its key.
        /// </summary>
        public void SetLogProperties(string modId, string eventTypeId, string eventName, string statusId, string oldValue, string newValue, string vesselId)
        {
            this.ModId = modId;
            this.MaeId = eventTypeId;
            this.MelEvent = eventName;
            this.MoaId = statusId;
            // This UTC stamp is separate from MelUpdatedOn, which SetAuditFields fills in local
            // time during the save.
            this.MelUpdatedUtc = System.DateTime.UtcNow;
            this.MelOldValue = oldValue;
            this.MelNewValue = newValue;
            this.VesId = vesselId;
            var user = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            // If no user service or no current user is available, RoleIdentifier is simply left
            // unchanged. No error is raised.
            if (user != null)
            {
                var usr = user.GetCurrentUser();
                // A user with an empty or null role list gets no role recorded, even when a
                // primary role is present.
                if(usr != null && usr.Roles != null && usr.Roles.Any())
                {
                    // Prefers the primary role when its id is not blank, otherwise falls back to
                    // the first listed role. For example, with a blank primary id and roles [A,
                    // B], the value recorded is A's id.
                    RoleIdentifier = usr.PrimaryRole != null && !string.IsNullOrWhiteSpace(usr.PrimaryRole.RoleId) ? usr.PrimaryRole.RoleId : usr.Roles[0].RoleId;
                }
            }
        }
		
		#region Class Constructors

		/// <summary>
		/// Builds the shared property tables once per type, before any instance exists.
		/// </summary>
		static MocAuditEventLogEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> The private members needed for validation. </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        /// <summary> CTor</summary>
		public MocAuditEventLogEntity():base("MocAuditEventLogEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public MocAuditEventLogEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("MocAuditEventLogEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this MocAuditEventLogEntity</param>
		public MocAuditEventLogEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("MocAuditEventLogEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="melId">PK value for MocAuditEventLog which data should be fetched into this MocAuditEventLog object</param>
		public MocAuditEventLogEntity(System.String melId):base("MocAuditEventLogEntity")
		{
			InitClassEmpty(null, null);
			// Only assigns the key value. Nothing is fetched from the database here.
			this.MelId = melId;
		}

		/// <summary> CTor</summary>
		/// <param name="melId">PK value for MocAuditEventLog which data should be fetched into this MocAuditEventLog object</param>
		/// <param name="validator">The custom validator object for this MocAuditEventLogEntity</param>
		public MocAuditEventLogEntity(System.String melId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("MocAuditEventLogEntity")
		{
			InitClassEmpty(validator, null);
			this.MelId = melId;
		}
		#endregion

		#region Protected CTor for deserialization
		/// <summary>Deserialization constructor for the entity.</summary>
		/// <param name="info">Serialization info object as passed by .NET internally</param>
		/// <param name="context">Context related to the serialization operation</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected MocAuditEventLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // The rule dictionary is not part of the serialized data, so it is rebuilt empty here.
            // Without this, the readonly field would be null after deserialization and
            // ValidateThis would throw.
            _validationRules = new Dictionary<string, Func<string>>();
            // The related entities are restored only when the serialization mode writes them.
            // GetObjectData applies the same test, so the two sides stay in step.
            if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.NoFastReflectionHandlesNoGetFieldAndGetRelated)
			{
				_mocAttributeLookup = (MocAttributeLookupEntity)info.GetValue("_mocAttributeLookup", typeof(MocAttributeLookupEntity));
				if(_mocAttributeLookup!=null)
				{
					// Re-attaches the after-save handler that an entity set through the normal
					// path would have. This keeps the foreign key in sync once the related record
					// is saved.
					_mocAttributeLookup.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_mocAuditEventType = (MocAuditEventTypeEntity)info.GetValue("_mocAuditEventType", typeof(MocAuditEventTypeEntity));
				if(_mocAuditEventType!=null)
				{
					_mocAuditEventType.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_mocDetail = (MocDetailEntity)info.GetValue("_mocDetail", typeof(MocDetailEntity));
				if(_mocDetail!=null)
				{
					_mocDetail.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion
		
		#region Private Methods
		/// <summary>Performs the desync setup when a FK field changed whose id is passed.</summary>
		/// <param name="fieldIndex">Index of field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((MocAuditEventLogFieldIndex)fieldIndex)
			{
				// Each key field is paired with its own relation. MaeId goes with the event type,
				// MoaId with the status lookup, and ModId with the change detail.
				case MocAuditEventLogFieldIndex.MaeId:
					DesetupSyncMocAuditEventType(true, false);
					break;
				case MocAuditEventLogFieldIndex.MoaId:
					DesetupSyncMocAttributeLookup(true, false);
					break;
				case MocAuditEventLogFieldIndex.ModId:
					DesetupSyncMocDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as related.</param>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "MocAttributeLookup":
					this.MocAttributeLookup = (MocAttributeLookupEntity)entity;
					break;
				case "MocAuditEventType":
					this.MocAuditEventType = (MocAuditEventTypeEntity)entity;
					break;
				case "MocDetail":
					this.MocDetail = (MocDetailEntity)entity;
					break;

                default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		

		
		/// <summary>Gets the relations this entity has based on the field name specified. The name is the fieldname in this entity, not the name in the related entity.</summary>
		/// <param name="fieldName">Name of the field to get the relations of of which the fields are mapped onto.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>
		/// Any name other than the three relation names yields an empty collection. The prefetch
		/// path properties index element 0, so they rely on these names matching.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "MocAttributeLookup": toReturn.Add(Relations.MocAttributeLookupEntityUsingMoaId); break;
				case "MocAuditEventType": toReturn.Add(Relations.MocAuditEventTypeEntityUsingMaeId); break;
				case "MocDetail": toReturn.Add(Relations.MocDetailEntityUsingModId); break;
                default: return new RelationCollection(); 
			}

            return toReturn;
		}

		/// <summary>Checks whether the relation is a one way to sibling relation given the passed in property name parameter, which has to match the name of the property in this entity, and will return true, if the relation is one way to sibling.
		/// This code is only valid if the property specified is a single related entity property, not a collection.</summary>
		/// <param name="propertyName">Name of the property in this entity.</param>
		/// <returns>True if the property name is the name of a field which is a one way sibling relation, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
            int numberOfOneWayRelations = 0;
            switch (propertyName)
            {
                case null:
                    return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
                default:
                    return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection. It will also set the (corresponding fk fields in) the related entity to link to this entity.</summary>
		/// <param name="relatedEntity">Entity to set as related (navigated)</param>
		/// <param name="fieldName">Name of the field which contains the relation property to set references of. This parameter has to contain a value.</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "MocAttributeLookup":
					SetupSyncMocAttributeLookup(relatedEntity);
					break;
				case "MocAuditEventType":
					SetupSyncMocAuditEventType(relatedEntity);
					break;
				case "MocDetail":
					SetupSyncMocDetail(relatedEntity);
					break;

                default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection. It will also unset the (corresponding fk fields in) the related entity to link to this entity.</summary>
		/// <param name="relatedEntity">Entity to unset as related</param>
		/// <param name="fieldName">Name of the field which contains the relation property to unset the reference of. This parameter has to contain a value.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Detaching here also clears the matching foreign key field, because the second
			// argument is true. It does not signal back to the related entity, because the caller
			// already came from that side.
			switch(fieldName)
			{
				case "MocAttributeLookup":
					DesetupSyncMocAttributeLookup(false, true);
					break;
				case "MocAuditEventType":
					DesetupSyncMocAuditEventType(false, true);
					break;
				case "MocDetail":
					DesetupSyncMocDetail(false, true);
					break;

                default:
					break;
			}
		}

		/// <summary>	Determines dependency order of entity insertion in DB by returning depending entities. </summary>
		/// <returns>
		/// List of entities this entity depends on, ordered in insert order (so already in a valid order)
		/// </returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary>	Determines dependency order of entity insertion in DB, by returning all depending entities, which are all more dependent. </summary>
		/// <returns>
		/// List of entities which depend on this entity, unordered.
		/// </returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_mocAttributeLookup!=null)
			{
				toReturn.Add(_mocAttributeLookup);
			}
			if(_mocAuditEventType!=null)
			{
				toReturn.Add(_mocAuditEventType);
			}
			if(_mocDetail!=null)
			{
				toReturn.Add(_mocDetail);
			}
			return toReturn;
		}

		/// <summary>	Collects all the member collections of this entity into the passed list. </summary>
		/// <returns>
		/// List of entity collection not contained in the fields.
		/// </returns>
		/// <remarks>	Used by concurrency check. </remarks>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		#region Custom Serialization code
		/// <summary>Implementation of the GetObjectData function which is part of the ISerializable interface.</summary>
		/// <param name="info">serialization info</param>
		/// <param name="context">serialization context</param>
		/// <remarks>Used by BinaryFormatter and SoapFormatter. Only useful if your project has to be compatible with .NET Remoting. </remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.NoFastReflectionHandlesNoGetFieldAndGetRelated)
			{
				// For a record marked for deletion, the related entities are written as null, so
				// the deleted record does not carry its graph with it.
				info.AddValue("_mocAttributeLookup", (!this.MarkedForDeletion?_mocAttributeLookup:null));
				info.AddValue("_mocAuditEventType", (!this.MarkedForDeletion?_mocAuditEventType:null));
				info.AddValue("_mocDetail", (!this.MarkedForDeletion?_mocDetail:null));
			}
			base.GetObjectData(info, context);
		}

        /// <summary>	Gets all relations of this entity. </summary>
		/// <returns>
		/// Collection with 0 or more IEntityRelation objects
		/// </returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new MocAuditEventLogRelations().GetAllRelations();
		}
		#endregion
		
		#region IRelationPredicateBucket Members

		#region PredicateBucket RelationInfoMocAttributeLookup methods
		/// <summary>Gets the IRelationPredicateBucket object which contains the predicates necessary to fully describe the (sub) query for the relation with specified name.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoMocAttributeLookup()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Builds a filter that matches the lookup row whose MoaId equals this record's current
			// MoaId. A null key produces an equality test against null.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocAttributeLookupFields.MoaId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.MoaId));
			return toReturn;
		}				
		#endregion

		#region PredicateBucket RelationInfoMocAuditEventType methods
		/// <summary>Gets the IRelationPredicateBucket object which contains the predicates necessary to fully describe the (sub) query for the relation with specified name.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoMocAuditEventType()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocAuditEventTypeFields.MaeId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.MaeId));
			return toReturn;
		}				
		#endregion

		#region PredicateBucket RelationInfoMocDetail methods
		/// <summary>Gets the IRelationPredicateBucket object which contains the predicates necessary to fully describe the (sub) query for the relation with specified name.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoMocDetail()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocDetailFields.ModId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ModId));
			return toReturn;
		}				
		#endregion
		#endregion

		/// <summary>Creates the entity factory for the entity.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(MocAuditEventLogEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (AddToMemberCollectionsQueue private).</summary>
        /// <param name="collectionsQueue">Queue to add the member entity collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from the collections queue (GetMemberCollectionsFromQueue private).</summary>
        /// <param name="collectionsQueue">Queue to get the member entity collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Checks whether any of the member entity collections of this entity are populated.</summary>
        /// <returns>true if a member entity collection is populated, otherwise false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool fieldsPresentInModifiedFields = false;
			return (fieldsPresentInModifiedFields || base.HasPopulatedMemberEntityCollections()) ;
		}

		/// <summary>Fills the queue with EntityCollection objects which represent the member collections of this entity. This method is used for recursive deletion.</summary>
        /// <param name="collectionsQueue">Queue to add the member entity collections to.</param>
        /// <param name="requiredQueue">The required queue, to add the required status of the collection.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, fetched in m:n or 1:1 path of passed prefetchPathElement, mapped by the Id of the PrefetchPathElement the data objects were related to. </summary>
		/// <returns>A dictionary of lists, containing all related data objects, fetched in m:n or 1:1 paths</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("MocAttributeLookup", _mocAttributeLookup);
			toReturn.Add("MocAuditEventType", _mocAuditEventType);
			toReturn.Add("MocDetail", _mocDetail);
			return toReturn;
		}

        #region Entity IDataErrorInfoEntityProvider overrides
        /// <summary>Initializes the internal members. Is called by constructors.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MaeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MelCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MelCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MelDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MelEvent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MelId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MelNewValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MelOldValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MelUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MelUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MelUpdatedUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MoaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _mocAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncMocAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _mocAttributeLookup, new PropertyChangedEventHandler( OnMocAttributeLookupPropertyChanged ), "MocAttributeLookup", StaticMocAuditEventLogRelations.MocAttributeLookupEntityUsingMoaIdStatic, true, signalRelatedEntity, "MocAuditEventLogs", resetFKFields, new int[] { (int)MocAuditEventLogFieldIndex.MoaId } );
			_mocAttributeLookup = null;
		}

		/// <summary> setups the sync logic for member _mocAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMocAttributeLookup(IEntityCore relatedEntity)
		{
			// Re-assigning the same instance does nothing, which avoids a pointless detach and
			// re-attach. A different instance first fully detaches the old one, including clearing
			// its key, and then attaches the new one.
			if(_mocAttributeLookup!=relatedEntity)
			{
				DesetupSyncMocAttributeLookup(true, true);
				_mocAttributeLookup = (MocAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _mocAttributeLookup, new PropertyChangedEventHandler( OnMocAttributeLookupPropertyChanged ), "MocAttributeLookup", StaticMocAuditEventLogRelations.MocAttributeLookupEntityUsingMoaIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnMocAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _mocAuditEventType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncMocAuditEventType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _mocAuditEventType, new PropertyChangedEventHandler( OnMocAuditEventTypePropertyChanged ), "MocAuditEventType", StaticMocAuditEventLogRelations.MocAuditEventTypeEntityUsingMaeIdStatic, true, signalRelatedEntity, "MocAuditEventLogs", resetFKFields, new int[] { (int)MocAuditEventLogFieldIndex.MaeId } );
			_mocAuditEventType = null;
		}

		/// <summary> setups the sync logic for member _mocAuditEventType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMocAuditEventType(IEntityCore relatedEntity)
		{
			// Same rule as for the status lookup: the same instance is a no-op, and a new one
			// replaces the old link completely.
			if(_mocAuditEventType!=relatedEntity)
			{
				DesetupSyncMocAuditEventType(true, true);
				_mocAuditEventType = (MocAuditEventTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _mocAuditEventType, new PropertyChangedEventHandler( OnMocAuditEventTypePropertyChanged ), "MocAuditEventType", StaticMocAuditEventLogRelations.MocAuditEventTypeEntityUsingMaeIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnMocAuditEventTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _mocDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncMocDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _mocDetail, new PropertyChangedEventHandler( OnMocDetailPropertyChanged ), "MocDetail", StaticMocAuditEventLogRelations.MocDetailEntityUsingModIdStatic, true, signalRelatedEntity, "MocAuditEventLogs", resetFKFields, new int[] { (int)MocAuditEventLogFieldIndex.ModId } );
			_mocDetail = null;
		}

		/// <summary> setups the sync logic for member _mocDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMocDetail(IEntityCore relatedEntity)
		{
			// Same rule as for the status lookup: the same instance is a no-op, and a new one
			// replaces the old link completely.
			if(_mocDetail!=relatedEntity)
			{
				DesetupSyncMocDetail(true, true);
				_mocDetail = (MocDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _mocDetail, new PropertyChangedEventHandler( OnMocDetailPropertyChanged ), "MocDetail", StaticMocAuditEventLogRelations.MocDetailEntityUsingModIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnMocDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MocAuditEventLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Uses the supplied fields when given, otherwise creates a fresh set, so the record
			// starts as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		#endregion

		#region Exposed static properties
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static MocAuditEventLogRelations Relations { get { return new MocAuditEventLogRelations(); } }

		/// <summary>Returns the static dictionary with custom properties for this entity-type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;}}
		#endregion

		#region Class Property Declarations
		/// <summary>Returns prefetch path elements with an empty sub-path to prefetch the targets in the relation, for which this entity is the source. Used for prefetching entity graphs in entityCollections.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathMocAttributeLookup { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MocAttributeLookupEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("MocAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocAuditEventLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocAttributeLookupEntity, 0, null, null, null, null, "MocAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }}
		/// <summary>Returns prefetch path elements with an empty sub-path to prefetch the targets in the relation, for which this entity is the source. Used for prefetching entity graphs in entityCollections.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathMocAuditEventType { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MocAuditEventTypeEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("MocAuditEventType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocAuditEventLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocAuditEventTypeEntity, 0, null, null, null, null, "MocAuditEventType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }}
		/// <summary>Returns prefetch path elements with an empty sub-path to prefetch the targets in the relation, for which this entity is the source. Used for prefetching entity graphs in entityCollections.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathMocDetail { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MocDetailEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("MocDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocAuditEventLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocDetailEntity, 0, null, null, null, null, "MocDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }}
		#endregion
		
		#region Custom Properties
		/// <summary>Returns the hashtable with custom properties for this entity-type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		
		/// <summary>Returns the static dictionary with custom field properties for this entity-type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties{ get { return _fieldsCustomProperties;} }


		/// <summary>Returns the hashtable with custom field properties for this entity-type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
		#endregion


        #region	Fields

        /// <summary>Represents the entity property 'MaeId'.<br/><br/> </summary>
        public virtual System.String MaeId
        {
            get { return (System.String)GetValue((int)MocAuditEventLogFieldIndex.MaeId, true); }
            set { SetValue((int)MocAuditEventLogFieldIndex.MaeId, value); }
        }

        /// <summary>Represents the entity property 'MelCreatedBy'.<br/><br/> </summary>
        public virtual System.String MelCreatedBy
        {
            get { return (System.String)GetValue((int)MocAuditEventLogFieldIndex.MelCreatedBy, true); }
            set { SetValue((int)MocAuditEventLogFieldIndex.MelCreatedBy, value); }
        }

        /// <summary>Represents the entity property 'MelCreatedOn'.<br/><br/> </summary>
        public virtual System.DateTime MelCreatedOn
        {
            get { return (System.DateTime)GetValue((int)MocAuditEventLogFieldIndex.MelCreatedOn, true); }
            set { SetValue((int)MocAuditEventLogFieldIndex.MelCreatedOn, value); }
        }

        /// <summary>Represents the entity property 'MelDeleted'.<br/><br/> </summary>
        public virtual System.Nullable<System.Boolean> MelDeleted
        {
            // Read without the default-value substitution the string fields use, so a database
            // null stays null here.
            get { return (System.Nullable<System.Boolean>)GetValue((int)MocAuditEventLogFieldIndex.MelDeleted, false); }
            set { SetValue((int)MocAuditEventLogFieldIndex.MelDeleted, value); }
        }

        /// <summary>Represents the entity property 'MelEvent'.<br/><br/> </summary>
        public virtual System.String MelEvent
        {
            get { return (System.String)GetValue((int)MocAuditEventLogFieldIndex.MelEvent, true); }
            set { SetValue((int)MocAuditEventLogFieldIndex.MelEvent, value); }
        }

        /// <summary>Represents the entity property 'MelId'.<br/><br/> </summary>
        public virtual System.String MelId
        {
            get { return (System.String)GetValue((int)MocAuditEventLogFieldIndex.MelId, true); }
            set { SetValue((int)MocAuditEventLogFieldIndex.MelId, value); }
        }

        /// <summary>Represents the entity property 'MelNewValue'.<br/><br/> </summary>
        public virtual System.String MelNewValue
        {
            get { return (System.String)GetValue((int)MocAuditEventLogFieldIndex.MelNewValue, true); }
            set { SetValue((int)MocAuditEventLogFieldIndex.MelNewValue, value); }
        }

        /// <summary>Represents the entity property 'MelOldValue'.<br/><br/> </summary>
        public virtual System.String MelOldValue
        {
            get { return (System.String)GetValue((int)MocAuditEventLogFieldIndex.MelOldValue, true); }
            set { SetValue((int)MocAuditEventLogFieldIndex.MelOldValue, value); }
        }

        /// <summary>Represents the entity property 'MelUpdatedBy'.<br/><br/> </summary>
        public virtual System.String MelUpdatedBy
        {
            get { return (System.String)GetValue((int)MocAuditEventLogFieldIndex.MelUpdatedBy, true); }
            set { SetValue((int)MocAuditEventLogFieldIndex.MelUpdatedBy, value); }
        }

        /// <summary>Represents the entity property 'MelUpdatedOn'.<br/><br/> </summary>
        public virtual System.DateTime MelUpdatedOn
        {
            get { return (System.DateTime)GetValue((int)MocAuditEventLogFieldIndex.MelUpdatedOn, true); }
            set { SetValue((int)MocAuditEventLogFieldIndex.MelUpdatedOn, value); }
        }

        /// <summary>Represents the entity property 'MelUpdatedUtc'.<br/><br/> </summary>
        public virtual System.Nullable<System.DateTime> MelUpdatedUtc
        {
            // Read without the default-value substitution the string fields use, so a database
            // null stays null here.
            get { return (System.Nullable<System.DateTime>)GetValue((int)MocAuditEventLogFieldIndex.MelUpdatedUtc, false); }
            set { SetValue((int)MocAuditEventLogFieldIndex.MelUpdatedUtc, value); }
        }

        /// <summary>Represents the entity property 'MoaId'.<br/><br/> </summary>
        public virtual System.String MoaId
        {
            get { return (System.String)GetValue((int)MocAuditEventLogFieldIndex.MoaId, true); }
            set { SetValue((int)MocAuditEventLogFieldIndex.MoaId, value); }
        }

        /// <summary>Represents the entity property 'ModId'.<br/><br/> </summary>
        public virtual System.String ModId
        {
            get { return (System.String)GetValue((int)MocAuditEventLogFieldIndex.ModId, true); }
            set { SetValue((int)MocAuditEventLogFieldIndex.ModId, value); }
        }

        /// <summary>Represents the entity property 'RoleIdentifier'.<br/><br/> </summary>
        public virtual System.String RoleIdentifier
        {
            get { return (System.String)GetValue((int)MocAuditEventLogFieldIndex.RoleIdentifier, true); }
            set { SetValue((int)MocAuditEventLogFieldIndex.RoleIdentifier, value); }
        }

        /// <summary>Represents the entity property 'Rowguid'.<br/><br/> </summary>
        public virtual System.Guid Rowguid
        {
            get { return (System.Guid)GetValue((int)MocAuditEventLogFieldIndex.Rowguid, true); }
            set { SetValue((int)MocAuditEventLogFieldIndex.Rowguid, value); }
        }

        /// <summary>Represents the entity property 'VesId'.<br/><br/> </summary>
        public virtual System.String VesId
        {
            get { return (System.String)GetValue((int)MocAuditEventLogFieldIndex.VesId, true); }
            set { SetValue((int)MocAuditEventLogFieldIndex.VesId, value); }
        }

        /// <summary>Gets / sets related entity of type 'MocAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
        [Browsable(false)]
        public virtual MocAttributeLookupEntity MocAttributeLookup
        {
            get { return _mocAttributeLookup; }
            // During deserialization the link is wired up directly, bypassing the navigator logic
            // that would otherwise touch the related side's collection.
            set { if(this.IsDeserializing) { SetupSyncMocAttributeLookup(value); } else { SetSingleRelatedEntityNavigator(value, "MocAuditEventLogs", "MocAttributeLookup", _mocAttributeLookup, true); }}
        }

        /// <summary>Gets / sets related entity of type 'MocAuditEventTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
        [Browsable(false)]
        public virtual MocAuditEventTypeEntity MocAuditEventType
        {
            get { return _mocAuditEventType; }
            // During deserialization the link is wired up directly, bypassing the navigator logic
            // that would otherwise touch the related side's collection.
            set { if(this.IsDeserializing) { SetupSyncMocAuditEventType(value); } else { SetSingleRelatedEntityNavigator(value, "MocAuditEventLogs", "MocAuditEventType", _mocAuditEventType, true); }}
        }

        /// <summary>Gets / sets related entity of type 'MocDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
        [Browsable(false)]
        public virtual MocDetailEntity MocDetail
        {
            get { return _mocDetail; }
            // During deserialization the link is wired up directly, bypassing the navigator logic
            // that would otherwise touch the related side's collection.
            set { if(this.IsDeserializing) { SetupSyncMocDetail(value); } else { SetSingleRelatedEntityNavigator(value, "MocAuditEventLogs", "MocDetail", _mocDetail, true); }}
        }
        #endregion


		#region Custom entity code
		
		/// <summary> Gets the inheritance hierarchy type of this entity. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }

		/// <summary> Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		
		/// <summary>Gets the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocAuditEventLogEntity; } }
		
/// <summary> Occurs when after extra initialization code has been executed in the constructor.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

        }
        #region IsValid business rules code
        /// <summary> Event for when the object’s validation state has changed. </summary>
        public event EventHandler ValidationChanged;

        /// <summary> Exposes if the entity is currently Valid, so can be saved.</summary>
        public bool IsValidEntity
        {
			get { return _isValid; }
			// Listeners are notified only on a real change. Setting the same value twice raises
			// the event once.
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

        /// <summary> Validates ‘this’ object </summary>
        /// <returns> True if the validation is successful </returns>
        public bool ValidateThis()
        {
            foreach (var rule in _validationRules)
            {
                var result = rule.Value.Invoke();
                // An empty string or null from a rule means it passed.
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
            }

            // Assigning through the property raises ValidationChanged only when the validity
            // flips.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count==0;
            return IsValidEntity;
        }
        #endregion IsValid business rules code

        #region Audit Rules
        /// <summary>
        /// Stamps every field whose name ends in CreatedBy or CreatedOn, but only on new records.
        /// It stamps every field ending in UpdatedBy or UpdatedOn on every save. Matching works on
        /// the name suffix, so on this entity it hits MelCreatedBy, MelCreatedOn, MelUpdatedBy and
        /// MelUpdatedOn. MelUpdatedUtc does not match and is set only by SetLogProperties.
        /// </summary>
        private void SetAuditFields()
        {
            // Unlike SetLogProperties, this method does not check the located service for null.
            // An absent current user leaves the By fields unchanged.
            var user = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            foreach (var fieldName in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves any existing creator in place instead of clearing
                        // it.
                        if (user.GetCurrentUser() != null && user.GetCurrentUser().UserId != null)
                            Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // Uses local time, whereas MelUpdatedUtc is set from UtcNow. The two
                        // timestamps can therefore differ by the server's offset.
                        Fields[fieldName].CurrentValue = DateTime.Now; 
                    }
                }
                    // This block sits outside the IsNew check, so the updater and update time are
                    // refreshed on inserts and on updates alike.
                    if (fieldName.EndsWith("UpdatedBy"))
                    {
                        if (user.GetCurrentUser() != null && user.GetCurrentUser().UserId != null)
                            Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;
                    }
                    if (fieldName.EndsWith("UpdatedOn"))
                    {
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
            }
        }

        public bool ByPassAutoAuditing { get; set; }
        #endregion
        /// <summary>
        /// Runs just before the save is sent to the database. The order matters: audit fields are
        /// stamped first, the record is validated next, and the key is generated last. Validation
        /// therefore sees the stamped values, and no key is drawn for a record that is about to be
        /// rejected.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // Setting ByPassAutoAuditing lets a caller keep the creator, updater and dates it set
            // itself. Validation and key generation still run either way.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // throw error if not valid
            if (!ValidateThis())
            {
                var sb = new System.Text.StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var release in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(release.Value);
                    }
                }
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }

            // A key is generated only for a new record with a single-field string key whose value
            // is still null. Any key a caller set beforehand, including an empty string, is kept
            // unchanged.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    // the field is a string Primary Key
                    if (((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfo)PrimaryKeyFields[0]).DataType == typeof(string))
                    {
                        // it's null
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // it's a evrato standard id
                            if (keyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var pk = keyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = pk;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lets outside code attach an error to a field. ValidateThis counts that error, so it
        /// blocks the next save.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
		#endregion

		#region MemberNames
		/// <summary>Holds the names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name MocAttributeLookup</summary>
			public static readonly string MocAttributeLookup = "MocAttributeLookup";
			/// <summary>Member name MocAuditEventType</summary>
			public static readonly string MocAuditEventType = "MocAuditEventType";
			/// <summary>Member name MocDetail</summary>
			public static readonly string MocDetail = "MocDetail";
		}
		#endregion
	}
}
