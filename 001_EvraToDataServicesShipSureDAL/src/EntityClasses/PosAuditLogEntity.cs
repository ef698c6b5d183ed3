using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PosAuditLog'.<br/><br/></summary>
	[Serializable]
	public partial class PosAuditLogEntity : CommonEntityBase
	{
		private PosAttributeLookupEntity _posAttributeLookup;
		private PosAuditLogEventTypeEntity _posauditLogEventType;
		private VesselEntity _vessel;

		#region LLBLGen Pro User Code Region
		/// <summary>
		/// Sets the log properties and the role of the current user
		/// </summary>
		/// <param name="eventTypeId"></param>
		/// <param name="vesId"></param>
		/// <param name="chtId"></param>
		/// <param name="plkId"></param>
		/// <param name="description"></param>
		/// <param name="oldValue"></param>
		/// <param name="oldId"></param>
		/// <param name="newValue"></param>
		/// <param name="newId"></param>
		public void SetLogProperties(string eventTypeId, string vesId, string chtId, string plkId, string description, string oldValue, string oldId, string newValue, string newId)
		{
			// PoeId is a non-null foreign key column. A null eventTypeId passes through here and
			// only fails when the row is written.
			this.PoeId = eventTypeId;
			this.VesId = vesId;
			this.RecId = chtId;
			this.PlkId = plkId;
			this.PolDescription = description;
			this.PolOldValue = oldValue;
			this.PolOldId = oldId;
			this.PolNewValue = newValue;
			this.PolNewId = newId;
			// This is the only place PolUpdatedUtc is set. An entity saved without going through
			// SetLogProperties or SetLogPropertiesDetail keeps whatever value it already holds.
			this.PolUpdatedUtc = DateTime.UtcNow;
            var userInfoService = ServiceLocator.Current.GetInstance<IContextUserService>();
            if (userInfoService != null)
            {
                var user = userInfoService.GetCurrentUser();
                // When there is no service, no user, or the user has no roles, RoleIdentifier is
                // left unchanged rather than cleared.
                if (user != null && user.Roles != null && user.Roles.Any())
                {
                    // PrimaryRole wins only when its RoleId is not blank. Otherwise the first
                    // entry in Roles is used, even if that RoleId is itself null or blank.
                    this.RoleIdentifier = (user.PrimaryRole != null && !string.IsNullOrWhiteSpace(user.PrimaryRole.RoleId))
                        ? user.PrimaryRole.RoleId
                        : user.Roles[0].RoleId;
                }
            }
		}

		/// <summary>
		/// Sets the log properties, the crew details and the role of the current user
		/// </summary>
		/// <param name="eventTypeId"></param>
		/// <param name="vesId"></param>
		/// <param name="chtId"></param>
		/// <param name="plkId"></param>
		/// <param name="description"></param>
		/// <param name="oldValue"></param>
		/// <param name="oldId"></param>
		/// <param name="newValue"></param>
		/// <param name="newId"></param>
		/// <param name="crewId"></param>
		/// <param name="crewIdTemp"></param>
		/// <param name="rankId"></param>
		public void SetLogPropertiesDetail(string eventTypeId, string vesId, string chtId, string plkId, string description, string oldValue, string oldId, string newValue, string newId, string crewId, string crewIdTemp, string rankId)
		{
			this.PoeId = eventTypeId;
			this.VesId = vesId;
			this.RecId = chtId;
			this.PlkId = plkId;
			this.PolDescription = description;
			this.PolOldValue = oldValue;
			this.PolOldId = oldId;
			this.PolNewValue = newValue;
			this.PolNewId = newId;
			// This matches SetLogProperties, then also sets the crew and rank fields.
			this.PolUpdatedUtc = DateTime.UtcNow;
            this.CrwId = crewId;
			this.CrwIdTp = crewIdTemp;
			this.RnkId = rankId;
            var userInfoService = ServiceLocator.Current.GetInstance<IContextUserService>();
            if (userInfoService != null)
            {
                var user = userInfoService.GetCurrentUser();
                if (user != null && user.Roles != null && user.Roles.Any())
                {
                    this.RoleIdentifier = (user.PrimaryRole != null && !string.IsNullOrWhiteSpace(user.PrimaryRole.RoleId))
                        ? user.PrimaryRole.RoleId
                        : user.Roles[0].RoleId;
                }
            }

		}
		#endregion

		
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Class Constructors

		/// <summary> CCtor</summary>
		static PosAuditLogEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>Validate the data</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> Initializes a new instance of the <see cref="PosAuditLogEntity"/> class.</summary>
		public PosAuditLogEntity()
			: base("PosAuditLogEntity")
		{
			InitClassEmpty(null, null);
		}
				
		/// <summary> Initializes a new instance of the <see cref="PosAuditLogEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PosAuditLogEntity(IEntityFields2 fields)
			: base("PosAuditLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="PosAuditLogEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this PosAuditLogEntity</param>
		public PosAuditLogEntity(IValidator validator)
			: base("PosAuditLogEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="PosAuditLogEntity"/> class.</summary>
		/// <param name="polId">PK value for PosAuditLog which data should be fetched into this PosAuditLog object</param>
		public PosAuditLogEntity(System.String polId)
			: base("PosAuditLogEntity")
		{
			InitClassEmpty(null, null);
			// Only PolId is set here; nothing is fetched. The entity still counts as new until it
			// is loaded.
			this.PolId = polId;
		}
		
		/// <summary> Initializes a new instance of the <see cref="PosAuditLogEntity"/> class.</summary>
		/// <param name="polId">PK value for PosAuditLog which data should be fetched into this PosAuditLog object</param>
		/// <param name="validator">The custom validator object for this PosAuditLogEntity</param>
		public PosAuditLogEntity(System.String polId, IValidator validator)
			: base("PosAuditLogEntity")
		{
			InitClassEmpty(validator, null);
			this.PolId = polId;
		}
		
		/// <summary> Private constructor, for (de)serialization purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PosAuditLogEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// The rule dictionary is rebuilt here because this constructor does not call
			// InitClassEmpty. Without it the field would be null after deserialization and
			// ValidateThis would throw.
			_validationRules = new Dictionary<string, Func<string>>();
			// In Fast mode, related entities are not read from the stream, so the three references
			// stay null after deserialization.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._posAttributeLookup = (PosAttributeLookupEntity)info.GetValue("_posAttributeLookup", typeof(PosAttributeLookupEntity));
				if(this._posAttributeLookup!=null)
				{
					// The AfterSave handler is attached again because event subscriptions are not
					// carried across serialization.
					this._posAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._posauditLogEventType = (PosAuditLogEventTypeEntity)info.GetValue("_posauditLogEventType", typeof(PosAuditLogEventTypeEntity));
				if(this._posauditLogEventType!=null)
				{
					this._posauditLogEventType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(this._vessel!=null)
				{
					this._vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs after all three related references are restored, so it sees the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		#endregion

		/// <summary>Performs the desync setup when a FK field value is changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the matching related entity without resetting
			// the field that was just set. This keeps the navigator from pointing at the old row.
			switch((PosAuditLogFieldIndex)fieldIndex)
			{
				case PosAuditLogFieldIndex.PlkId:
					DesetupSyncPosAttributeLookup(true, false);
					break;
				case PosAuditLogFieldIndex.PoeId:
					DesetupSyncPosauditLogEventType(true, false);
					break;
				case PosAuditLogFieldIndex.VesId:
					DesetupSyncVessel(true, false);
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
			switch(propertyName)
			{
				case "PosAttributeLookup":
					this.PosAttributeLookup = (PosAttributeLookupEntity)entity;
					break;
				case "PosauditLogEventType":
					this.PosauditLogEventType = (PosAuditLogEventTypeEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations for the field with the fieldName specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>IRelationCollection with the relations for the field specified, or an empty collection if no relations are available</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Unknown field names return an empty collection. The prefetch path properties index
			// [0] into the result, so they rely on these three names matching exactly.
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PosAttributeLookup":
					toReturn.Add(PosAuditLogEntity.Relations.PosAttributeLookupEntityUsingPlkId);
					break;
				case "PosauditLogEventType":
					toReturn.Add(PosAuditLogEntity.Relations.PosAuditLogEventTypeEntityUsingPoeId);
					break;
				case "Vessel":
					toReturn.Add(PosAuditLogEntity.Relations.VesselEntityUsingVesId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Determines whether the related entity navigator property for the property name specified is a one-way related property. Its validity is dependent on the value of the parameter useInverseRelationship. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if related property is a one-way property, false if not</returns>
		/// <remarks>Used by Dependency resolving logic</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are defined here. A null name defers to the base check.
			int numberOfOneWayRelations = 0;
			switch (propertyName) {
				case null:
					break;
				default:
					return base.CheckOneWayRelations(propertyName);
			}
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
		}
		/// <summary> Sets the specified relatedEntity as the entity related to the current entity. Direction specifies in what direction the relation is set up, and fieldName the field name in the fieldname of the current objecft.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Fieldname in this entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PosAttributeLookup":
					SetupSyncPosAttributeLookup(relatedEntity);
					break;
				case "PosauditLogEventType":
					SetupSyncPosauditLogEventType(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the specified relatedEntity, which is currently related to the current entity. Direction specifies in what direction the relation is removed, and fieldName the field name in the field name of the current objecft.</summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Fieldname in this entity</param>
		/// <param name="signalRelatedEntityManyToOne">Flag indicating if a m:1 should signal the related entity, if there is any</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PosAttributeLookup":
					DesetupSyncPosAttributeLookup(false, true);
					break;
				case "PosauditLogEventType":
					DesetupSyncPosauditLogEventType(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all entities which are depending on the current entity, meaning entities of which the current entity is  a PK or a part thereof. An entity which holds the current entity as a FK is not a depending entity.</summary>
		/// <returns> List with found referenced entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity through its primary key, so the list is always empty.
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entity collections which store entities which reference the current entity.</summary>
		/// <returns> List with found collections</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The three referenced entities are returned so they are saved before this row and its
			// foreign keys can be filled in.
			var toReturn = new List<IEntity2>();
			if(this._posAttributeLookup!=null)
			{
				toReturn.Add(this._posAttributeLookup);
			}
			if(this._posauditLogEventType!=null)
			{
				toReturn.Add(this._posauditLogEventType);
			}
			if(this._vessel!=null)
			{
				toReturn.Add(this._vessel);
			}
			return toReturn;
		}
		
		/// <summary> Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns> List with found collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary> Adds the data of this entity to the serialization info object specified.</summary>
		/// <param name="info"> The serialization info</param>
		/// <param name="context"> the streaming context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{

			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// When the entity is marked for deletion, null is written in place of each related
				// entity so the graph is not carried along with it.
				info.AddValue("_posAttributeLookup", (!this.MarkedForDeletion?this._posAttributeLookup:null));
				info.AddValue("_posauditLogEventType", (!this.MarkedForDeletion?this._posauditLogEventType:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?this._vessel:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END

			}
				
			base.GetObjectData(info, context);
		}
		/// <summary>Gets all relations of the PosAuditLogEntity</summary>
		/// <returns>All the relations the PosAuditLogEntity instance has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PosAuditLogRelations().GetAllRelations();
		}

		/// <summary> Retrieves the related entity of type 'PosAttributeLookupEntity' which is related to this entity.</summary>
		/// <returns>A fetched entity of type 'PosAttributeLookupEntity' which is related to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosAttributeLookupFields.PlkId, null, ComparisonOperator.Equal, this.PlkId));
			return bucket;
		}

		/// <summary> Retrieves the related entity of type 'PosAuditLogEventTypeEntity' which is related to this entity.</summary>
		/// <returns>A fetched entity of type 'PosAuditLogEventTypeEntity' which is related to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosauditLogEventType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosAuditLogEventTypeFields.PoeId, null, ComparisonOperator.Equal, this.PoeId));
			return bucket;
		}

		/// <summary> Retrieves the related entity of type 'VesselEntity' which is related to this entity.</summary>
		/// <returns>A fetched entity of type 'VesselEntity' which is related to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Creates a new entity factory instance.</summary>
		/// <returns>A new entity factory instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PosAuditLogEntityFactory));
		}
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalMethods
		// __LLBLGENPRO_USER_CODE_REGION_END

		#region Custom Property Hashtable Setup

		/// <summary> Adds the member entity collections of this entity to the queue specified.</summary>
		/// <remarks>Is used by derived classes to recurse the member entity collections, for DTO conversions etc</remarks>
		/// <param name="collectionsQueue">Priority queue with uninitialized member entity collections, which are to be processed. Each member entity collection which is stored as a member variable
		/// in this object will be added to the queue passed in</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Uses the member entity collections available which are relevant for this entity and retrieves related entities from them, stores them into the
		/// relatedEntities and/or relations data structs</summary>
		/// <param name="collectionsQueue">Queue with all the initialized member entity collections of this entity</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Checks whether one of the member entity collections has populated properties</summary>
		/// <returns>True if one of the collections has populated properties, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return
				false ||
				base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary> Adds all populated member entity collections to the queue, if the collections aren't already in that queue.</summary>
		/// <param name="collectionsQueue">the queue to add to</param>
		/// <param name="requiredQueue">the required object which is stored along the collection into the queue</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary> Gets a list of all related instances related to this entity.</summary>
		/// <returns>List of related instances, including instances of the type of this instance</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("PosAttributeLookup", _posAttributeLookup);
			toReturn.Add("PosauditLogEventType", _posauditLogEventType);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}

		/// <summary>Creates the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwIdTp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PoeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PolCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PolCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PolDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PolId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PolNewId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PolNewValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PolOldId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PolOldValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PolParam1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PolUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PolUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PolUpdatedUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RecId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _posAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPosAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_posAttributeLookup, new PropertyChangedEventHandler(OnPosAttributeLookupPropertyChanged), "PosAttributeLookup", StaticPosAuditLogRelations.PosAttributeLookupEntityUsingPlkIdStatic, true, signalRelatedEntity, "PosauditLogs", resetFKFields, new int[] { (int)PosAuditLogFieldIndex.PlkId } );		
			_posAttributeLookup = null;
		}

		/// <summary> setups the sync logic for member _posAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPosAttributeLookup(IEntityCore relatedEntity)
		{
			// Setting the same instance again returns early. This avoids tearing down and
			// rebuilding the sync, which would reset the PlkId just set.
			if(_posAttributeLookup==relatedEntity)
			{
				return;
			}
			// The old link is detached first, with the related entity signalled and PlkId reset,
			// before the new one is attached. Skipping this would leave the previous entity still
			// subscribed.
			DesetupSyncPosAttributeLookup(true, true);
			_posAttributeLookup = (PosAttributeLookupEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity(_posAttributeLookup, new PropertyChangedEventHandler(OnPosAttributeLookupPropertyChanged), "PosAttributeLookup", StaticPosAuditLogRelations.PosAttributeLookupEntityUsingPlkIdStatic, true, new string[] { } );
		}


		/// <summary>Handles property change notifications which are forwarded from related entities.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnPosAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _posauditLogEventType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPosauditLogEventType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_posauditLogEventType, new PropertyChangedEventHandler(OnPosauditLogEventTypePropertyChanged), "PosauditLogEventType", StaticPosAuditLogRelations.PosAuditLogEventTypeEntityUsingPoeIdStatic, true, signalRelatedEntity, "PosauditLogs", resetFKFields, new int[] { (int)PosAuditLogFieldIndex.PoeId } );		
			_posauditLogEventType = null;
		}

		/// <summary> setups the sync logic for member _posauditLogEventType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPosauditLogEventType(IEntityCore relatedEntity)
		{
			// Same early return as for the attribute lookup, guarding PoeId.
			if(_posauditLogEventType==relatedEntity)
			{
				return;
			}
			DesetupSyncPosauditLogEventType(true, true);
			_posauditLogEventType = (PosAuditLogEventTypeEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity(_posauditLogEventType, new PropertyChangedEventHandler(OnPosauditLogEventTypePropertyChanged), "PosauditLogEventType", StaticPosAuditLogRelations.PosAuditLogEventTypeEntityUsingPoeIdStatic, true, new string[] { } );
		}


		/// <summary>Handles property change notifications which are forwarded from related entities.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnPosauditLogEventTypePropertyChanged(object sender, PropertyChangedEventArgs e)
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
			this.PerformDesetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", StaticPosAuditLogRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "PosauditLogs", resetFKFields, new int[] { (int)PosAuditLogFieldIndex.VesId } );		
			_vessel = null;
		}

		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Same early return, guarding VesId.
			if(_vessel==relatedEntity)
			{
				return;
			}
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", StaticPosAuditLogRelations.VesselEntityUsingVesIdStatic, true, new string[] { } );
		}


		/// <summary>Handles property change notifications which are forwarded from related entities.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();			
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PosAuditLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed fields are used as given. Otherwise a fresh, empty field set is created for a
			// new entity.
			this.Fields = fields??this.CreateFields();
			this.Validator = validator;
		

			InitClassMembers();
		

			OnInitialized();
		}
		
		/// <summary>Returns a new IRelationCollection with all the relations this entity has.</summary>
		public static PosAuditLogRelations Relations
		{
			get	{ return new PosAuditLogRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets a IPrefetchPathElement object, which represents an aggregate instance for the related entity mapped onto CCLassCode .</summary>
		public static IPrefetchPathElement2 PrefetchPathPosAttributeLookup
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PosAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PosAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, 0, null, null, null, null, "PosAttributeLookup", RelationType.ManyToOne); }
		}

		/// <summary>Gets a IPrefetchPathElement object, which represents an aggregate instance for the related entity mapped onto CCLassCode .</summary>
		public static IPrefetchPathElement2 PrefetchPathPosauditLogEventType
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PosAuditLogEventTypeEntityFactory))), (IEntityRelation)GetRelationsForField("PosauditLogEventType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAuditLogEventTypeEntity, 0, null, null, null, null, "PosauditLogEventType", RelationType.ManyToOne); }
		}

		/// <summary>Gets a IPrefetchPathElement object, which represents an aggregate instance for the related entity mapped onto CCLassCode .</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", RelationType.ManyToOne); }
		}

		/// <summary>The CrwId property of the Entity PosAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSAuditLog"."CrwId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)PosAuditLogFieldIndex.CrwId, true); }
			set	{ SetValue((int)PosAuditLogFieldIndex.CrwId, value); }
		}

		/// <summary>The CrwIdTp property of the Entity PosAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSAuditLog"."CrwIdTp"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String CrwIdTp
		{
			get { return (System.String)GetValue((int)PosAuditLogFieldIndex.CrwIdTp, true); }
			set	{ SetValue((int)PosAuditLogFieldIndex.CrwIdTp, value); }
		}

		/// <summary>The PlkId property of the Entity PosAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSAuditLog"."PlkId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String PlkId
		{
			get { return (System.String)GetValue((int)PosAuditLogFieldIndex.PlkId, true); }
			set	{ SetValue((int)PosAuditLogFieldIndex.PlkId, value); }
		}

		/// <summary>The PoeId property of the Entity PosAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSAuditLog"."PoeId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String PoeId
		{
			get { return (System.String)GetValue((int)PosAuditLogFieldIndex.PoeId, true); }
			set	{ SetValue((int)PosAuditLogFieldIndex.PoeId, value); }
		}

		/// <summary>The PolCreatedBy property of the Entity PosAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSAuditLog"."PolCreatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 35<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String PolCreatedBy
		{
			get { return (System.String)GetValue((int)PosAuditLogFieldIndex.PolCreatedBy, true); }
			set	{ SetValue((int)PosAuditLogFieldIndex.PolCreatedBy, value); }
		}

		/// <summary>The PolCreatedOn property of the Entity PosAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSAuditLog"."PolCreatedOn"<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.DateTime PolCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PosAuditLogFieldIndex.PolCreatedOn, true); }
			set	{ SetValue((int)PosAuditLogFieldIndex.PolCreatedOn, value); }
		}

		/// <summary>The PolDescription property of the Entity PosAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSAuditLog"."PolDescription"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2000<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String PolDescription
		{
			get { return (System.String)GetValue((int)PosAuditLogFieldIndex.PolDescription, true); }
			set	{ SetValue((int)PosAuditLogFieldIndex.PolDescription, value); }
		}

		/// <summary>The PolId property of the Entity PosAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSAuditLog"."PolId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String PolId
		{
			get { return (System.String)GetValue((int)PosAuditLogFieldIndex.PolId, true); }
			set	{ SetValue((int)PosAuditLogFieldIndex.PolId, value); }
		}

		/// <summary>The PolNewId property of the Entity PosAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSAuditLog"."PolNewId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String PolNewId
		{
			get { return (System.String)GetValue((int)PosAuditLogFieldIndex.PolNewId, true); }
			set	{ SetValue((int)PosAuditLogFieldIndex.PolNewId, value); }
		}

		/// <summary>The PolNewValue property of the Entity PosAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSAuditLog"."PolNewValue"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String PolNewValue
		{
			get { return (System.String)GetValue((int)PosAuditLogFieldIndex.PolNewValue, true); }
			set	{ SetValue((int)PosAuditLogFieldIndex.PolNewValue, value); }
		}

		/// <summary>The PolOldId property of the Entity PosAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSAuditLog"."PolOldId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String PolOldId
		{
			get { return (System.String)GetValue((int)PosAuditLogFieldIndex.PolOldId, true); }
			set	{ SetValue((int)PosAuditLogFieldIndex.PolOldId, value); }
		}

		/// <summary>The PolOldValue property of the Entity PosAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSAuditLog"."PolOldValue"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String PolOldValue
		{
			get { return (System.String)GetValue((int)PosAuditLogFieldIndex.PolOldValue, true); }
			set	{ SetValue((int)PosAuditLogFieldIndex.PolOldValue, value); }
		}

		/// <summary>The PolParam1 property of the Entity PosAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSAuditLog"."PolParam1"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String PolParam1
		{
			get { return (System.String)GetValue((int)PosAuditLogFieldIndex.PolParam1, true); }
			set	{ SetValue((int)PosAuditLogFieldIndex.PolParam1, value); }
		}

		/// <summary>The PolUpdatedBy property of the Entity PosAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSAuditLog"."PolUpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 35<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String PolUpdatedBy
		{
			get { return (System.String)GetValue((int)PosAuditLogFieldIndex.PolUpdatedBy, true); }
			set	{ SetValue((int)PosAuditLogFieldIndex.PolUpdatedBy, value); }
		}

		/// <summary>The PolUpdatedOn property of the Entity PosAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSAuditLog"."PolUpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.DateTime PolUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PosAuditLogFieldIndex.PolUpdatedOn, true); }
			set	{ SetValue((int)PosAuditLogFieldIndex.PolUpdatedOn, value); }
		}

		/// <summary>The PolUpdatedUtc property of the Entity PosAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSAuditLog"."PolUpdatedUtc"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.DateTime PolUpdatedUtc
		{
			get { return (System.DateTime)GetValue((int)PosAuditLogFieldIndex.PolUpdatedUtc, true); }
			set	{ SetValue((int)PosAuditLogFieldIndex.PolUpdatedUtc, value); }
		}

		/// <summary>The RecId property of the Entity PosAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSAuditLog"."RecId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String RecId
		{
			get { return (System.String)GetValue((int)PosAuditLogFieldIndex.RecId, true); }
			set	{ SetValue((int)PosAuditLogFieldIndex.RecId, value); }
		}

		/// <summary>The RnkId property of the Entity PosAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSAuditLog"."RnkId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)PosAuditLogFieldIndex.RnkId, true); }
			set	{ SetValue((int)PosAuditLogFieldIndex.RnkId, value); }
		}

		/// <summary>The RoleIdentifier property of the Entity PosAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSAuditLog"."RoleIdentifier"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)PosAuditLogFieldIndex.RoleIdentifier, true); }
			set	{ SetValue((int)PosAuditLogFieldIndex.RoleIdentifier, value); }
		}

		/// <summary>The Rowguid property of the Entity PosAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSAuditLog"."rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PosAuditLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PosAuditLogFieldIndex.Rowguid, value); }
		}

		/// <summary>The VesId property of the Entity PosAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSAuditLog"."VesId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)PosAuditLogFieldIndex.VesId, true); }
			set	{ SetValue((int)PosAuditLogFieldIndex.VesId, value); }
		}

		/// <summary>Gets the Dictionary which stores the custom properties for this instance, at the Entity Level</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PosAuditLogEntity.CustomProperties;}
		}

		/// <summary>Gets the Dictionary which stores the list of Dictionaries that the contain the custom properties for the fields</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the Dictionary which stores the list of Dictionaries that the contain the custom properties for the fields</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PosAuditLogEntity.FieldsCustomProperties; }
		}



		/// <summary> Gets / sets related entity of type 'PosAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PosAttributeLookupEntity PosAttributeLookup
		{
			get { return _posAttributeLookup; }
			set
			{
				// During deserialization the sync is wired directly, skipping the navigator logic
				// that would signal the other side while the graph is still incomplete.
				if(this.IsDeserializing)
				{
					SetupSyncPosAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PosauditLogs", "PosAttributeLookup", _posAttributeLookup, true); 
				}
			}
		}


		/// <summary> Gets / sets related entity of type 'PosAuditLogEventTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PosAuditLogEventTypeEntity PosauditLogEventType
		{
			get { return _posauditLogEventType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPosauditLogEventType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PosauditLogs", "PosauditLogEventType", _posauditLogEventType, true); 
				}
			}
		}


		/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PosauditLogs", "Vessel", _vessel, true); 
				}
			}
		}



		/// <summary>Returns the value of the 'type' field of the derived class.</summary>
		/// <remarks>Run time only</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType {
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this object is a subtype of another entity. Only applicable when the entity is used in an inheritance hierarchy. </summary>
		/// <remarks>Run time only!</remarks>
		protected override bool LLBLGenProIsSubType {
			get { return false;}
		}

		/// <summary>Returns the value of the related 'type' field.</summary>
		/// <remarks>Run time only</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAuditLogEntity; }
		}	

		#endregion

		#region Custom Entity code

protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region IndataErrorInfo

		public event System.EventHandler ValidationChanged;

		private bool _isValid;

		public bool IsValidEntity
		{
			get { return _isValid; }
			// ValidationChanged is raised only when the value actually changes, so repeated calls
			// with the same result do not raise it again.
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
		/// Each rule returns an empty string or null when the value passes, and an error message
		/// when it fails. A failing rule's message is recorded against the field named by its key,
		/// and a property change is raised so bound views refresh.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}

			// The entity counts as valid only when no field errors remain. Errors set earlier,
			// including those from SetRelatedEntityFieldError, also make it invalid even when
			// every rule passes. Passing rules never clear an old error here.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			#region setaudicolumns
			var userInfoService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Fields are matched by name suffix, so every field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped. Here that means PolCreatedBy, PolCreatedOn,
			// PolUpdatedBy and PolUpdatedOn. Create fields are written only while IsNew; update
			// fields are written on every save.
			foreach (var fieldname in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						// A missing current user leaves the field unset, as in SetLogProperties.
						// A null UserId leaves CreatedBy at its existing
						// value.
						if (userInfoService.GetCurrentUser() != null && userInfoService.GetCurrentUser().UserId != null)
							Fields[fieldname].CurrentValue = userInfoService.GetCurrentUser().UserId;
					}
					if (fieldname.EndsWith("CreatedOn"))
						Fields[fieldname].CurrentValue = DateTime.Now;
				}
				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (userInfoService.GetCurrentUser() != null && userInfoService.GetCurrentUser().UserId != null)
						Fields[fieldname].CurrentValue = userInfoService.GetCurrentUser().UserId;
				}
				if (fieldname.EndsWith("UpdatedOn"))
					Fields[fieldname].CurrentValue = DateTime.Now;
			}
			#endregion
		}

		/// <summary>
		/// This defaults to false, so audit stamping happens unless a caller opts out.
		/// </summary>
		private bool byPassAutoAuditing;
		public bool ByPassAutoAuditing { get { return byPassAutoAuditing; } set { byPassAutoAuditing = value; } }

		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, so anything it sets is already in place before the audit
			// stamps and validation.
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing skips all four audit stamps. The caller must then fill
			// PolCreatedBy, PolUpdatedBy and the date fields itself, because those columns are not
			// nullable.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit fields are stamped, so rules that read CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn see the values about to be saved. If validation
			// fails, the exception is thrown before any primary key is generated.
			if (!ValidateThis())
			{
				StringBuilder errormsg = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					// Each message is placed on its own line after the fixed header text. For
					// example, two field errors give the header followed by two lines.
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						errormsg.Append(Environment.NewLine);
						errormsg.Append(item.Value);
					}
				}


				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errormsg.ToString(), this);
			}

			// A key is generated only for a new entity with exactly one string primary key field
			// whose value is still null. A caller that has already set PolId keeps that value, and
			// an empty string counts as set, so no key is generated for it.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if ((PrimaryKeyFields[0].DataType == typeof(string)))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							// When the generator reports that this entity does not use the
							// standard identifier, the key stays null and the save goes on without
							// one. PolId is not nullable in the table.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = primaryKey;
							}

						}
					}
				}
			}

		}


		/// <summary>
		/// This records an error on a field from outside the rule list. Because of that, the next
		/// ValidateThis reports the entity as invalid.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion
		#endregion

        public static class MemberNames
		{
			public static readonly string PosAttributeLookup = "PosAttributeLookup";
			public static readonly string PosauditLogEventType = "PosauditLogEventType";
			public static readonly string Vessel = "Vessel";
		}

	}
}
