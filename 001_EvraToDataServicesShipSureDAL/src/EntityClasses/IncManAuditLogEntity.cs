using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'IncManAuditLog'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class IncManAuditLogEntity : CommonEntityBase
	{
		private IncManAuditLogEventTypeEntity _incManAuditLogEventType;
		private IncManReportEntity _incManReport;
		private UserDetailEntity _userDetail;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Custom Properties
		
       /// <summary>
        /// For Updating Event and Roles for the User in Incident Report.
        /// </summary>
        public void SetLogProperties(string reportId, string EventId, string eventMessage,string roleId)
        {
            // Every constructor without supplied fields runs this with an empty report id, no
            // event id, the "RecordCreated" message and an empty role. So a new entity starts with
            // these values until a caller sets the log properties.
            ImrId = reportId;
            IetId = EventId;
            IalUpdatedOn = DateTime.UtcNow;
            // IalLog keeps at most the first 100 characters, matching the 100-length column. For
            // example, a 250-character message is stored as its first 100 characters, and a
            // 30-character message is stored whole. The message must not be null, because
            // Substring and Length are called on it directly.
            IalLog = eventMessage.Substring(0, eventMessage.Length >= 100 ? 100 : eventMessage.Length);
            RoleIdentifier = roleId;
            var usrsrvc = ServiceLocator.Current.GetInstance<IContextUserService>();
        }

        /// <summary>
        /// For Capturing Audit Log Information
        /// </summary>
        /// <param name="eventId"></param>
        /// <param name="evenDescription"></param>
        /// <param name="fieldName"></param>
        /// <param name="oldValue"></param>
        /// <param name="newValue"></param>
        public void SetNewLogProperties(string reportId, string eventId,string evenDescription,string fieldName,string oldValue, string newValue)
        {
            ImrId = reportId;
            IetId = eventId;
            // Only IalLog is cut to 100 characters; IalEvent below receives the full description.
            IalLog = evenDescription.Substring(0, evenDescription.Length >= 100 ? 100 : evenDescription.Length);
            IalEvent = evenDescription;
            IalFieldName = fieldName;
            IalOldValue = oldValue;
            IalNewValue = newValue;
            // The timestamp goes into IalUpdatedUtc here, whereas SetLogProperties writes
            // IalUpdatedOn.
            IalUpdatedUtc = DateTime.UtcNow;

            var usrsrvc = ServiceLocator.Current.GetInstance<IContextUserService>();
            // The role is written only when a current user with at least one role is found.
            // Otherwise RoleIdentifier keeps its earlier value, which is the empty string set
            // during construction.
            if (usrsrvc != null)
            {
                var usr = usrsrvc.GetCurrentUser();
                if (usr != null && usr.Roles != null && usr.Roles.Any())
                {
                    // The primary role wins when it has a non-blank id. Otherwise the first entry
                    // of Roles is used. For example, if the primary role id is "   " and the roles
                    // are [A, B], A's id is stored.
                    RoleIdentifier = (usr.PrimaryRole != null && !string.IsNullOrWhiteSpace(usr.PrimaryRole.RoleId))
                        ? usr.PrimaryRole.RoleId
                        : usr.Roles[0].RoleId;
                }
            }
        }

		#endregion
		
		#region Custom Attributes

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.
		/// </summary>
		static IncManAuditLogEntity()
		{
			// The per-field custom property tables are static, so they are filled once and shared
			// by every instance and subclass.
			SetupCustomPropertyHashtables();
		}

		#endregion
		

	    
		/// <summary>
		/// No rules are added to this dictionary in this class. ValidateThis therefore relies on
		/// errors already recorded through SetEntityFieldError or SetRelatedEntityFieldError.
		/// </summary>
		readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Creates a new IncManAuditLogEntity object.</summary>
		public IncManAuditLogEntity() : base("IncManAuditLogEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Creates a new IncManAuditLogEntity object.</summary>
		/// <param name="fields">Fields of this entity</param>
		public IncManAuditLogEntity(IEntityFields2 fields) : base("IncManAuditLogEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary>Creates a new IncManAuditLogEntity object using a custom validator</summary>
		/// <param name="validator">Custom validator implementation</param>
		public IncManAuditLogEntity(IValidator validator) : base("IncManAuditLogEntity")
		{
			InitClassEmpty(validator, null);
		}		
				
		/// <summary>Creates a new IncManAuditLogEntity object fetch usage constructor.</summary>
		/// <param name="ialId">PK value for IncManAuditLog which data should be fetched into this IncManAuditLog object</param>
		public IncManAuditLogEntity(System.String ialId) : base("IncManAuditLogEntity")
		{
			// IalId is assigned after the empty initialisation, so the default log values are set
			// first and the key is not overwritten by them. Because the key is then non-null,
			// OnBeforeEntitySave will not generate a new one for this instance.
			InitClassEmpty(null, null);
			this.IalId = ialId;
		}
				
		/// <summary>Creates a new IncManAuditLogEntity object fetch usage constructor using a custom validator. </summary>
		/// <param name="ialId">PK value for IncManAuditLog which data should be fetched into this IncManAuditLog object</param>
		/// <param name="validator">Custom validator implementation</param>
		public IncManAuditLogEntity(System.String ialId, IValidator validator) : base("IncManAuditLogEntity")
		{
			InitClassEmpty(validator, null);
			this.IalId = ialId;
		}


		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected IncManAuditLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The deserialization constructor bypasses the field initialiser, so the rules
			// dictionary has to be created again here.
			_validationRules = new Dictionary<string, Func<string>>();
			// Under Fast serialization the related entities are not written by GetObjectData, so
			// they are not read back here either. The related members then stay null.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_incManAuditLogEventType = (IncManAuditLogEventTypeEntity)info.GetValue("_incManAuditLogEventType", typeof(IncManAuditLogEventTypeEntity));
				if(_incManAuditLogEventType!=null)
				{
					// The AfterSave handler is attached again because event subscriptions are not
					// carried across serialization.
					_incManAuditLogEventType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_incManReport = (IncManReportEntity)info.GetValue("_incManReport", typeof(IncManReportEntity));
				if(_incManReport!=null)
				{
					_incManReport.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userDetail = (UserDetailEntity)info.GetValue("_userDetail", typeof(UserDetailEntity));
				if(_userDetail!=null)
				{
					_userDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
			
				// This runs only after all three related members are restored, so the fixup sees
				// the complete graph.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs a desync setup of a FK field change. </summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When an FK field value changes, the related object it pointed to is detached. The
			// related entity is signalled, but the FK field itself is not reset, because it
			// already holds the new value.
			switch((IncManAuditLogFieldIndex)fieldIndex)
			{
				case IncManAuditLogFieldIndex.IalUpdatedBy:
					DesetupSyncUserDetail(true, false);
					break;
				case IncManAuditLogFieldIndex.IetId:
					DesetupSyncIncManAuditLogEventType(true, false);
					break;
				case IncManAuditLogFieldIndex.ImrId:
					DesetupSyncIncManReport(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection. 
		/// Used by prefetch path logic.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		/// <exception cref="T:System.ArgumentException">When propertyName is unknown.</exception>
		/// <exception cref="T:System.ArgumentNullException">When the passed in entity is not of the type expected.</exception>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "IncManAuditLogEventType":
					this.IncManAuditLogEventType = (IncManAuditLogEventTypeEntity)entity;
					break;
				case "IncManReport":
					this.IncManReport = (IncManReportEntity)entity;
					break;
				case "UserDetail":
					this.UserDetail = (UserDetailEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations of this entity, with the field this entity has in common with the fieldName parameter. 
		/// Only active relations are collected.</summary>
		/// <param name="fieldName">Fieldname.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// This simply forwards to the static lookup, so instance and static callers get the
			// same relations.
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations of this entity, with the field this entity has in common with the fieldName parameter. 
		/// Only active relations are collected. 		
		/// </summary>
		/// <param name="fieldName">Fieldname.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// An unknown field name yields an empty collection rather than an error.
			switch(fieldName)
			{
				case "IncManAuditLogEventType":
					toReturn.Add(Relations.IncManAuditLogEventTypeEntityUsingIetId);
					break;
				case "IncManReport":
					toReturn.Add(Relations.IncManReportEntityUsingImrId);
					break;
				case "UserDetail":
					toReturn.Add(Relations.UserDetailEntityUsingIalUpdatedBy);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks dependencies between properties of this entity. Is used in the setter of the property listed.</summary>
		/// <param name="propertyName">Name of the property</param>
		/// <returns>True if the setter of the property can proceed normally, false otherwise (in which case it returns without action). Base version returns true always</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No property here has a one-way dependency, so the count stays 0 and the decision is
			// always left to the base class.
			int numberOfActiveSyncedRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return (numberOfActiveSyncedRelations <= 0) ? base.CheckOneWayRelations(propertyName) : true;
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection</summary>
		/// <param name="relatedEntity">Related entity to set</param>
		/// <param name="fieldName">Name of the field for which the relation is to be set</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "IncManAuditLogEventType":
					SetupSyncIncManAuditLogEventType(relatedEntity);
					break;
				case "IncManReport":
					SetupSyncIncManReport(relatedEntity);
					break;
				case "UserDetail":
					SetupSyncUserDetail(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection</summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Name of the field for which the relation is to be unset</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			// Unsetting resets the FK field but does not signal back to the related entity,
			// because the related entity is the one making the call.
			switch(fieldName)
			{
				case "IncManAuditLogEventType":
					DesetupSyncIncManAuditLogEventType(false, true);
					break;
				case "IncManReport":
					DesetupSyncIncManReport(false, true);
					break;
				case "UserDetail":
					DesetupSyncUserDetail(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity instance has a dependency on and depend on this entity, but are currently not directly related to this entity. These entities will be saved before this entity is saved.
		/// This method doesn't take into account entities with _alwaysFetch = true and which had been fetched in the query which fetched this entity. Overridden by entities which have dependencies.
		/// </summary>
		/// <returns>An array of entities (with an empty array if there were none), which will be saved before this entity is saved</returns>
		/// <remarks>Needs to be called after the member variables of this entity are set already.</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity instance has a dependency on via association (so these entities are target) and do not depend on this entity (or do in a way not covered by the referential constraints of the RDBMS) 
		/// but are currently not directly related to this entity. These entities will be saved before this entity is saved, because otherwise the PK value of this entity can't be determined. 
		/// This method doesn't take into account entities with _alwaysFetch = true and which had been fetched in the query which fetched this entity. Overridden by entities which have dependencies via association
		/// </summary>
		/// <returns>An array of entities (with an empty array if there were none), which will be saved before this entity is saved</returns>
		/// <remarks>Needs to be called after the member variables of this entity are set already.</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// These related entities are saved before this row so that their keys are known when
			// the FK fields here are written.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_incManAuditLogEventType!=null)
			{
				toReturn.Add(_incManAuditLogEventType);
			}
			if(_incManReport!=null)
			{
				toReturn.Add(_incManReport);
			}
			if(_userDetail!=null)
			{
				toReturn.Add(_userDetail);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This method is used for recursive search. This method doesn't take into account entityconnections marked as 1:1
		/// or m:1. Overridable, so inheriting entities can add more collections.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}		

		/// <summary>Serializes data to the used XML schema and adds that data serialized to the info object specified</summary>
		/// <param name="info">SerializationInfo to add the data to</param>
		/// <param name="context">StreamingContext to use for getting extra info about how to serialize the entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{ 
			// Under Fast optimization the base class handles the graph itself, so the related
			// members are written only in the other modes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A deleted entity serializes its related entities as null, so a deleted row does
				// not carry its graph along with it.
				info.AddValue("_incManAuditLogEventType", (!this.MarkedForDeletion?_incManAuditLogEventType:null));
				info.AddValue("_incManReport", (!this.MarkedForDeletion?_incManReport:null));
				info.AddValue("_userDetail", (!this.MarkedForDeletion?_userDetail:null));
			}
			base.GetObjectData(info, context);
		}
		
		#region Included Code

        /// <summary>
        ///For updating user, as only UpdatedBy and UpdatedOn are used for audit logging, the other fields are not populated
        /// and it will be a problem on updating user, as the entity cannot pass model validation on those fields. 
        /// This construct a filter used to update the user instead of the FetchUsingUCIalUpdatedBy().
        /// </summary>
        /// <returns></returns>
        public IPredicateExpression ConstructFilterForUCIalUpdatedBy()
        {
            var filter = new PredicateExpression();
            // The filter matches only on the current IalUpdatedBy value, so every row with that
            // user id is covered. A null current value compares against null.
            filter.Add(IncManAuditLogFields.IalUpdatedBy == this.Fields.GetCurrentValue((int)IncManAuditLogFieldIndex.IalUpdatedBy));
            return filter;
        }

		#endregion

		/// <summary>Gets all relations of the IncManAuditLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new IncManAuditLogRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'IncManAuditLogEventType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoIncManAuditLogEventType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter is built from the current IetId; no relation is added, because the
			// predicate alone identifies the event type row.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(IncManAuditLogEventTypeFields.IetId, null, ComparisonOperator.Equal, this.IetId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'IncManReport' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoIncManReport()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(IncManReportFields.ImrId, null, ComparisonOperator.Equal, this.ImrId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'UserDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The user is matched by the id stored in IalUpdatedBy, so this returns nothing useful
			// until that field is set, normally by SetAuditFields on save.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.IalUpdatedBy));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(IncManAuditLogEntityFactory));
		}

		/// <summary>Creates a queue for recursive save</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Retrieves entities from the queue created by AddToMemberEntityCollectionsQueue(Queue&lt;IEntityCollection2&gt;) and adds them to the relation list in this entity (deserialization)</summary>
		/// <param name="collectionsQueue">The collections queue to retrieve from</param> 
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated entity collections. This method is used for recursive save</summary>
		/// <returns>
		/// 	<br/>True if any of the entity collections referenced by this entity is populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}
				
		/// <summary>Creates a queue for populating this entity from a resultset</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary> Returns the related entities of this entity in a dictionary using the navigator name as the key and a dictionary of the associated filter and the related collection or entity object as value.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("IncManAuditLogEventType", _incManAuditLogEventType);
			toReturn.Add("IncManReport", _incManReport);
			toReturn.Add("UserDetail", _userDetail);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection must run before OnInitClassMembersComplete, so that extension
			// code sees the injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Class Property Declarations
		
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty table. FieldsCustomProperties then has one entry per
			// mapped column even though none carry values.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IalEvent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IalFieldName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IalId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IalLog", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IalNewValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IalOldValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IalUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IalUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IalUpdatedUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _incManAuditLogEventType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncIncManAuditLogEventType(bool signalRelatedEntity, bool resetFKFields)
		{
			// The FK field reset is controlled by resetFKFields. IetId is the only field cleared
			// when it is requested.
			this.PerformDesetupSyncRelatedEntity(_incManAuditLogEventType, new PropertyChangedEventHandler( OnIncManAuditLogEventTypePropertyChanged ), "IncManAuditLogEventType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManAuditLogRelations.IncManAuditLogEventTypeEntityUsingIetIdStatic, true, signalRelatedEntity, "IncManAuditLogs", resetFKFields, new int[] { (int)IncManAuditLogFieldIndex.IetId } );		
			_incManAuditLogEventType = null;
		}
	
		/// <summary>setups the sync logic for member _incManAuditLogEventType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncIncManAuditLogEventType(IEntityCore relatedEntity)
		{
			// Setting the same instance again returns early. Without this check, the entity would
			// be detached and reattached, and property-changed events would fire for no change.
			if(_incManAuditLogEventType==relatedEntity)
			{
				return;
			}		
			// The previous event type is detached first, so it does not stay subscribed to this
			// entity.
			DesetupSyncIncManAuditLogEventType(true, true);
			_incManAuditLogEventType = (IncManAuditLogEventTypeEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity(_incManAuditLogEventType, new PropertyChangedEventHandler( OnIncManAuditLogEventTypePropertyChanged ), "IncManAuditLogEventType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManAuditLogRelations.IncManAuditLogEventTypeEntityUsingIetIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Called by the related entity, when a property of the related entity has been changed. This gives the opportunity to the this entity to signal some of its own properties have changed as a result of that.</summary>
		/// <param name="sender">The related entity, which is calling this method</param> 
		/// <param name="e">PropertyChangedEventArgs instance, containing the event data</param>
		private void OnIncManAuditLogEventTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _incManReport</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncIncManReport(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_incManReport, new PropertyChangedEventHandler( OnIncManReportPropertyChanged ), "IncManReport", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManAuditLogRelations.IncManReportEntityUsingImrIdStatic, true, signalRelatedEntity, "IncManAuditLogs", resetFKFields, new int[] { (int)IncManAuditLogFieldIndex.ImrId } );		
			_incManReport = null;
		}
	
		/// <summary>setups the sync logic for member _incManReport</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncIncManReport(IEntityCore relatedEntity)
		{
			// The early return for the same instance avoids a needless detach/attach cycle.
			if(_incManReport==relatedEntity)
			{
				return;
			}		
			DesetupSyncIncManReport(true, true);
			_incManReport = (IncManReportEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity(_incManReport, new PropertyChangedEventHandler( OnIncManReportPropertyChanged ), "IncManReport", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManAuditLogRelations.IncManReportEntityUsingImrIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Called by the related entity, when a property of the related entity has been changed. This gives the opportunity to the this entity to signal some of its own properties have changed as a result of that.</summary>
		/// <param name="sender">The related entity, which is calling this method</param> 
		/// <param name="e">PropertyChangedEventArgs instance, containing the event data</param>
		private void OnIncManReportPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _userDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManAuditLogRelations.UserDetailEntityUsingIalUpdatedByStatic, true, signalRelatedEntity, "IncManAuditLog", resetFKFields, new int[] { (int)IncManAuditLogFieldIndex.IalUpdatedBy } );		
			_userDetail = null;
		}
	
		/// <summary>setups the sync logic for member _userDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetail(IEntityCore relatedEntity)
		{
			// The early return for the same instance avoids a needless detach/attach cycle.
			if(_userDetail==relatedEntity)
			{
				return;
			}		
			DesetupSyncUserDetail(true, true);
			_userDetail = (UserDetailEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity(_userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManAuditLogRelations.UserDetailEntityUsingIalUpdatedByStatic, true, new string[] {  } );
		}
		
		/// <summary>Called by the related entity, when a property of the related entity has been changed. This gives the opportunity to the this entity to signal some of its own properties have changed as a result of that.</summary>
		/// <param name="sender">The related entity, which is calling this method</param> 
		/// <param name="e">PropertyChangedEventArgs instance, containing the event data</param>
		private void OnUserDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this IncManAuditLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields are created only when the caller supplies none, so a fields-based constructor
			// keeps the values it was given.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Class members are initialised before the log defaults below are set, so those
			// defaults go through a fully initialised entity.
			InitClassMembers();

            // This runs for every constructor path that creates its own fields, including the
            // fetch constructors, before the key is assigned.
            if (fields == null)
            {
                SetLogProperties(string.Empty, null, "RecordCreated",string.Empty);
            }
			OnInitialized();
		}

		/// <summary>Gets the relations object, which represents the relations for this entity.</summary>
		public static IncManAuditLogRelations Relations { get { return new IncManAuditLogRelations(); } }

		/// <summary>Gets the custom properties hashtable. This hashtable doesn't contain properties set for fields. Is static, so is shared between all instances of this entity</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary>Gets the prefetch path item which will fetch the related entity of type 'IncManAuditLogEventType'</summary>
		public static IPrefetchPathElement2 PrefetchPathIncManAuditLogEventType { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(IncManAuditLogEventTypeEntityFactory))), (IEntityRelation)GetRelationsForField("IncManAuditLogEventType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManAuditLogEventTypeEntity, 0, null, null, null, null, "IncManAuditLogEventType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Gets the prefetch path item which will fetch the related entity of type 'IncManReport'</summary>
		public static IPrefetchPathElement2 PrefetchPathIncManReport { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(IncManReportEntityFactory))), (IEntityRelation)GetRelationsForField("IncManReport")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, 0, null, null, null, null, "IncManReport", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Gets the prefetch path item which will fetch the related entity of type 'UserDetail'</summary>
		public static IPrefetchPathElement2 PrefetchPathUserDetail { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }

		/// <summary>CustomProperties of this entity</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{ 
			get { return IncManAuditLogEntity.CustomProperties;}
		}
		
		/// <summary>FieldsCustomProperties of this entity</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get {return _fieldsCustomProperties;} }
		
		/// <summary>FieldsCustomProperties of this entity</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get { return IncManAuditLogEntity.FieldsCustomProperties;}
		}

		/// <summary>Gets / sets the value of the IalEvent property of the Entity IncManAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManAuditLog"."IalEvent".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String IalEvent
		{
			get { return (System.String)GetValue((int)IncManAuditLogFieldIndex.IalEvent, true); }
			set { SetValue((int)IncManAuditLogFieldIndex.IalEvent, value); }		
		}

		/// <summary>Gets / sets the value of the IalFieldName property of the Entity IncManAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManAuditLog"."IalFieldName".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String IalFieldName
		{
			get { return (System.String)GetValue((int)IncManAuditLogFieldIndex.IalFieldName, true); }
			set { SetValue((int)IncManAuditLogFieldIndex.IalFieldName, value); }		
		}

		/// <summary>Gets / sets the value of the IalId property of the Entity IncManAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManAuditLog"."IalId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.String IalId
		{
			get { return (System.String)GetValue((int)IncManAuditLogFieldIndex.IalId, true); }
			set { SetValue((int)IncManAuditLogFieldIndex.IalId, value); }		
		}

		/// <summary>Gets / sets the value of the IalLog property of the Entity IncManAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManAuditLog"."IalLog".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.String IalLog
		{
			get { return (System.String)GetValue((int)IncManAuditLogFieldIndex.IalLog, true); }
			set { SetValue((int)IncManAuditLogFieldIndex.IalLog, value); }		
		}

		/// <summary>Gets / sets the value of the IalNewValue property of the Entity IncManAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManAuditLog"."IalNewValue".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String IalNewValue
		{
			get { return (System.String)GetValue((int)IncManAuditLogFieldIndex.IalNewValue, true); }
			set { SetValue((int)IncManAuditLogFieldIndex.IalNewValue, value); }		
		}

		/// <summary>Gets / sets the value of the IalOldValue property of the Entity IncManAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManAuditLog"."IalOldValue".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String IalOldValue
		{
			get { return (System.String)GetValue((int)IncManAuditLogFieldIndex.IalOldValue, true); }
			set { SetValue((int)IncManAuditLogFieldIndex.IalOldValue, value); }		
		}

		/// <summary>Gets / sets the value of the IalUpdatedBy property of the Entity IncManAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManAuditLog"."IalUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String IalUpdatedBy
		{
			get { return (System.String)GetValue((int)IncManAuditLogFieldIndex.IalUpdatedBy, true); }
			set	{ SetValue((int)IncManAuditLogFieldIndex.IalUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the IalUpdatedOn property of the Entity IncManAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManAuditLog"."IalUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.DateTime IalUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)IncManAuditLogFieldIndex.IalUpdatedOn, true); }
			set	{ SetValue((int)IncManAuditLogFieldIndex.IalUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the IalUpdatedUtc property of the Entity IncManAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManAuditLog"."IalUpdatedUtc".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.Nullable<System.DateTime> IalUpdatedUtc
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)IncManAuditLogFieldIndex.IalUpdatedUtc, false); }
			set	{ SetValue((int)IncManAuditLogFieldIndex.IalUpdatedUtc, value); }
		}

		/// <summary>Gets / sets the value of the IetId property of the Entity IncManAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManAuditLog"."IetId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.String IetId
		{
			get { return (System.String)GetValue((int)IncManAuditLogFieldIndex.IetId, true); }
			set	{ SetValue((int)IncManAuditLogFieldIndex.IetId, value); }
		}

		/// <summary>Gets / sets the value of the ImrId property of the Entity IncManAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManAuditLog"."ImrId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.String ImrId
		{
			get { return (System.String)GetValue((int)IncManAuditLogFieldIndex.ImrId, true); }
			set	{ SetValue((int)IncManAuditLogFieldIndex.ImrId, value); }
		}

		/// <summary>Gets / sets the value of the RoleIdentifier property of the Entity IncManAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManAuditLog"."RoleIdentifier".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)IncManAuditLogFieldIndex.RoleIdentifier, true); }
			set	{ SetValue((int)IncManAuditLogFieldIndex.RoleIdentifier, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid property of the Entity IncManAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManAuditLog"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.Nullable<System.Guid> Rowguid
		{
			get { return (System.Nullable<System.Guid>)GetValue((int)IncManAuditLogFieldIndex.Rowguid, false); }
			set	{ SetValue((int)IncManAuditLogFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'IncManAuditLogEventTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual IncManAuditLogEventTypeEntity IncManAuditLogEventType
		{
			get { return _incManAuditLogEventType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncIncManAuditLogEventType(value);
				}
				else
				{
					// Outside deserialization the base helper keeps both sides of the relation in
					// step, including the "IncManAuditLogs" collection on the event type.
					SetSingleRelatedEntityNavigator(value, "IncManAuditLogs", "IncManAuditLogEventType", _incManAuditLogEventType, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'IncManReportEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual IncManReportEntity IncManReport
		{
			get { return _incManReport; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncIncManReport(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "IncManAuditLogs", "IncManReport", _incManReport, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'UserDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual UserDetailEntity UserDetail
		{
			get { return _userDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncUserDetail(value);
					// During deserialization the other side of this one-to-one link is also told
					// about this entity, because the relation is not rebuilt from a collection.
					CallSetRelatedEntityDuringDeserialization(value, "IncManAuditLog");
				}
				else
				{
					if(value==null)
					{
						// PropertyChanged is raised only when a user was actually detached.
						// Setting null twice therefore raises it at most once.
						bool raisePropertyChanged = (_userDetail !=null);
						DesetupSyncUserDetail(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("UserDetail");
						}
					}
					else
					{
						if(_userDetail!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "IncManAuditLog");
							SetupSyncUserDetail(value);
						}
					}
				}
			}
		}
		
		/// <summary>The inheritance hierarchy type value this entity represents</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Checks if this entity class instance is inheriting from another entity class in a 1:1 or 1:m inheritance Chain.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManAuditLogEntity; } }

		/// <summary>Performs post-initialization actions.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion
		
		#region Custom Entity Validation

		/// <summary>
		/// Event raised when the <see cref="IsValidEntity"/> property changes
		/// </summary>
		public event EventHandler ValidationChanged;
		
		/// <summary>
		/// Property that signifies if the entity is valid
		/// </summary>
		public bool IsValidEntity
		{
		    get { return _isValid; }
		    set
		    {
		        // ValidationChanged fires only when the flag actually flips, not on every
		        // assignment.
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
        private bool _isValid;

		/// <summary>
		/// Validate this current entity and set appropriate error messages if any.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
        {
            foreach (var validationRule in _validationRules)
            {
                // A null or empty result means the rule passed. Any other string becomes the error
                // text for the field named by the key.
                var result = validationRule.Value.Invoke();
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(validationRule.Key, result, false);
                    OnPropertyChanged(validationRule.Key);
                }
            }

            // The entity is valid only when no field errors remain. Errors are not cleared here,
            // so an error recorded earlier still fails the check.
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

            return IsValidEntity;
		}

        #endregion

        #region Auditing
        /// <summary>
        /// To set created by, created on, updated by and updated on fields when the entity is saved
        /// </summary>
        private void SetAuditFields()
        {
            var usrsrvc = ServiceLocator.Current.GetInstance<IContextUserService>();
            // Audit fields are found by the ending of their names. In this entity IalUpdatedBy and
            // IalUpdatedOn match, while IalUpdatedUtc does not match "UpdatedOn".
            foreach (var field in Fields.GetFieldNames())
            {
                // The Created fields are filled only on insert, so an update never overwrites the
                // original creator or creation time.
                if (IsNew && field.EndsWith("CreatedBy"))
                {
                    // A null user id leaves the field as it was, so an earlier value is kept.
                    if (usrsrvc.GetCurrentUser().UserId != null)
                    {
                        Fields[field].CurrentValue = usrsrvc.GetCurrentUser().UserId;
                    }
                }
                if (IsNew && field.EndsWith("CreatedOn"))
                {
                    Fields[field].CurrentValue = DateTime.Now;
                }
                // The Updated fields are written on every save, whether insert or update.
                if (field.EndsWith("UpdatedBy"))
                {
                    if (usrsrvc.GetCurrentUser().UserId != null)
                    {
                        Fields[field].CurrentValue = usrsrvc.GetCurrentUser().UserId;
                    }
                }
                if (field.EndsWith("UpdatedOn"))
                {
                    // This uses local time, so on save it replaces the UTC value that
                    // SetLogProperties put into IalUpdatedOn, unless auditing is bypassed.
                    Fields[field].CurrentValue = DateTime.Now;
                }
            }
        }

        #endregion

		/// <summary> 
		/// Property which signifies whether to bypass automatically setting audit fields on save 
		/// </summary> 
		public bool ByPassAutoAuditing { get; set; }
		/// <summary>Performs pre-save actions: sets the audit fields, validates the entity and generates the primary key if required.</summary>
		protected override void OnBeforeEntitySave()
		{
			// The base pre-save logic runs first, then auditing, validation and key generation in
			// that order.
			base.OnBeforeEntitySave();
		    if(!ByPassAutoAuditing)
		    {
                // Audit fields are set before validation so that validation sees the final user id
                // and time.
                SetAuditFields();
		    }
			
		    // An invalid entity throws before any key is requested, so a failed save does not use
		    // up a generated key.
		    if (!ValidateThis())
		    {
                var errors = new System.Text.StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    // Each field error goes on its own line after the fixed message.
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(error.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
                                                           Environment.NewLine +
                                                           errors, this);
		    }

            // A key is generated only for a new row with a single string key that is still null. A
            // key assigned by a constructor or caller is kept.
            if (IsNew && (((IEntity2)this).PrimaryKeyFields.Count == 1) && (((IEntity2)this).PrimaryKeyFields[0].DataType == typeof(string)))
            {
                if (((IEntity2)this).PrimaryKeyFields[0].CurrentValue == null)
                {
                    var pkgen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                    // Key generation is left to the generator, which decides whether this entity
                    // uses the standard identifier format. When it does not, the key stays null.
                    if (pkgen.IsEvraToStandardIdentifier(this))
                    {
                        var pk = pkgen.GeneratePrimaryKey(this);
                        ((IEntity2)this).PrimaryKeyFields[0].CurrentValue = pk;
                    }
                }
            }
		}

        /// <summary>
		/// Sets the entity Field Error
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
		    // Raising PropertyChanged for the field lets bound views pick up the new error text
		    // straight away.
		    SetEntityFieldError(fieldname, result, false);
		    OnPropertyChanged(fieldname);
		}

		#region Class Constants

		/// <summary>
		/// These names match the strings used in SetRelatedEntityProperty and GetRelatedData, so
		/// renaming one requires renaming the others.
		/// </summary>
		public static class MemberNames
		{
		    public static readonly string IncManAuditLogEventType = "IncManAuditLogEventType";
		    public static readonly string IncManReport = "IncManReport";
		    public static readonly string UserDetail = "UserDetail";
		}

		#endregion
	}
}
