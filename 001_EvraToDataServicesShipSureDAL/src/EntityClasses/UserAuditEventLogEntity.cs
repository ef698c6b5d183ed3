using System;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Interfaces;
/////////////////////////////////////////////////////////////
// This file is generated. Please consider to modify it. //
/////////////////////////////////////////////////////////////
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using Microsoft.Practices.ServiceLocation;
using System.Linq;
using System.Text;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'UserAuditEventLog'.<br/><br/></summary>
	[Serializable]
	public class UserAuditEventLogEntity : CommonEntityBase
	{
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
        public void SetLogProperties(string userId, string eventDetail, string oldValue, string newValue, string eventType)
        {
            // Fills the audit payload in one call. The UTC stamp here is separate from the
            // local-time UpdatedOn value that SetAuditFields writes at save time, so the two may
            // differ by the local offset.
            this.UsrId = userId;
            this.UatId = eventType;
            this.UalEvent = eventDetail;
            this.UalOldValue = oldValue;
            this.UalNewValue = newValue;
            this.UalUpdatedUtc = DateTime.UtcNow;

            // The null check covers only a locator that returns null. If no user service can be
            // supplied, RoleIdentifier keeps whatever value it had before.
            var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
            if (userService != null)
            {
                IUser user = userService.GetCurrentUser();
                // RoleIdentifier is set only when the current user has at least one role. A user
                // with no roles leaves it unchanged, so Roles[0] below is never read from an empty
                // list.
                if (user != null && user.Roles != null && user.Roles.Any())
                {
                    // The primary role wins when its RoleId has text. A null primary role, or one
                    // whose id is blank or whitespace, falls back to the first entry of Roles.
                    this.RoleIdentifier = (user.PrimaryRole != null && !string.IsNullOrWhiteSpace(user.PrimaryRole.RoleId) ? user.PrimaryRole.RoleId : user.Roles[0].RoleId);
                }
            }
        }
		// __LLBLGENPRO_USER_CODE_REGION_END
		private UserAuditEventTypeEntity _userAuditEventType;
		private UserDetailEntity _userDetail;
		private VesselUserEntity _vesselUser;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        static UserAuditEventLogEntity()
		{
			// Builds the per-type and per-field custom property tables once per AppDomain, before
			// any instance exists.
			SetupCustomPropertyHashtables();
		}
		#endregion
		

		#region Two-step validation

		/// <summary>
		/// Holds the last result of ValidateThis. It starts false, so an entity that has never been
		/// validated reports itself invalid.
		/// </summary>
		bool _isValid; 
		/// <summary>
		/// Maps a field name to a rule that returns an error message, or null or empty when the
		/// field passes. Nothing is added here, so ValidateThis checks no rules unless some are
		/// registered.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

       
        #endregion

        /// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static UserAuditEventLogRelations Relations { get { return new UserAuditEventLogRelations(); } }

		/// <summary> The custom properties for this entity type.</summary>
		public static new Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary>Creates a new UserAuditEventLogEntity object.</summary>
		public UserAuditEventLogEntity() : base("UserAuditEventLogEntity")
		{
			// Every constructor goes through InitClassEmpty, so dependency injection, the init
			// hooks and the error provider run the same way whichever overload is used.
			InitClassEmpty(null, null);
		}

		/// <summary>Creates a new UserAuditEventLogEntity object using the passed in IEntityFields object to add fields to the Fields object.</summary>
		/// <param name="fields">Fields object to use as Fields in this Entity.</param>
		public UserAuditEventLogEntity(IEntityFields2 fields) : base("UserAuditEventLogEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>Creates a new UserAuditEventLogEntity object using the passed in validator to instantiate the Validator property for this entity.</summary>
		/// <param name="validator">the validator to use for validating this entity</param>
		public UserAuditEventLogEntity(IValidator validator) : base("UserAuditEventLogEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="UserAuditEventLogEntity"/> class.</summary>
		/// <param name="ualId">PK value for UserAuditEventLog which data should be fetched into this UserAuditEventLog object</param>
		public UserAuditEventLogEntity(System.String ualId) : base("UserAuditEventLogEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialisation, so it is a real field change. Because it is no
			// longer null, OnBeforeEntitySave will not generate a key for this instance.
			this.UalId = ualId;
		}

		/// <summary>Initializes a new instance of the <see cref="UserAuditEventLogEntity"/> class.</summary>
		/// <param name="ualId">PK value for UserAuditEventLog which data should be fetched into this UserAuditEventLog object</param>
		/// <param name="validator">The custom validator object for this UserAuditEventLogEntity</param>
		public UserAuditEventLogEntity(System.String ualId, IValidator validator) : base("UserAuditEventLogEntity")
		{
			InitClassEmpty(validator, null);
			this.UalId = ualId;
		}

		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info">serialization info</param>
		/// <param name="context">serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected UserAuditEventLogEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// Guarantees an empty rule set after deserialization. Rules are delegates and are not
			// carried across the stream.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization the base class restores the graph itself. Only the other
			// modes read the related entities back from the named values written in GetObjectData.
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				this._userAuditEventType = (UserAuditEventTypeEntity)info.GetValue("_userAuditEventType", typeof(UserAuditEventTypeEntity));
				if(this._userAuditEventType!=null)
				{
					// Event handlers are not serialized, so each restored related entity must be
					// re-subscribed to keep AfterSave notifications working.
					this._userAuditEventType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._userDetail = (UserDetailEntity)info.GetValue("_userDetail", typeof(UserDetailEntity));
				if(this._userDetail!=null)
				{
					this._userDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._vesselUser = (VesselUserEntity)info.GetValue("_vesselUser", typeof(VesselUserEntity));
				if(this._vesselUser!=null)
				{
					this._vesselUser.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Rebuilds field metadata links that serialization does not carry. It has to run
				// after the related entities are restored.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		
		/// <summary>Performs the desync setup in the case a fk field in this entity is changed.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign-key field detaches the navigator that used it. This keeps the
			// in-memory related object from disagreeing with the new key value.
			switch((UserAuditEventLogFieldIndex)fieldIndex)
			{
				case UserAuditEventLogFieldIndex.UatId:
					DesetupSyncUserAuditEventType(true, false);
					break;
				// UsrId is the foreign key for both UserDetail and VesselUser. Changing it must
				// detach both navigators, not just one.
				case UserAuditEventLogFieldIndex.UsrId:
					DesetupSyncUserDetail(true, false);
					DesetupSyncVesselUser(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="entity">The entity to set the related entity to</param>
		/// <param name="propertyName">the name of the property to set the related entity to</param>
        protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "UserAuditEventType":
					this.UserAuditEventType = (UserAuditEventTypeEntity)entity;
					break;
				case "UserDetail":
					this.UserDetail = (UserDetailEntity)entity;
					break;
				case "VesselUser":
					this.VesselUser = (VesselUserEntity)entity;
					break;
				default:
					// Unknown property names go to the partial hook rather than failing.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
 		/// <summary>Gets the relations for the field with the specified name.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>The RelationCollection for this Entity for the field specified or null if it isn't available</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets all the relations for the field with the specified name, allows static overloading through inlining.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>The RelationCollection for this Entity for the field specified of null if it isn't available</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection, not null. Callers that index [0]
			// must pass one of the three names below.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "UserAuditEventType":
					toReturn.Add(Relations.UserAuditEventTypeEntityUsingUatId);
					break;
				case "UserDetail":
					toReturn.Add(Relations.UserDetailEntityUsingUsrId);
					break;
				case "VesselUser":
					toReturn.Add(Relations.VesselUserEntityUsingUsrId);
					break;
			}
			return toReturn;
		}


		/// <summary> Checks if the relation mapping to the property with the specified name defines a one way relation.</summary>
		/// <param name="propertyName">Name of property.</param>
		/// <returns>true if the relation mapping to the property name specified is a one way relation, false if not OR if the property name isn't recognized.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// This entity declares no one-way relations, so the answer always comes from the base
			// class.
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}

								
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which the relation property is mapped onto.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
        protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "UserAuditEventType":
					// Used by prefetch paths. It wires sync directly instead of going through the
					// navigator setter.
					SetupSyncUserAuditEventType(relatedEntity);
					break;
				case "UserDetail":
					SetupSyncUserDetail(relatedEntity);
					break;
				case "VesselUser":
					SetupSyncVesselUser(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which the relation property is mapped onto.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "UserAuditEventType":
					// Passes resetFKFields=true, so removing the related entity also clears the
					// matching FK field, here UatId.
					DesetupSyncUserAuditEventType(false, true);
					break;
				case "UserDetail":
					DesetupSyncUserDetail(false, true);
					break;
				case "VesselUser":
					DesetupSyncVesselUser(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity depends on with a delete rule of ZF or RI. This is O(n) expensive and counts on all depending entities.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity depends on an audit log row, so deleting one never needs to cascade or
			// null out other rows.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity depends on.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Related entities are on the primary-key side of the relation. They are returned so a
			// recursive save can persist them before this row, which needs their keys.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_userAuditEventType !=null)
			{
				toReturn.Add(_userAuditEventType);
			}
			if(_userDetail !=null)
			{
				toReturn.Add(_userDetail);
			}
			if(_vesselUser !=null)
			{
				toReturn.Add(_vesselUser);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all member entity collections.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">serialization info</param>
		/// <param name="context">serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Related entities of a row marked for deletion are written as null, so a
				// deserialized copy does not carry stale references to the graph.
				info.AddValue("_userAuditEventType", (!this.MarkedForDeletion?_userAuditEventType:null));
				info.AddValue("_userDetail", (!this.MarkedForDeletion?_userDetail:null));
				info.AddValue("_vesselUser", (!this.MarkedForDeletion?_vesselUser:null));
			}
			// Must run after the named values are added, because the base class serializes the
			// fields themselves.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>a list of all relation objects of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A fresh relations object is created on each call, as with the static Relations
			// property. Callers should not rely on reference equality.
			return new UserAuditEventLogRelations().GetAllRelations();
		}
		
		/// <summary>Gets all related data objects, by performing a join over a predicateexpression which targets their PK or FK. </summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("UserAuditEventType", _userAuditEventType);
			toReturn.Add("UserDetail", _userDetail);
			toReturn.Add("VesselUser", _vesselUser);
			return toReturn;
		}
		
		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>IRelationPredicateBucket ready to be used.</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoUserAuditEventType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Builds a filter from this entity's current FK value. If UatId is null, the predicate
			// matches no parent row.
			bucket.PredicateExpression.Add(UserAuditEventTypeFields.UatId == this.UatId);
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>IRelationPredicateBucket ready to be used.</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The same UsrId value drives both the UserDetail and the VesselUser lookups.
			bucket.PredicateExpression.Add(UserDetailFields.UsrId == this.UsrId);
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>IRelationPredicateBucket ready to be used.</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesselUser()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(VesselUserFields.UsrId == this.UsrId);
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 object which is the entity factory for this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(UserAuditEventLogEntityFactory));
		}

		
		/// <summary> Adds to the collectionsQueue all member entity collections from this entity which have to be saved as well. Is a recursive loop. </summary>
		/// <param name="collectionsQueue">Queue with all the collections to save</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets from the collectionsQueue all member entity collections which were placed earlier on the queue. Is a recursive loop. </summary>
		/// <param name="collectionsQueue">Queue with all the collections to save</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary> Looks for already in memory present entities in related element structures and fetches these so they are up-to-date and loaded</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// This entity owns no collections, so only the base class can report populated ones.
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Checks whether there are collections marked as dirty which should be refetched on save</summary>
		/// <param name="collectionsQueue">Queue with all the collections to save</param>
		/// <param name="requiredQueue">queue with collection required check booleans, to control the creation of the queue</param>
		/// <remarks>Doesn't change this object</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary>Gets or sets the isValid.</summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
		  		// ValidationChanged fires only on a real change. Setting the same value twice
		  		// raises the event once.
		  		if (_isValid != value)
		  		{
					_isValid = value;
					if (ValidationChanged != null) { ValidationChanged(this, EventArgs.Empty); }
				}
			}
		}


		/// <summary>Validates this entity. All field and/or entity validation rules files are checked.</summary>
		/// <returns> True if validation succeeded, false otherwise.</returns>
		public bool ValidateThis()
		{
			// Errors are only added here, never cleared. A field that failed once stays in
			// DataErrorInfoErrorsPerField until something else resets it, even if its rule passes
			// now.
			foreach (var rule in _validationRules) 
			{
				var result = rule.Value();

				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					// Raising property changed for the field lets IDataErrorInfo-bound views show
					// the new message.
					this.OnPropertyChanged(rule.Key);
				}
			}
			
			// Validity is judged by every recorded field error, not only those from this pass.
			// Errors set through SetRelatedEntityFieldError also make the entity invalid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>
		/// Stamps audit fields by name suffix, not by fixed field index. For this entity,
		/// "CreatedBy" matches UalCreatedBy and "UpdatedOn" matches UalUpdatedOn, but "UpdatedOn"
		/// does not match UalUpdatedUtc.
		/// </summary>
		private void SetAuditFields()
        {

            var userService = ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (string fieldName in Fields.GetFieldNames())
            {
                // Creation fields are written only on the first save. Later saves keep the
                // original creator and creation time.
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // A null UserId leaves the existing value in place rather than overwriting
                        // it with null.
                        if (userService.GetCurrentUser() != null && userService.GetCurrentUser().UserId !=null)
                            Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // Uses local server time, unlike the UTC value set in SetLogProperties.
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                // Update fields are written on every save, including the first one. A new row
                // therefore gets matching created and updated values.
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser() != null && userService.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

		/// <summary>
		/// When true, save skips only the audit stamping. Validation and key generation still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		
		/// <summary> Represents the navigator which is mapped onto a relation to a single instance of an entity. As opposed to a collection. Examples are 1:1, m:1 and optional m:1 relations.</summary>
		[Browsable(false)]
		public virtual UserAuditEventTypeEntity UserAuditEventType
		{
			get	{ return _userAuditEventType; }
			// During deserialization the relation is wired directly, with no change notification
			// and no FK synchronisation, because field values are already restored.
			set { if(IsDeserializing)
				  {
					  SetupSyncUserAuditEventType(value);
				  }
				  else
				  {
				  	// The true flag keeps the FK field (UatId) in sync with the assigned entity.
				  	// "UserAuditEventLogs" names the reverse collection on the related side.
				  	SetSingleRelatedEntityNavigator(value, "UserAuditEventLogs", "UserAuditEventType", _userAuditEventType, true);
				  }
				}
		}

		/// <summary> Represents the navigator which is mapped onto a relation to a single instance of an entity. As opposed to a collection. Examples are 1:1, m:1 and optional m:1 relations.</summary>
		[Browsable(false)]
		public virtual UserDetailEntity UserDetail
		{
			get	{ return _userDetail; }
			set { if(IsDeserializing)
				  {
					  SetupSyncUserDetail(value);
				  }
				  else
				  {
				  	// Assigning this navigator also writes UsrId, which is shared with VesselUser.
				  	// The two navigators can therefore affect each other's key.
				  	SetSingleRelatedEntityNavigator(value, "UserAuditEventLogs", "UserDetail", _userDetail, true);
				  }
				}
		}

		/// <summary> Represents the navigator which is mapped onto a relation to a single instance of an entity. As opposed to a collection. Examples are 1:1, m:1 and optional m:1 relations.</summary>
		[Browsable(false)]
		public virtual VesselUserEntity VesselUser
		{
			get	{ return _vesselUser; }
			set { if(IsDeserializing)
				  {
					  SetupSyncVesselUser(value);
				  }
				  else
				  {
				  	SetSingleRelatedEntityNavigator(value, "UserAuditEventLogs", "VesselUser", _vesselUser, true);
				  }
				}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		
		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}

		/// <summary> The custom properties for the fields of the type of this entity instance.
		/// The returned Hashtable contains per fieldname a hashtable of name-value pairs.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;} 
		}
		
		/// <summary> Gets / sets the value of the field RoleIdentifier. </summary>
		public virtual System.String RoleIdentifier
		{
			get	{ return (System.String)GetValue((int)UserAuditEventLogFieldIndex.RoleIdentifier, true); }
			set	{ SetValue((int)UserAuditEventLogFieldIndex.RoleIdentifier, value);	}
		}

		/// <summary> Gets / sets the value of the field Rowguid. </summary>
		public virtual System.Guid Rowguid
		{
			get	{ return (System.Guid)GetValue((int)UserAuditEventLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)UserAuditEventLogFieldIndex.Rowguid, value);	}
		}

		/// <summary> Gets / sets the value of the field UalCreatedBy. </summary>
		public virtual System.String UalCreatedBy
		{
			get	{ return (System.String)GetValue((int)UserAuditEventLogFieldIndex.UalCreatedBy, true); }
			set	{ SetValue((int)UserAuditEventLogFieldIndex.UalCreatedBy, value);	}
		}

		/// <summary> Gets / sets the value of the field UalCreatedOn. </summary>
		public virtual System.DateTime UalCreatedOn
		{
			get	{ return (System.DateTime)GetValue((int)UserAuditEventLogFieldIndex.UalCreatedOn, true); }
			set	{ SetValue((int)UserAuditEventLogFieldIndex.UalCreatedOn, value);	}
		}

		/// <summary> Gets / sets the value of the field UalEvent. </summary>
		public virtual System.String UalEvent
		{
			get	{ return (System.String)GetValue((int)UserAuditEventLogFieldIndex.UalEvent, true); }
			set	{ SetValue((int)UserAuditEventLogFieldIndex.UalEvent, value);	}
		}

		/// <summary> Gets / sets the value of the field UalId. </summary>
		public virtual System.String UalId
		{
			get	{ return (System.String)GetValue((int)UserAuditEventLogFieldIndex.UalId, true); }
			set	{ SetValue((int)UserAuditEventLogFieldIndex.UalId, value);	}
		}

		/// <summary> Gets / sets the value of the field UalNewValue. </summary>
		public virtual System.String UalNewValue
		{
			get	{ return (System.String)GetValue((int)UserAuditEventLogFieldIndex.UalNewValue, true); }
			set	{ SetValue((int)UserAuditEventLogFieldIndex.UalNewValue, value);	}
		}

		/// <summary> Gets / sets the value of the field UalOldValue. </summary>
		public virtual System.String UalOldValue
		{
			get	{ return (System.String)GetValue((int)UserAuditEventLogFieldIndex.UalOldValue, true); }
			set	{ SetValue((int)UserAuditEventLogFieldIndex.UalOldValue, value);	}
		}

		/// <summary> Gets / sets the value of the field UalUpdatedBy. </summary>
		public virtual System.String UalUpdatedBy
		{
			get	{ return (System.String)GetValue((int)UserAuditEventLogFieldIndex.UalUpdatedBy, true); }
			set	{ SetValue((int)UserAuditEventLogFieldIndex.UalUpdatedBy, value);	}
		}

		/// <summary> Gets / sets the value of the field UalUpdatedOn. </summary>
		public virtual System.DateTime UalUpdatedOn
		{
			get	{ return (System.DateTime)GetValue((int)UserAuditEventLogFieldIndex.UalUpdatedOn, true); }
			set	{ SetValue((int)UserAuditEventLogFieldIndex.UalUpdatedOn, value);	}
		}

		/// <summary> Gets / sets the value of the field UalUpdatedUtc. </summary>
		public virtual System.DateTime UalUpdatedUtc
		{
			get	{ return (System.DateTime)GetValue((int)UserAuditEventLogFieldIndex.UalUpdatedUtc, true); }
			set	{ SetValue((int)UserAuditEventLogFieldIndex.UalUpdatedUtc, value);	}
		}

		/// <summary> Gets / sets the value of the field UatId. </summary>
		public virtual System.String UatId
		{
			get	{ return (System.String)GetValue((int)UserAuditEventLogFieldIndex.UatId, true); }
			set	{ SetValue((int)UserAuditEventLogFieldIndex.UatId, value);	}
		}

		/// <summary> Gets / sets the value of the field UsrId. </summary>
		public virtual System.String UsrId
		{
			get	{ return (System.String)GetValue((int)UserAuditEventLogFieldIndex.UsrId, true); }
			set	{ SetValue((int)UserAuditEventLogFieldIndex.UsrId, value);	}
		}

	
		/// <summary>The hierarchy type of this entity. If set to InheritanceHierarchyType.None, this entity isn't in a hierarchy and has no inheritance related fields. Read only property.</summary>
		/// <remarks>Only useful for entity inheritance</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }
		
		/// <summary>Returns if this entity is the root entity in a hierarchy. Only a root entity can be in a hierarchy. Read only property.</summary>
		/// <remarks>Only useful for entity inheritance</remarks>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		/// <summary>The relevant entity type in the entity type enum of an entity in the hierarchy of this entity. Is of the enum type EvraTo.DataServices.ShipSure.DAL.EntityType. Read only property.</summary>
		/// <remarks>Only useful for entity inheritance</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserAuditEventLogEntity; } }
		

		#region Custom Entity Code

		private void InitClassMembers()
		{
			// Injection runs before the user code region and OnInitClassMembersComplete, so both
			// can rely on injected members.
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers

			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}
		#region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
        {
			// Every field gets an empty name-value table. Lookups by field name succeed, but they
			// return no properties.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable;
						fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
						fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
						fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UalCreatedBy", fieldHashtable);
						fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UalCreatedOn", fieldHashtable);
						fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UalEvent", fieldHashtable);
						fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UalId", fieldHashtable);
						fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UalNewValue", fieldHashtable);
						fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UalOldValue", fieldHashtable);
						fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UalUpdatedBy", fieldHashtable);
						fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UalUpdatedOn", fieldHashtable);
						fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UalUpdatedUtc", fieldHashtable);
						fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UatId", fieldHashtable);
						fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrId", fieldHashtable);
					}
		#endregion


		/// <summary>Removes the sync logic for member _userAuditEventType</summary>
		private void DesetupSyncUserAuditEventType(bool signalRelatedEntity, bool resetFKFields)
		{
			// resetFKFields decides whether UatId is cleared as well. The FK-change path passes
			// false because the field already holds the new value.
			base.PerformDesetupSyncRelatedEntity( _userAuditEventType, new PropertyChangedEventHandler( OnUserAuditEventTypePropertyChanged ), "UserAuditEventType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserAuditEventLogRelations.UserAuditEventTypeEntityUsingUatIdStatic, true, signalRelatedEntity, "UserAuditEventLogs", resetFKFields, new int[] { (int)UserAuditEventLogFieldIndex.UatId } );
			_userAuditEventType = null;
		}
		
		/// <summary>setups the sync logic for member _userAuditEventType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserAuditEventType(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op. This avoids a detach and reattach that
			// would reset the FK field and raise change events.
			if(_userAuditEventType==relatedEntity)
			{
				return;
			}
			// The old entity must be detached first, with the FK reset, before the new one is
			// attached. Otherwise the old one keeps its event subscription.
			DesetupSyncUserAuditEventType(true, true);
			_userAuditEventType = (UserAuditEventTypeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _userAuditEventType, new PropertyChangedEventHandler( OnUserAuditEventTypePropertyChanged ), "UserAuditEventType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserAuditEventLogRelations.UserAuditEventTypeEntityUsingUatIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary> Handles property changed events of related entity and cascades the events to poco binding event handlers.</summary>
		private void OnUserAuditEventTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// There are no related properties to forward yet. Every change is ignored.
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _userDetail</summary>
		private void DesetupSyncUserDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserAuditEventLogRelations.UserDetailEntityUsingUsrIdStatic, true, signalRelatedEntity, "UserAuditEventLogs", resetFKFields, new int[] { (int)UserAuditEventLogFieldIndex.UsrId } );
			_userDetail = null;
		}
		
		/// <summary>setups the sync logic for member _userDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetail(IEntityCore relatedEntity)
		{
			if(_userDetail==relatedEntity)
			{
				return;
			}
			// Detaching UserDetail resets UsrId, which VesselUser also depends on.
			DesetupSyncUserDetail(true, true);
			_userDetail = (UserDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserAuditEventLogRelations.UserDetailEntityUsingUsrIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary> Handles property changed events of related entity and cascades the events to poco binding event handlers.</summary>
		private void OnUserDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vesselUser</summary>
		private void DesetupSyncVesselUser(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselUser, new PropertyChangedEventHandler( OnVesselUserPropertyChanged ), "VesselUser", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserAuditEventLogRelations.VesselUserEntityUsingUsrIdStatic, true, signalRelatedEntity, "UserAuditEventLogs", resetFKFields, new int[] { (int)UserAuditEventLogFieldIndex.UsrId } );
			_vesselUser = null;
		}
		
		/// <summary>setups the sync logic for member _vesselUser</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselUser(IEntityCore relatedEntity)
		{
			if(_vesselUser==relatedEntity)
			{
				return;
			}
			DesetupSyncVesselUser(true, true);
			_vesselUser = (VesselUserEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vesselUser, new PropertyChangedEventHandler( OnVesselUserPropertyChanged ), "VesselUser", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserAuditEventLogRelations.VesselUserEntityUsingUsrIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary> Handles property changed events of related entity and cascades the events to poco binding event handlers.</summary>
		private void OnVesselUserPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A caller-supplied fields object is used as is. Only a null one causes new fields to
			// be created from the entity definition.
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			// Must follow the Fields and Validator assignments so injected or user code sees a
			// fully built entity.
			InitClassMembers();
			OnInitialized();
		}
		
		/// <summary>Prefetches the UserAuditEventTypeEntity into the referenced property.</summary>
		public static IPrefetchPathElement2 PrefetchPathUserAuditEventType
		{
			get
			{
				// Takes [0] from GetRelationsForField. This relies on that method returning
				// exactly one relation for this name.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserAuditEventTypeEntityFactory))), (IEntityRelation)GetRelationsForField("UserAuditEventType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserAuditEventLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserAuditEventTypeEntity, 0, null, null, null, null, "UserAuditEventType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Prefetches the UserDetailEntity into the referenced property.</summary>
		public static IPrefetchPathElement2 PrefetchPathUserDetail
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserAuditEventLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Prefetches the VesselUserEntity into the referenced property.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselUser
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselUserEntityFactory))), (IEntityRelation)GetRelationsForField("VesselUser")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserAuditEventLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselUserEntity, 0, null, null, null, null, "VesselUser", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}


		
		#endregion
		
		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			#region Custom Code
			// Turns on IDataErrorInfo support. SetEntityFieldError and DataErrorInfoErrorsPerField
			// depend on it.
			DataErrorInfoProviderEnabled = true;
			#endregion
		}

		/// <summary>Fires whenever the validation state changes, through the assignment to IsValidEntity.</summary>
		public event EventHandler ValidationChanged;
		
		/// <summary>Called before the Save action occurs.</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

            // Audit fields are stamped before validation so rules see the final created and
            // updated values.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
            // Validation runs before key generation. A rejected save throws before a key is
            // requested from the generator.
            if (!ValidateThis())
            {
                StringBuilder errors = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    // Each message goes on its own line after the fixed heading. Two field errors,
                    // for example, produce a heading plus two lines.
                    foreach (KeyValuePair<string, string> entry in DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(entry.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this); 
            }

            // Key generation applies only to inserts with a single string key that is still null.
            // A key already set by a caller, for instance through the ualId constructor, is kept.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(String))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var idManager = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            // The generator decides whether this entity uses the standard
                            // identifier scheme. If it declines, the key stays null and the insert
                            // proceeds without one.
                            if (idManager.IsEvraToStandardIdentifier(this))
                            {
                                var keyValue = idManager.GeneratePrimaryKey(this);

                                //set the property - this helps in the generation of the insert statement
                                //so the value is delegated properly
                                PrimaryKeyFields[0].CurrentValue = keyValue;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Lets related entities or callers record an error against a field by name. That error
        /// then makes the next ValidateThis, and so the next save, fail.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false); 
            this.OnPropertyChanged(fieldname);
        }

        #region Nested type: MemberNames

		/// <summary>Member names class. Used for field specifications</summary>
        public static class MemberNames
        {
			/// <summary>Member name UserAuditEventType</summary>
			public static readonly string UserAuditEventType = "UserAuditEventType";
			/// <summary>Member name UserDetail</summary>
			public static readonly string UserDetail = "UserDetail";
			/// <summary>Member name VesselUser</summary>
			public static readonly string VesselUser = "VesselUser";
		}
		#endregion
	}
}
