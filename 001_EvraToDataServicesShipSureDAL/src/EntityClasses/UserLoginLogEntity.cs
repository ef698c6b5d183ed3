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
	/// <summary>Entity class which represents the entity 'UserLoginLog'.<br/><br/></summary>
	[Serializable]
	public partial class UserLoginLogEntity : CommonEntityBase
	{
		private  EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CloudEntityScannedDownloadLogEntity> _cloudEntityScannedDownloadLogs;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;


		private bool _isValid;
		/// <summary>
		/// Starts empty and is filled by nothing in this class, so ValidateThis adds no errors of
		/// its own unless rules are added elsewhere.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Custom Property Hashtable Setup

		/// <summary>Initializes the custom property hashtables for the typed view and typed entity which are attached to this entity.</summary>
		static UserLoginLogEntity()
		{
			// Each field name gets its own empty dictionary; adding a name twice would throw at
			// type initialization.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes the hashtables for the typed view and typed entity which are attached to this entity.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ConnectionId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UllClientAppVersion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UllClientDeviceName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UllClientExtraDetails", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UllClientIpAddress", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UllClientOs", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UllId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UllIsSuccess", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UllLogInAttemptedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UllLogInFailureMessage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UllLoginUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UllLoginUserName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UllSiteId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UllUserPrimaryRole", fieldHashtable);
		}
		#endregion

		/// <summary>CTor</summary>
		public UserLoginLogEntity():base("UserLoginLogEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public UserLoginLogEntity(IEntityFields2 fields):base("UserLoginLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this UserLoginLogEntity</param>
		public UserLoginLogEntity(IValidator validator):base("UserLoginLogEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>CTor</summary>
		/// <param name="ullId">PK value for UserLoginLog which data should be fetched into this UserLoginLog object</param>
		public UserLoginLogEntity(System.String ullId):base("UserLoginLogEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, so it lands in the freshly created fields
			// instead of being replaced by them.
			this.UllId = ullId;
		}

		/// <summary>CTor</summary>
		/// <param name="ullId">PK value for UserLoginLog which data should be fetched into this UserLoginLog object</param>
		/// <param name="validator">The custom validator object for this UserLoginLogEntity</param>
		public UserLoginLogEntity(System.String ullId, IValidator validator):base("UserLoginLogEntity")
		{
			InitClassEmpty(validator, null);
			this.UllId = ullId;
		}			
		
		/// <summary>CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected UserLoginLogEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// Under Fast optimization the related collection is not read from the stream; the
			// framework's own fast path restores it instead.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_cloudEntityScannedDownloadLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CloudEntityScannedDownloadLogEntity>)info.GetValue("_cloudEntityScannedDownloadLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CloudEntityScannedDownloadLogEntity>));
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property 'related entity' with the key as specified in propertyName, to the Entity specified</summary>
		/// <param name="propertyName">Name of the property which is the key in the _relatedEntityPropertyCache</param>
		/// <param name="entity">Entity to set as related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CloudEntityScannedDownloadLogs":
					// The cast throws if the entity passed is not a
					// CloudEntityScannedDownloadLogEntity.
					this.CloudEntityScannedDownloadLogs.Add((CloudEntityScannedDownloadLogEntity)entity);
					break;
				default:
					// Unknown names go to the partial hook, whereas SetRelatedEntity silently
					// ignores them.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets a relation collection which points to a collection of entities which are related to this entity through a relation which is specified by the field which is passed</summary>
		/// <param name="fieldName">Name of the field which points to the relation to use to retrieve related entities</param>
		/// <returns>RelationCollection with the relations used to fetch related data for the field passed.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return UserLoginLogEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets a relation collection which points to a collection of entities which are related to this entity through a relation which is specified by the field which is passed</summary>
		/// <param name="fieldName">Name of the field which points to the relation to use to retrieve related entities</param>
		/// <returns>RelationCollection with the relations used to fetch related data for the field passed.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CloudEntityScannedDownloadLogs":
					toReturn.Add(Relations.CloudEntityScannedDownloadLogEntityUsingUllId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks the one way relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations exist for this entity, so the counter stays zero and the result
			// always comes from the base class.
			var relationsChecked = 0;
		    switch (propertyName)
		    {
		        case null:
		            return relationsChecked > 0 || base.CheckOneWayRelations(null);
		        default:
		            return base.CheckOneWayRelations(propertyName);
		    }
		}

		/// <summary>Sets the related entity property 'relatedEntity' with the key as specified in fieldName, to the Entity specified as new value</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entityClass</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which resolves in the related entity. Is also the key into the cache.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CloudEntityScannedDownloadLogs":
					this.CloudEntityScannedDownloadLogs.Add((CloudEntityScannedDownloadLogEntity)relatedEntity);
					break;

				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property 'relatedEntity' with the key as specified in fieldName</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation to resolve the related entity. Is also the key into the cache.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CloudEntityScannedDownloadLogs":
					base.PerformRelatedEntityRemoval(this.CloudEntityScannedDownloadLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities this entity depends on directly (so the entities referenced by this entity's fields), including itself</summary>
		/// <returns>List with entities this entity depends on</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities which depend on this entity directly (so entities which have references to this entity in their fields), including itself</summary>
		/// <returns>List with entities this entity depends on</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entity collections where the entity of this entity is a related entity. This means these collections
		/// will contain entities which have a direct relation to this entity.</summary>
		/// <returns>List with entities this entity has a relation with</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CloudEntityScannedDownloadLogs);
			return toReturn;
		}

	
		/// <summary>Performs the serialization of the internal members not owned by this object but which are necessary to save and restore the object's state accuratly</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null, so after deserialization the collection is rebuilt lazily and
				// empty.
				info.AddValue("_cloudEntityScannedDownloadLogs", ((_cloudEntityScannedDownloadLogs!=null) && (_cloudEntityScannedDownloadLogs.Count>0) && !this.MarkedForDeletion)?_cloudEntityScannedDownloadLogs:null);
			}
			
			base.GetObjectData(info, context);
		}


		/// <summary>Returns all RelationInfo objects which can be used to navigate from a Field Index to a related entity collection.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new UserLoginLogRelations().GetAllRelations();
		}

		/// <summary>Returns all data necessary for following relation 'CloudEntityScannedDownloadLogEntityUsingUllId'</summary>
		/// <returns>An IRelationPredicateBucket instance which can be used to eg. create a related predicateexpression and a get a correct PkFetchValue(s).</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCloudEntityScannedDownloadLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches download logs whose UllId equals this entity's key; with a null UllId the
			// predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CloudEntityScannedDownloadLogFields.UllId, null, ComparisonOperator.Equal, this.UllId));
			return bucket;
		}

		/// <summary>Creates the entity factory needed for the creation of this object, any subclasses and/or related entities.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(UserLoginLogEntityFactory));
		}
		
		/// <summary>Adds the member collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue order must match the dequeue in GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue, base first, then this collection, or collections
			// get assigned to the wrong members.
			collectionsQueue.Enqueue(_cloudEntityScannedDownloadLogs);
		}
		
		/// <summary>Gets the member collection from queue, based on the passed in collectionPosition.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._cloudEntityScannedDownloadLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CloudEntityScannedDownloadLogEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this instance has populated member entity collections.</summary>
		/// <returns>
		///   <c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A created but empty collection still counts as populated.
			toReturn |= this._cloudEntityScannedDownloadLogs != null;
			return (toReturn || base.HasPopulatedMemberEntityCollections());
		}
		
		/// <summary>Creates the collections needed to store the fetch results</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The queue holding the booleans which indicate the collections need to be initiated.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Takes exactly one flag from requiredQueue; a false flag enqueues null so positions
			// stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CloudEntityScannedDownloadLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CloudEntityScannedDownloadLogEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored in the IPropertyControlData implementations of this object in the form they're stored,
		/// except for ResultsetFields (if present).</summary>
		/// <remarks>This method is for framework usage only. It's used to gather related data</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CloudEntityScannedDownloadLogs", this._cloudEntityScannedDownloadLogs);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this UserLoginLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Caller-supplied fields are used as given; only a null argument creates a fresh field
			// set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			
			InitClassMembers();

			OnInitialized();
		}

		#region Class Property Declarations

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static UserLoginLogRelations Relations
		{
			// Returns a new instance on every access.
			get	{ return new UserLoginLogRelations(); }
		}
		
		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CloudEntityScannedDownloadLog' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCloudEntityScannedDownloadLogs
		{
			// Index 0 is valid only because GetRelationsForField returns exactly one relation for
			// this name.
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CloudEntityScannedDownloadLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CloudEntityScannedDownloadLogEntityFactory))), (IEntityRelation)GetRelationsForField("CloudEntityScannedDownloadLogs")[0], (int)EntityType.UserLoginLogEntity, (int)EntityType.CloudEntityScannedDownloadLogEntity, 0, null, null, null, null, "CloudEntityScannedDownloadLogs", RelationType.OneToMany); }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The AppId property of the Entity UserLoginLog</summary>
		public virtual System.String AppId
		{
			get { return (System.String)GetValue((int)UserLoginLogFieldIndex.AppId, true); }
			set	{ SetValue((int)UserLoginLogFieldIndex.AppId, value); }
		}

		/// <summary>The ConnectionId property of the Entity UserLoginLog</summary>
		public virtual System.String ConnectionId
		{
			get { return (System.String)GetValue((int)UserLoginLogFieldIndex.ConnectionId, true); }
			set	{ SetValue((int)UserLoginLogFieldIndex.ConnectionId, value); }
		}

		/// <summary>The Rowguid property of the Entity UserLoginLog</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)UserLoginLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)UserLoginLogFieldIndex.Rowguid, value); }
		}

		/// <summary>The UllClientAppVersion property of the Entity UserLoginLog</summary>
		public virtual System.String UllClientAppVersion
		{
			get { return (System.String)GetValue((int)UserLoginLogFieldIndex.UllClientAppVersion, true); }
			set	{ SetValue((int)UserLoginLogFieldIndex.UllClientAppVersion, value); }
		}

		/// <summary>The UllClientDeviceName property of the Entity UserLoginLog</summary>
		public virtual System.String UllClientDeviceName
		{
			get { return (System.String)GetValue((int)UserLoginLogFieldIndex.UllClientDeviceName, true); }
			set	{ SetValue((int)UserLoginLogFieldIndex.UllClientDeviceName, value); }
		}

		/// <summary>The UllClientExtraDetails property of the Entity UserLoginLog</summary>
		public virtual System.String UllClientExtraDetails
		{
			get { return (System.String)GetValue((int)UserLoginLogFieldIndex.UllClientExtraDetails, true); }
			set	{ SetValue((int)UserLoginLogFieldIndex.UllClientExtraDetails, value); }
		}

		/// <summary>The UllClientIpAddress property of the Entity UserLoginLog</summary>
		public virtual System.String UllClientIpAddress
		{
			get { return (System.String)GetValue((int)UserLoginLogFieldIndex.UllClientIpAddress, true); }
			set	{ SetValue((int)UserLoginLogFieldIndex.UllClientIpAddress, value); }
		}

		/// <summary>The UllClientOs property of the Entity UserLoginLog</summary>
		public virtual System.String UllClientOs
		{
			get { return (System.String)GetValue((int)UserLoginLogFieldIndex.UllClientOs, true); }
			set	{ SetValue((int)UserLoginLogFieldIndex.UllClientOs, value); }
		}

		/// <summary>The UllId property of the Entity UserLoginLog</summary>
		public virtual System.String UllId
		{
			get { return (System.String)GetValue((int)UserLoginLogFieldIndex.UllId, true); }
			set	{ SetValue((int)UserLoginLogFieldIndex.UllId, value); }
		}

		/// <summary>The UllIsSuccess property of the Entity UserLoginLog</summary>
		public virtual Nullable<System.Boolean> UllIsSuccess
		{
			// Unlike the string properties, this passes false, so an unset value is returned as
			// null instead of a default.
			get { return (Nullable<System.Boolean>)GetValue((int)UserLoginLogFieldIndex.UllIsSuccess, false); }
			set	{ SetValue((int)UserLoginLogFieldIndex.UllIsSuccess, value); }
		}

		/// <summary>The UllLogInAttemptedOn property of the Entity UserLoginLog</summary>
		public virtual Nullable<System.DateTime> UllLogInAttemptedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)UserLoginLogFieldIndex.UllLogInAttemptedOn, false); }
			set	{ SetValue((int)UserLoginLogFieldIndex.UllLogInAttemptedOn, value); }
		}

		/// <summary>The UllLogInFailureMessage property of the Entity UserLoginLog</summary>
		public virtual System.String UllLogInFailureMessage
		{
			get { return (System.String)GetValue((int)UserLoginLogFieldIndex.UllLogInFailureMessage, true); }
			set	{ SetValue((int)UserLoginLogFieldIndex.UllLogInFailureMessage, value); }
		}

		/// <summary>The UllLoginUserId property of the Entity UserLoginLog</summary>
		public virtual System.String UllLoginUserId
		{
			get { return (System.String)GetValue((int)UserLoginLogFieldIndex.UllLoginUserId, true); }
			set	{ SetValue((int)UserLoginLogFieldIndex.UllLoginUserId, value); }
		}

		/// <summary>The UllLoginUserName property of the Entity UserLoginLog</summary>
		public virtual System.String UllLoginUserName
		{
			get { return (System.String)GetValue((int)UserLoginLogFieldIndex.UllLoginUserName, true); }
			set	{ SetValue((int)UserLoginLogFieldIndex.UllLoginUserName, value); }
		}

		/// <summary>The UllSiteId property of the Entity UserLoginLog</summary>
		public virtual System.String UllSiteId
		{
			get { return (System.String)GetValue((int)UserLoginLogFieldIndex.UllSiteId, true); }
			set	{ SetValue((int)UserLoginLogFieldIndex.UllSiteId, value); }
		}

		/// <summary>The UllUserPrimaryRole property of the Entity UserLoginLog</summary>
		public virtual System.String UllUserPrimaryRole
		{
			get { return (System.String)GetValue((int)UserLoginLogFieldIndex.UllUserPrimaryRole, true); }
			set	{ SetValue((int)UserLoginLogFieldIndex.UllUserPrimaryRole, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CloudEntityScannedDownloadLogEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CloudEntityScannedDownloadLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CloudEntityScannedDownloadLogEntity> CloudEntityScannedDownloadLogs
		{
			// Created on first access, so reading the property makes
			// HasPopulatedMemberEntityCollections return true from then on.
			get { return GetOrCreateEntityCollection<CloudEntityScannedDownloadLogEntity, CloudEntityScannedDownloadLogEntityFactory>("UserLoginLog", true, false, ref _cloudEntityScannedDownloadLogs);	}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EntityType.UserLoginLogEntity; }
		}

		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			
			OnInitializeComplete();
		}

		/// <summary> Class which provides the public Meta Data access.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CloudEntityScannedDownloadLogs</summary>
			public static readonly string CloudEntityScannedDownloadLogs = "CloudEntityScannedDownloadLogs";

		}
		
		/// <summary>Event which is raised when the Validation changes.</summary>
		public event EventHandler ValidationChanged;
		
		
		/// <summary>Gets or sets if the Entity is valid or not.</summary>
		/// <value>The is valid.</value>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// Raises ValidationChanged only on an actual change, so repeated validation with
				// the same outcome raises no event.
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
		
		/// <summary>Validates the Entity. Errors are set to the field which will be available in property DataErrorInfoErrorsPerField</summary>
		/// <returns>true if successful; otherwise, false.</returns>
		public bool ValidateThis()
		{
		    // Rules are keyed by field name, so each field holds at most one rule. Only failing
		    // rules set an error. Errors already on the entity are not cleared here, so one set
		    // earlier, for example through SetRelatedEntityFieldError, still makes the entity
		    // invalid.
		    foreach (var validationRule in _validationRules)
		    {
		        var validationResult = validationRule.Value();
                if (!string.IsNullOrEmpty(validationResult))
                {
                    SetEntityFieldError(validationRule.Key, validationResult, false);
                    OnPropertyChanged(validationRule.Key);
                }
		    }
            // Validity comes from every error recorded on the entity, not only those found by this
            // pass.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
		    return IsValidEntity;
		}

		/// <summary>
		/// Stamps audit columns by field-name suffix, so any field whose name ends in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is written, not just ones with those exact names. This
		/// entity defines none of those names, so the loop writes nothing unless the field set
		/// differs from the one registered above.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved from the service locator on every call, so a locator with no
			// IContextUserService registration makes every save of this entity throw, unless
			// ByPassAutoAuditing is set.
			var contextUserServices = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
					
			foreach(var entityFieldName in Fields.GetFieldNames())
			{
				// Created fields are written only while the entity is new; on later saves they
				// keep their stored values and only the Updated fields change.
				if(IsNew)
				{
					if (entityFieldName.EndsWith("CreatedBy"))
					{	
						// A null UserId leaves the Created and Updated user fields at whatever
						// value they already hold rather than overwriting them with null.
						if(contextUserServices.GetCurrentUser().UserId != null)
							Fields[entityFieldName].CurrentValue = contextUserServices.GetCurrentUser().UserId;
					}

					if (entityFieldName.EndsWith("CreatedOn"))
					{
						// Local server time via DateTime.Now, not UTC, so these timestamps follow
						// the server's time zone.
						Fields[entityFieldName].CurrentValue = DateTime.Now;
					}
				}

				if (entityFieldName.EndsWith("UpdatedBy"))
				{
					if(contextUserServices.GetCurrentUser().UserId != null)
					Fields[entityFieldName].CurrentValue = contextUserServices.GetCurrentUser().UserId;
				}

				if (entityFieldName.EndsWith("UpdatedOn"))
				{
					Fields[entityFieldName].CurrentValue = DateTime.Now;
				}			
			}			
		}


		/// <summary>
		/// Indicates if Auditing columns should be ignored for this entity type
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Event triggered before the entity is saved. Either running a Save or SaveInTransaction
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// Audit stamping runs before validation, so rules that check audit fields see the
			// stamped values.
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
				SetAuditFields();


			// Any rule failure aborts the save by throwing; nothing below runs, so a new record
			// that fails validation never gets a generated key.
			if (!ValidateThis())
		    {
				var errorMessage = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var entityFieldErrors in DataErrorInfoErrorsPerField)
					{
						errorMessage.Append(Environment.NewLine);
						errorMessage.Append(entityFieldErrors.Value);
					}
				}					
					
				// The message lists one error per line after the fixed prefix; with no recorded
				// field errors it holds only the prefix.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - "
					+Environment.NewLine + errorMessage, this);
		    }

			// Key generation applies only to new entities with a single-column key; composite keys
			// are left entirely to the caller.
			if (IsNew && PrimaryKeyFields.Count == 1)
			{
				if (PrimaryKeyFields[0].DataType == typeof(String))
				{
					// A caller-supplied key is kept; only a null key is replaced, so an empty
					// string counts as supplied.
					if (PrimaryKeyFields[0].CurrentValue == null)
					{

						var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
							.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

						// The generator decides whether this entity uses the standard identifier;
						// if it says no, the key stays null and the save proceeds with it.
						if (primaryKeyGenerator.IsEvraToStandardIdentifier((SD.LLBLGen.Pro.ORMSupportClasses.IEntity2) this))
						{
							var id = primaryKeyGenerator.GeneratePrimaryKey((SD.LLBLGen.Pro.ORMSupportClasses.IEntity2) this);
							PrimaryKeyFields[0].CurrentValue = id;
						}

					}
				}
			}
		}
		/// <summary>
		/// Sets the specified error on the specified field
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Records the error and raises change notification, and because ValidateThis never
			// clears errors, it makes the next save fail.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	}
}
