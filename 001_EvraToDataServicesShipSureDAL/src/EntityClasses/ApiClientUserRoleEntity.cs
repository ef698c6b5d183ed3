using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Text;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ApiClientUserRole'.<br/><br/></summary>
	[Serializable]
	public class ApiClientUserRoleEntity : CommonEntityBase
	{
		private ApiClientUserEntity _apiClientUser;
        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics

		/// <summary>
		/// The custom property tables are static and built once per type, before any instance or
		/// static member is used.
		/// </summary>
		static ApiClientUserRoleEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#endregion

		/// <summary>
		/// Rules are kept per instance, keyed by field name, and are not serialized; the
		/// deserialization constructor starts again with an empty set.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		
		// __LLBLGENPRO_USER_CODE_REGION_START Fields
		// __LLBLGENPRO_USER_CODE_REGION_END
		
		/// <summary> CTor</summary>
		public ApiClientUserRoleEntity() : base("ApiClientUserRoleEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ApiClientUserRoleEntity(IEntityFields2 fields) : base("ApiClientUserRoleEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ApiClientUserRoleEntity</param>
		public ApiClientUserRoleEntity(IValidator validator) : base("ApiClientUserRoleEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="id">PK value for ApiClientUserRole which data should be fetched into this ApiClientUserRole object</param>
		public ApiClientUserRoleEntity(System.String id) : base("ApiClientUserRoleEntity")
		{
			InitClassEmpty(null, null);
			this.Id = id;
		}

		/// <summary> CTor</summary>
		/// <param name="id">PK value for ApiClientUserRole which data should be fetched into this ApiClientUserRole object</param>
		/// <param name="validator">The custom validator object for this ApiClientUserRoleEntity</param>
		public ApiClientUserRoleEntity(System.String id, IValidator validator) : base("ApiClientUserRoleEntity")
		{
			InitClassEmpty(validator, null);
			this.Id = id;
		}
		
		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected ApiClientUserRoleEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
      // The readonly field initializer does not run on this constructor path, so the rule
      // dictionary has to be created here, or ValidateThis would throw on a deserialized entity.
      _validationRules = new Dictionary<string, Func<string>>();

			// In Fast serialization mode the related user is not part of the payload, so the link
			// is restored only in the other modes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_apiClientUser = (ApiClientUserEntity)info.GetValue("_apiClientUser", typeof(ApiClientUserEntity));
				if (_apiClientUser!=null)
				{
					// The AfterSave handler is hooked again because event subscriptions are not
					// carried through serialization.
					_apiClientUser.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Performs the desync setup when a FK field value has been changed. This function will figure out which referenced entity (if any) has to be marked for removal. These have to be setup in desync, so the entity stays in the graph after save and won't be cleaned up.</summary>
		/// <param name="fieldIndex">Index of the field which value was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((ApiClientUserRoleFieldIndex)fieldIndex)
			{
				case ApiClientUserRoleFieldIndex.UserId:
					// Changing UserId drops the in-memory user reference, because it would no
					// longer match the key. The key itself is not reset (false), since it holds
					// the new value.
					DesetupSyncApiClientUser(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
	
		/// <summary>Gets the related entity by a OneToOne relation, referenced by the entity with PropertyName. Used internally.</summary>
		/// <param name="propertyName">Name of the referenced entity (a property) which has to be obtained.</param>
		/// <remarks>Resource consumption heavy method. This method will fill the relatedCollectionsQueue</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ApiClientUser":
					ApiClientUser = (ApiClientUserEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations for a specific field of type this entity</summary>
		/// <param name="fieldName"></param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ApiClientUserRoleEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary> Gets the relations for a specific field</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "ApiClientUser":
					toReturn.Add(ApiClientUserRoleEntity.Relations.ApiClientUserEntityUsingUserId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks the one way relations.</summary>
		/// <remarks>Rethrow exceptions created by a prefetch path element class.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations exist here, so the count stays zero and the decision always
			// falls through to the base class.
			int numberOfOneWayRelations = 0;
			switch (propertyName)
			{
				default:
					break;
					
			}
						if (numberOfOneWayRelations > 0)
			{
				return true;
			}

			return base.CheckOneWayRelations(propertyName);
		}
	
		/// <summary> Sets the related entity property to the entity specified. If the property is a single-value relation, it will set it to the entity specified, for m:1 and 1:1 relations. If it's a multi-value relation, it will add the entity to the collection which is associated with the property.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field mapped onto the related entity's property</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ApiClientUser":
					SetupSyncApiClientUser(relatedEntity);
					break;
				default:
					break;
			}
		}
	
		/// <summary>Unsets the related entity property which has the name specified. If the property is a single-value relation, it will set it to null, for m:1 and 1:1 relations. If it's a multi-value relation, it we'll search for the entity in the collection which is associated with the property and remove it from that collection. </summary>
		/// <param name="relatedEntity">Entity to unset as a related entity. If null, it will unset all related entities from the property.</param>
		/// <param name="fieldName">Name of field mapped onto the related entity's property</param>
		/// <param name="signalRelatedEntityManyToOne">if set to <em>true</em> it will signal the other end of the relation property which represents the reverse of the relation property object specified by propertyName.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "ApiClientUser":
					// Unsetting the relation also resets UserId (true), so the row no longer
					// points to the removed user.
					DesetupSyncApiClientUser(false, true);
					break;
				default:
					break;
			}
		}
	
		/// <summary>Gets a list of all entities that depend on the current entity but are contained in this entity. </summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities that depend on the current entity but are contained in this entity. </summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The related user is listed as something this row depends on, so it is saved before
			// this row and UserId can take its key.
			if(_apiClientUser!=null)
			{
				toReturn.Add(_apiClientUser);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all EntityCollections in use by this entity. </summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>Private method which is used for deserialization of this object</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion does not serialize its related user, so after a
				// round trip the deleted row does not drag its user along.
				info.AddValue("_apiClientUser", (!this.MarkedForDeletion?_apiClientUser:null));
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all related data objects, hierarchically. </summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ApiClientUserRoleRelations().GetAllRelations();
		}
		

		/// <summary> Retrieves the related entity of type 'ApiClientUserEntity' which is related to this entity by the relation 'ApiClientUserRole_.UserId - ApiClientUser_.Id'</summary>
		/// <returns>A fetchable IRelationPredicateBucket for the FK fields which represents the field values of the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApiClientUser()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate uses the current UserId; with a null UserId it compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApiClientUserFields.Id, null, ComparisonOperator.Equal, this.UserId));
			return bucket;
		}
	

		/// <summary>Create a DaoFactory with all dependencies injected and returns it.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CreateEntityFactory
			// __LLBLGENPRO_USER_CODE_REGION_END

			return EntityFactoryCache2.GetEntityFactory(typeof(ApiClientUserRoleEntityFactory));
		}

		/// <summary>Adds the member entity collections to collection queue which have to be refetched.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		
		}

		/// <summary>Gets the member entity collections from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		
		}
	 
		/// <summary>Determines whether this instance has populated references to other entities.</summary>
		/// <returns>
		/// 	<c>true</c> if this instance has populated references; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		} 
 
		/// <summary>Creates the member entity collections queue to collection queue which have to be saved.</summary>
		/// <param name="collectionsQueue">The collections queue to save.</param>
		/// <param name="requiredQueue">The collections queue which are required to be saved </param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

    /// <summary>Gets the related data by enumerating all related properties. The result is a Dictionary of 
    /// entity type (the key) linked with a set of related instances. This method is useful to fetch all related data at once
    /// for this entity. It's also used by sending logic in Linq</summary>
    /// <remarks>Resource consumption heavy method. This method will fill the relatedCollectionsQueue</remarks>
    protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ApiClientUser", this.ApiClientUser);
			return toReturn;
		}


		#region Custom Property Hashtable Setup

		private static void SetupCustomPropertyHashtables()
		{
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();


			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Every mapped field gets an empty entry so lookups by field name never miss; the
			// names have to match the property names.
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Id", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UserId", fieldHashtable);
		}
		#endregion
		
		
		/// <summary> Removes the sync logic for member _apiClientUser</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncApiClientUser(bool signalRelatedEntity, bool resetFKFields)
		{
			// UserId is the only field index tied to this relation; any new field in the same
			// foreign key must be added here too.
			this.PerformDesetupSyncRelatedEntity( _apiClientUser, new PropertyChangedEventHandler( OnApiClientUserPropertyChanged ), "ApiClientUser", StaticApiClientUserRoleRelations.ApiClientUserEntityUsingUserIdStatic, true, signalRelatedEntity, "ApiClientUserRoles", resetFKFields, new int[] { (int)ApiClientUserRoleFieldIndex.UserId } );		
			_apiClientUser = null;
		}
		
		/// <summary> setups the sync logic for member _apiClientUser</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApiClientUser(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, so no event handlers are added twice.
			if(_apiClientUser!=relatedEntity)
			{		
				// The old user is fully detached, and its key reset, before the new one is
				// attached, so two users never stay linked at once.
				DesetupSyncApiClientUser(true, true);
				_apiClientUser = (ApiClientUserEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _apiClientUser, new PropertyChangedEventHandler( OnApiClientUserPropertyChanged ), "ApiClientUser", StaticApiClientUserRoleRelations.ApiClientUserEntityUsingUserIdStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Handles property change events of one of the related entities contained in this entity.</summary>
		/// <param name="sender">The sender object</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnApiClientUserPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ApiClientUserRoleEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// A supplied fields object is used as it is; otherwise fresh fields are created for a
			// new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();



			OnInitialized();
		}
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers

			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}
		
		#region Relations
		/// <summary>
		/// Get all relations of this entity
		/// </summary>
		public static ApiClientUserRoleRelations Relations 
		{
			// Each access builds a new relations object, so callers should not rely on getting the
			// same instance twice.
			get	{ return new ApiClientUserRoleRelations(); }
		}

		/// <summary>Represents the custom property data stored in this type entity</summary>
		public static Dictionary<string, string> CustomProperties 
		{
			get	{ return _customProperties; }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ApiClientUser' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathApiClientUser
		{
			get
			{
				// Index 0 is safe because GetRelationsForField always returns exactly one relation
				// for ApiClientUser.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApiClientUserEntityFactory))), (IEntityRelation)GetRelationsForField("ApiClientUser")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApiClientUserRoleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApiClientUserEntity, 0, null, null, null, null, "ApiClientUser", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get	{ return ApiClientUserRoleEntity.CustomProperties; }
		}
		
		/// <summary>Represents the custom property data stored in this type entity</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ApiClientUserRoleEntity.FieldsCustomProperties; }
		}

		#region Class Property Declarations
		/// <summary> The CreatedBy property of the Entity ApiClientUserRole<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApiClientUserRole"."CreatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)ApiClientUserRoleFieldIndex.CreatedBy, true); }
			set { SetValue((int)ApiClientUserRoleFieldIndex.CreatedBy, value); }
		}

		/// <summary> The CreatedOn property of the Entity ApiClientUserRole<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApiClientUserRole"."CreatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.DateTime CreatedOn
		{
			get { return (System.DateTime)GetValue((int)ApiClientUserRoleFieldIndex.CreatedOn, true); }
			set { SetValue((int)ApiClientUserRoleFieldIndex.CreatedOn, value); }
		}

		/// <summary> The Id property of the Entity ApiClientUserRole<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApiClientUserRole"."Id"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String Id
		{
			get { return (System.String)GetValue((int)ApiClientUserRoleFieldIndex.Id, true); }
			set { SetValue((int)ApiClientUserRoleFieldIndex.Id, value); }
		}

		/// <summary> The RoleId property of the Entity ApiClientUserRole<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApiClientUserRole"."RoleId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String RoleId
		{
			get { return (System.String)GetValue((int)ApiClientUserRoleFieldIndex.RoleId, true); }
			set { SetValue((int)ApiClientUserRoleFieldIndex.RoleId, value); }
		}

		/// <summary> The UpdatedBy property of the Entity ApiClientUserRole<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApiClientUserRole"."UpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)ApiClientUserRoleFieldIndex.UpdatedBy, true); }
			set { SetValue((int)ApiClientUserRoleFieldIndex.UpdatedBy, value); }
		}

		/// <summary> The UpdatedOn property of the Entity ApiClientUserRole<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApiClientUserRole"."UpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.DateTime UpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ApiClientUserRoleFieldIndex.UpdatedOn, true); }
			set { SetValue((int)ApiClientUserRoleFieldIndex.UpdatedOn, value); }
		}

		/// <summary> The UserId property of the Entity ApiClientUserRole<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApiClientUserRole"."UserId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String UserId
		{
			get { return (System.String)GetValue((int)ApiClientUserRoleFieldIndex.UserId, true); }
			set { SetValue((int)ApiClientUserRoleFieldIndex.UserId, value); }
		}
		/// <summary>Retrieves the related entity of type 'ApiClientUserEntity', using a relation of type 'n:1'</summary>
		/// <returns>A fetched entity of type 'ApiClientUserEntity' which is related to this entity.</returns>
		[Browsable(false)]
		public virtual ApiClientUserEntity ApiClientUser
		{
			get { return _apiClientUser; }
			set
			{
				// During deserialization the sync is wired directly, without the navigator logic
				// that signals the other side and changes the collection of ApiClientUserRoles.
				if(IsDeserializing)
				{
					SetupSyncApiClientUser(value);
				}
				else
				{
					// Outside deserialization the navigator also updates the reverse
					// ApiClientUserRoles collection on the user, keeping both sides consistent.
					SetSingleRelatedEntityNavigator(value, "ApiClientUserRoles", "ApiClientUser", _apiClientUser, true); 
				}
			}
		}

		/// <summary>Returns true if the Entity is in a non-degenerated inheritance hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if the Entity is a sub-type which is defined in a degenerated inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> Represents the model-based Entity Type value for this entity instance</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApiClientUserRoleEntity; }
		}

		#endregion

		#endregion
		
		#region Custom Code
		
		/// <summary>
		/// OnInitialized is called after the entity has been fully constructed, so after the constructor and after e.g. the EntityFactory
		/// has set its properties, it's called from within the constructor, so in inheritance hierarchies this method will be called
		/// for each constructor in the hierarchy, starting with the top level object in the hierarchy.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion

		#region Included Code
        public event EventHandler ValidationChanged;
        private bool _isValid;

        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // ValidationChanged is raised only when validity actually flips, so setting the
                // same value twice raises nothing.
                if (_isValid != value)
                {
                    _isValid = value;
                    // The handler is read twice, so a subscriber removed between the check and the
                    // call can cause a null reference.
                    if (this.ValidationChanged != null)
                    {
                        this.ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary> Validates this instance. Sets the Validity property. </summary>
        /// <returns></returns>
        public bool ValidateThis()
        {
            foreach (var validationRuleKvp in _validationRules)
            {
                // Each rule returns null or an empty string when it passes; any other text becomes
                // the error stored for the field named by the key.
                var validationResult = validationRuleKvp.Value();
                if (!string.IsNullOrEmpty(validationResult))
                {
                    // Passing false to SetEntityFieldError adds this error alongside any existing
                    // one instead of replacing it, so repeated validation passes can pile up text
                    // for the same field.
                    this.SetEntityFieldError(validationRuleKvp.Key, validationResult, false);
                    // The property change notification lets bound UI pick up the new error for
                    // that field.
                    this.OnPropertyChanged(validationRuleKvp.Key);
                }
            }
            // Validity is judged from every error held per field, not only from the rules run in
            // this pass, so an error set earlier and never cleared keeps the entity invalid. With
            // no rules registered and no errors, the entity is valid.
            this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
            return this.IsValidEntity;
        }

        /// <summary> Sets the auditing fields on this entity. Walks the entity fields and looks for
        /// CreatedBy, CreatedOn, UpdatedBy and UpdatedOn.
        ///  </summary>
        private void SetAuditFields()
        {
            // Get Current UserService.
            var currentUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

            var fieldNames = this.Fields.GetFieldNames();
            foreach (var field in fieldNames)
            {
                // Set Update and Create for a new Entity
                if (IsNew)
                {
                    // CreatedBy is filled only when the entity is new and the current user has a
                    // UserId; with a null UserId the field keeps whatever it already held, so a
                    // caller-set value survives. The match is by suffix, so any field whose name
                    // ends in CreatedBy is stamped too.
                    if (field.EndsWith("CreatedBy")) if (currentUserService.GetCurrentUser().UserId != null) this.Fields[field].CurrentValue = currentUserService.GetCurrentUser().UserId;
                    // CreatedOn uses local time from DateTime.Now, not UTC, and is written only on
                    // the first save of a new entity, so later saves leave the creation time
                    // untouched.
                    if (field.EndsWith("CreatedOn")) this.Fields[field].CurrentValue = DateTime.Now;
                }
                // Set Updated for both.
                if (field.EndsWith("UpdatedBy"))
                    if (currentUserService.GetCurrentUser().UserId != null) this.Fields[field].CurrentValue = currentUserService.GetCurrentUser().UserId;
                // UpdatedOn is stamped on every save, new or existing, so on a first save
                // CreatedOn and UpdatedOn are set in the same pass but from separate DateTime.Now
                // calls and can differ by a few ticks.
                if (field.EndsWith("UpdatedOn")) this.Fields[field].CurrentValue = DateTime.Now;
            }
        }

        /// <summary>
        /// Flag used to disable/enable storing of Audit fields.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary> Called before the entity gets saved. Sets the Audit fields and validates the entity.
        /// Generates an Id incase one is not explicitly assigned and configured.</summary>
        /// <exception cref="ORMEntityValidationException">Thrown when the entity.ValidateThis() is not true</exception>
        protected override void OnBeforeEntitySave()
        {
            // The base hook runs first, then auditing, then validation, so validation rules see
            // the stamped audit values. The key is generated only after validation passes, which
            // means a rule that requires Id would fail for a new entity that relies on a generated
            // key.
            base.OnBeforeEntitySave();

            // Set Audit Fields Unless this is disabled.
            if (!this.ByPassAutoAuditing) SetAuditFields();

            // Do validation
            if (!ValidateThis())
            {
                // The message lists one line per field that holds an error, taken from
                // DataErrorInfoErrorsPerField; errors set earlier through
                // SetRelatedEntityFieldError are included as well, since they live in the same
                // dictionary.
                StringBuilder errors = new StringBuilder();
                if(DataErrorInfoErrorsPerField != null)
                // loop over the error dictionary and build a string
                foreach (var error in this.DataErrorInfoErrorsPerField)
                {
                    errors.Append(Environment.NewLine);
                    errors.Append(error.Value);
                }
                // The exception carries this entity, so callers can inspect the failing instance;
                // nothing is persisted once it is thrown.
                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);
            }

            // Key generation applies only to new entities with exactly one primary key field of
            // type string whose current value is null. An empty string counts as set and is left
            // alone, and composite keys are never generated.
            if (this.IsNew)
            {
            // Check Primay Key generation, only supports 1 Key at this time.
            if (this.PrimaryKeyFields.Count == 1)
            {
                // Check that the Primary Key field is a string (currently not used for any other type)
                // and also that the value is not set.
                if (PrimaryKeyFields[0].DataType == typeof(string) && PrimaryKeyFields[0].CurrentValue == null)
                {
                    // Get the global primary key generator so the entity can be inspected for correct naming convention.
                    var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                    // The generator decides whether this entity follows the standard identifier
                    // convention; if it does not, Id stays null and the save proceeds with no key
                    // assigned by this code.
                    if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                    {
                        // Generate the key, then assign it as the primary key for this new entity.
                        var idString = primaryKeyGenerator.GeneratePrimaryKey(this);
                        // The generated key is written straight into the primary key field, so it
                        // is in place before the row is inserted.
                        this.PrimaryKeyFields[0].CurrentValue = idString;
                    }
                }
            }
            }
        }

        
        /// <summary>
        /// The error is appended, not replaced, and it stays counted by ValidateThis until it is
        /// cleared.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }

		#endregion
		


		#region Member Name static definitions
		/// <summary>Member names static class. Available constants are for Properties:ApiClientUser</summary>
		public static class MemberNames
		{
			/// <summary>Member name ApiClientUser</summary>
			public static readonly string ApiClientUser = "ApiClientUser";
		}
		#endregion
	}
}
