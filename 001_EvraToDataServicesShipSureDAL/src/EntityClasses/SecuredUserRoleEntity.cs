using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using RelationType=SD.LLBLGen.Pro.ORMSupportClasses.RelationType;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'SecuredUserRole'.<br/><br/></summary>
	[Serializable]
	public class SecuredUserRoleEntity : CommonEntityBase
	{
		private RoleEntity _role;
		private UserDetailEntity _userDetail;
		private VesselUserEntity _vesselUsers;


		/// <summary>
		/// Both dictionaries are static and shared by every instance. They are filled once by the
		/// static constructor and must be treated as read-only.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
private readonly Dictionary<string, Func<string>> _validationRules=new Dictionary<string, Func<string>>();

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name Role</summary>
			public static readonly string Role = "Role";
			/// <summary>Member name UserDetail</summary>
			public static readonly string UserDetail = "UserDetail";
			/// <summary>Member name VesselUsers</summary>
			public static readonly string VesselUsers = "VesselUsers";
		}

#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		static SecuredUserRoleEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			// Entity field custom property hashtables
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// There is one empty entry per mapped field. Code that reads FieldsCustomProperties by
			// field name relies on every field being present.
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsPrimaryRole", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SecuserRoleId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
        }
#endregion

		/// <summary> CTor</summary>
		public SecuredUserRoleEntity():base("SecuredUserRoleEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. The new entity will use this object as its Fields container.</param>
		public SecuredUserRoleEntity(IEntityFields2 fields):base("SecuredUserRoleEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this SecuredUserRoleEntity</param>
		public SecuredUserRoleEntity(IValidator validator):base("SecuredUserRoleEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="roleIdentifier">PK value for SecuredUserRole which data should be fetched into this SecuredUserRole object</param>
		/// <param name="usrId">PK value for SecuredUserRole which data should be fetched into this SecuredUserRole object</param>
		public SecuredUserRoleEntity(System.String roleIdentifier, System.String usrId):base("SecuredUserRoleEntity")
		{
			InitClassEmpty(null, null);
			// This only assigns the two values to a new entity; nothing is read from the database
			// here.
			RoleIdentifier = roleIdentifier;
			UsrId = usrId;
		}

		/// <summary> CTor</summary>
		/// <param name="roleIdentifier">PK value for SecuredUserRole which data should be fetched into this SecuredUserRole object</param>
		/// <param name="usrId">PK value for SecuredUserRole which data should be fetched into this SecuredUserRole object</param>
		/// <param name="validator">The custom validator object for this SecuredUserRoleEntity</param>
		public SecuredUserRoleEntity(System.String roleIdentifier, System.String usrId, IValidator validator):base("SecuredUserRoleEntity")
		{
			InitClassEmpty(validator, null);
			RoleIdentifier = roleIdentifier;
			UsrId = usrId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected SecuredUserRoleEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules=new Dictionary<string, Func<string>>();
			// This check must mirror the one in GetObjectData. In Fast mode the related entities
			// were never written, so reading them here would fail.
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}
			_role = (RoleEntity)info.GetValue("_role", typeof(RoleEntity));
			if(_role!=null)
			{
				// Event handlers are not serialized, so the AfterSave subscription on each
				// restored related entity has to be added again here.
				_role.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_userDetail = (UserDetailEntity)info.GetValue("_userDetail", typeof(UserDetailEntity));
			if(_userDetail!=null)
			{
				_userDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_vesselUsers = (VesselUserEntity)info.GetValue("_vesselUsers", typeof(VesselUserEntity));
			if(_vesselUsers!=null)
			{
				_vesselUsers.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			// Runs after the related entities are restored, so the fix-up sees them in place.
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}


		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">Index of the field which held the FK.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Both UserDetail and VesselUsers hang off UsrId. Changing that field must detach
			// both, or one would keep pointing at the old user.
			switch((SecuredUserRoleFieldIndex)fieldIndex)
			{
				case SecuredUserRoleFieldIndex.RoleIdentifier:
					DesetupSyncRole(true, false);
					break;
				case SecuredUserRoleFieldIndex.UsrId:
					// The FK fields are not reset here because the caller has just set the new
					// value.
					DesetupSyncVesselUsers(true, false);
					DesetupSyncUserDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Role":
					Role = (RoleEntity)entity;
					break;
				case "UserDetail":
					UserDetail = (UserDetailEntity)entity;
					break;
				case "VesselUsers":
					VesselUsers = (VesselUserEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for a field of type 'entity'</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the relation collection with the parents of this entity set</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for a particular member field of type 'entity'. Used by the EntityRelations implementations to pass a relation collection to a related entity.</summary>
		/// <param name="fieldName">Name of field to load in the entity. If the field is not of type 'entity', the method will throw an exception</param>
		/// <returns>the relation collection with the parents of this entity set</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Role":
					toReturn.Add(SecuredUserRoleEntity.Relations.RoleEntityUsingRoleIdentifier);
					break;
				case "UserDetail":
					toReturn.Add(SecuredUserRoleEntity.Relations.UserDetailEntityUsingUsrId);
					break;
				case "VesselUsers":
					toReturn.Add(SecuredUserRoleEntity.Relations.VesselUserEntityUsingUsrId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Returns true if this type has a one way relation for the property with the name passed</summary>
		/// <param name="propertyName">Name of the property to check the 1:1 relation for. Name is case sensitive</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			if(numberOfOneWayRelations <= 0)
			{
				return base.CheckOneWayRelations(propertyName);
			}
			return true;
		}
		
		/// <summary>Performs the insert of a new related entity into the passed collection.</summary>
		/// <param name="relatedEntity">Entity to insert as a related entity</param>
		/// <param name="fieldName">Name of the field in this entity which represent the related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Role":
					SetupSyncRole(relatedEntity);
					break;
				case "UserDetail":
					SetupSyncUserDetail(relatedEntity);
					break;
				case "VesselUsers":
					SetupSyncVesselUsers(relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Performs the removal of an existing related entity from the passed collection. </summary>
		/// <param name="relatedEntity">Entity to remove from the collection.</param>
		/// <param name="fieldName">Name of the field in this entity which represent the related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the removal</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Role":
					DesetupSyncRole(false, true);
					break;
				case "UserDetail":
					DesetupSyncUserDetail(false, true);
					break;
				case "VesselUsers":
					DesetupSyncVesselUsers(false, true);
					break;
				default:
					break;
			}
	   }

		/// <summary> Gets a list of all entities related to the current instance of the target entity using PK-dependent FK relations (local)</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary> Gets a list of all entities related to the current instance of the target entity using FK-dependent PK relations (foreign)</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The role, user detail and vessel user are parents that must exist before this row.
			// They are returned so they are saved first.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_role!=null)
			{
				toReturn.Add(_role);
			}
			if(_userDetail!=null)
			{
				toReturn.Add(_userDetail);
			}
			if(_vesselUsers!=null)
			{
				toReturn.Add(_vesselUsers);
			}
			return toReturn;
		}
		/// <summary> Gets a list of all entity collections required to be fetched as a helper to this entity. Helper collections are fetched because they're used for example in a prefetch path.</summary>
		/// <returns> A list with all the IEntityCollection implementing object instances of this entity which are marked to be fetched as helper collections. So it returns the named collections in PrefetchPathElement objects which are part of an IPrefetchPath object.</returns>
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
				// A deleted entity serializes no related entities; they come back as null on the
				// other side.
				info.AddValue("_role", (!this.MarkedForDeletion?_role:null));
				info.AddValue("_userDetail", (!this.MarkedForDeletion?_userDetail:null));
				info.AddValue("_vesselUsers", (!this.MarkedForDeletion?_vesselUsers:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new SecuredUserRoleRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Role' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoRole()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current RoleIdentifier value. Call this after that field is set,
			// or the bucket filters on null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RoleFields.RoleIdentifier, null, ComparisonOperator.Equal, this.RoleIdentifier));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'UserDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.UsrId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VesselUser' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselUsers()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Vessel users are matched on UsrId only. VesId plays no part in this lookup.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselUserFields.UsrId, null, ComparisonOperator.Equal, this.UsrId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SecuredUserRoleEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// All three keys are always present, with null when no related entity is set.
			toReturn.Add("Role", _role);
			toReturn.Add("UserDetail", _userDetail);
			toReturn.Add("VesselUsers", _vesselUsers);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Removes the sync logic for member _role</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRole(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", StaticSecuredUserRoleRelations.RoleEntityUsingRoleIdentifierStatic, true, signalRelatedEntity, "SecuredUserRoles", resetFKFields, new int[] { (int)SecuredUserRoleFieldIndex.RoleIdentifier } );
			_role = null;
		}

		/// <summary> setups the sync logic for member _role</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRole(IEntityCore relatedEntity)
		{
			// Assigning the entity already held is a no-op. This avoids detaching and reattaching
			// the same object.
			if(_role!=relatedEntity)
			{
				// The old entity is detached and the FK reset before the new one is stored.
				// Otherwise _role would briefly point at the new object while still synced to the
				// old one.
				DesetupSyncRole(true, true);
				_role = (RoleEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", StaticSecuredUserRoleRelations.RoleEntityUsingRoleIdentifierStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnRolePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _userDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", StaticSecuredUserRoleRelations.UserDetailEntityUsingUsrIdStatic, true, signalRelatedEntity, "SecuredUserRoles", resetFKFields, new int[] { (int)SecuredUserRoleFieldIndex.UsrId } );
			_userDetail = null;
		}

		/// <summary> setups the sync logic for member _userDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetail(IEntityCore relatedEntity)
		{
			if(_userDetail!=relatedEntity)
			{
				DesetupSyncUserDetail(true, true);
				_userDetail = (UserDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", StaticSecuredUserRoleRelations.UserDetailEntityUsingUsrIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnUserDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vesselUsers</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselUsers(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesselUsers, new PropertyChangedEventHandler( OnVesselUsersPropertyChanged ), "VesselUsers", StaticSecuredUserRoleRelations.VesselUserEntityUsingUsrIdStatic, true, signalRelatedEntity, "SecuredUserRoleVesselUser", resetFKFields, new int[] { (int)SecuredUserRoleFieldIndex.UsrId } );
			_vesselUsers = null;
		}

		/// <summary> setups the sync logic for member _vesselUsers</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselUsers(IEntityCore relatedEntity)
		{
			if(_vesselUsers!=relatedEntity)
			{
				DesetupSyncVesselUsers(true, true);
				_vesselUsers = (VesselUserEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesselUsers, new PropertyChangedEventHandler( OnVesselUsersPropertyChanged ), "VesselUsers", StaticSecuredUserRoleRelations.VesselUserEntityUsingUsrIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnVesselUsersPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this SecuredUserRoleEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields container is used as it is. Otherwise a fresh one is created for a
			// new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialized after Fields and Validator are set, so dependency injection
			// and the completion hook see a usable entity.
			InitClassMembers();
			OnInitialized();
		}

#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public  static SecuredUserRoleRelations Relations
		{
			// A new relations object is built on every access. Cache it locally when you use it in
			// a loop.
			get	{ return new SecuredUserRoleRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Role' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathRole
		{
			// 1530 is this entity's type value, the same one returned by
			// LLBLGenProEntityTypeValue.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RoleEntityFactory))),	(IEntityRelation)GetRelationsForField("Role")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SecuredUserRoleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, 0, null, null, null, null, "Role", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathUserDetail
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))),	(IEntityRelation)GetRelationsForField("UserDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SecuredUserRoleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselUser' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselUsers
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselUserEntityFactory))),	(IEntityRelation)GetRelationsForField("VesselUsers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SecuredUserRoleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselUserEntity, 0, null, null, null, null, "VesselUsers", RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>Gets / sets the value of the CreatedBy field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SecuredUserRole"."CreatedBy"</remarks>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)SecuredUserRoleFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)SecuredUserRoleFieldIndex.CreatedBy, value);}
		}
		
		/// <summary>Gets / sets the value of the CreatedOn field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SecuredUserRole"."CreatedOn"</remarks>
		public virtual System.DateTime CreatedOn
		{
			get { return (System.DateTime)GetValue((int)SecuredUserRoleFieldIndex.CreatedOn, true); }
			set	{ SetValue((int)SecuredUserRoleFieldIndex.CreatedOn, value);}
		}
		
		/// <summary>Gets / sets the value of the IsDeleted field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SecuredUserRole"."IsDeleted"</remarks>
		public virtual System.Nullable<System.Boolean> IsDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)SecuredUserRoleFieldIndex.IsDeleted, false); }
			set	{ SetValue((int)SecuredUserRoleFieldIndex.IsDeleted, value);}
		}
		
		/// <summary>Gets / sets the value of the IsPrimaryRole field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SecuredUserRole"."IsPrimaryRole"</remarks>
		public virtual System.Boolean IsPrimaryRole
		{
			get { return (System.Boolean)GetValue((int)SecuredUserRoleFieldIndex.IsPrimaryRole, true); }
			set	{ SetValue((int)SecuredUserRoleFieldIndex.IsPrimaryRole, value);}
		}
		
		/// <summary>Gets / sets the value of the RoleId field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SecuredUserRole"."RoleId"</remarks>
		public virtual System.Guid RoleId
		{
			get { return (System.Guid)GetValue((int)SecuredUserRoleFieldIndex.RoleId, true); }
			set	{ SetValue((int)SecuredUserRoleFieldIndex.RoleId, value);}
		}
		
		/// <summary>Gets / sets the value of the RoleIdentifier field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SecuredUserRole"."RoleIdentifier"</remarks>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)SecuredUserRoleFieldIndex.RoleIdentifier, true); }
			set	{ SetValue((int)SecuredUserRoleFieldIndex.RoleIdentifier, value);}
		}
		
		/// <summary>Gets / sets the value of the Rowguid field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SecuredUserRole"."Rowguid"</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)SecuredUserRoleFieldIndex.Rowguid, true); }
			set	{ SetValue((int)SecuredUserRoleFieldIndex.Rowguid, value);}
		}
		
		/// <summary>Gets / sets the value of the SecuserRoleId field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SecuredUserRole"."SecuserRoleId"</remarks>
		public virtual System.String SecuserRoleId
		{
			get { return (System.String)GetValue((int)SecuredUserRoleFieldIndex.SecuserRoleId, true); }
			set	{ SetValue((int)SecuredUserRoleFieldIndex.SecuserRoleId, value);}
		}
		
		/// <summary>Gets / sets the value of the UpdatedBy field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SecuredUserRole"."UpdatedBy"</remarks>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)SecuredUserRoleFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)SecuredUserRoleFieldIndex.UpdatedBy, value);}
		}
		
		/// <summary>Gets / sets the value of the UpdatedOn field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SecuredUserRole"."UpdatedOn"</remarks>
		public virtual System.Nullable<System.DateTime> UpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)SecuredUserRoleFieldIndex.UpdatedOn, false); }
			set	{ SetValue((int)SecuredUserRoleFieldIndex.UpdatedOn, value);}
		}
		
		/// <summary>Gets / sets the value of the UsrId field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SecuredUserRole"."UsrId"</remarks>
		public virtual System.String UsrId
		{
			get { return (System.String)GetValue((int)SecuredUserRoleFieldIndex.UsrId, true); }
			set	{ SetValue((int)SecuredUserRoleFieldIndex.UsrId, value);}
		}
		
		/// <summary>Gets / sets the value of the VesId field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SecuredUserRole"."VesId"</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)SecuredUserRoleFieldIndex.VesId, true); }
			set	{ SetValue((int)SecuredUserRoleFieldIndex.VesId, value);}
		}
		

		/// <summary>Gets / sets related entity of type 'RoleEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual RoleEntity Role
		{
			get { return _role; }
			// During deserialization the navigator is bypassed and only local sync is set up. The
			// other side is restored by its own deserialization, so signalling it here would be
			// redundant.
			set { if(IsDeserializing) { SetupSyncRole(value); } else { SetSingleRelatedEntityNavigator(value, "SecuredUserRoles", "Role", _role, true); } }
		}
		/// <summary>Gets / sets related entity of type 'UserDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual UserDetailEntity UserDetail
		{
			get { return _userDetail; }
			set { if(IsDeserializing) { SetupSyncUserDetail(value); } else { SetSingleRelatedEntityNavigator(value, "SecuredUserRoles", "UserDetail", _userDetail, true); } }
		}
		/// <summary>Gets / sets related entity of type 'VesselUserEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselUserEntity VesselUsers
		{
			get { return _vesselUsers; }
			// The reverse navigator name here differs from the other two relations, so it must
			// match what VesselUserEntity uses.
			set { if(IsDeserializing) { SetupSyncVesselUsers(value); } else { SetSingleRelatedEntityNavigator(value, "SecuredUserRoleVesselUser", "VesselUsers", _vesselUsers, true); } }
		}
		
		
#endregion
		///<summary>Returns the value object which represents the current state of the entity. If the entity has a field (sub) type entity field it will return the value contained in that (sub) type. 
		///This property should be used to retrieve the actual value of the entity object and can be used instead of the Fields collection.
		///For example: if IsType(SubType1) And Fields(SubType1Field).IsNull = false, it will return the value of Fields(SubType1Field), otherwise it will return the
		///value of the base type field Field1. If no field in this entity object is set as a type field, it will return the same value as SourceEntity and IsOfType
		///will be set to false.</summary>
		/// Marked as LLBLGen Pro impl part to avoid name clash with a potentially user defined property.
		[System.Diagnostics.DebuggerNonUserCode]
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Returns true if this entity instance is a subtype in the inheritance hierarchy.</summary>
		/// Marked as LLBLGen Pro impl part to avoid name clash with a potentially user defined property.
		[System.Diagnostics.DebuggerNonUserCode]
		protected override bool LLBLGenProIsSubType
		{ 
			get { return false;}
		}
		
		/// <summary>Returns the type value of this entity.
		/// Marked as LLBLGen Pro impl part to avoid name clash with a potentially user defined property.</summary>
		[Browsable(false)]
		[XmlIgnore]
		[System.Diagnostics.DebuggerNonUserCode]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SecuredUserRoleEntity;}
		}
		#region Custom Entity event handler hooks
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion

	
#region Included Code

#endregion

		/// <summary> Fires when the validity state of the entity has changed</summary>
		public event EventHandler ValidationChanged;

		/// <summary> Gets whether the entity is in invalid state after a property has changed</summary>
		/// <remarks>Only if the actual implementation of the EntityBase AutoFieldValidation property is set to True</remarks>
		public bool IsValidEntity
		{
		    get { return _isValid; }
			set
			{
				// The event fires only when validity actually changes, not on every assignment.
				if (_isValid == value) return;
				_isValid = value;
				if (ValidationChanged != null) { ValidationChanged(this, EventArgs.Empty); }
			}
		}

		/// <summary> Checks all business rules which are registered for this type and returns false when any rule has broken</summary>
		public bool ValidateThis()
		{
			foreach (var kvp in _validationRules)
			{
				var result = kvp.Value();
				// A rule passes when it returns null or an empty string. Any other text is stored
				// as the error for the field named by the rule's key.
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(kvp.Key, result, false);
					OnPropertyChanged(kvp.Key);
				}
			}
			// Validity is judged from every recorded field error, not only the rules checked in
			// this call. Errors added through SetRelatedEntityFieldError or elsewhere also make
			// the entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Stamps audit fields by name suffix, so any field whose name ends in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is affected. Times use DateTime.Now, which is local
		/// time, not UTC.
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var name in Fields.GetFieldNames())
			{
				// Created* fields are written only on insert. Updated* fields below are written on
				// every save, inserts included, so a new row gets both pairs.
				if (IsNew)
				{
					if (name.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the field keeps whatever value it
						// already had.
						if (contextUserService.GetCurrentUser().UserId != null)
							Fields[name].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}

					if (name.EndsWith("CreatedOn"))
					{
						// Each DateTime.Now call is separate, so CreatedOn and UpdatedOn on one
						// insert can differ by a few ticks.
						Fields[name].CurrentValue = DateTime.Now;
					}
				}

				if (name.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[name].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}

				if (name.EndsWith("UpdatedOn"))
				{
					Fields[name].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary> Gets or sets whether automatic auditing through context should be bypassed</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary> Performs just before the entity Save action takes place</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Audit stamping runs before validation, so rules that read CreatedBy, UpdatedBy or
			// the date fields see the values about to be written. Setting ByPassAutoAuditing
			// leaves those fields exactly as the caller set them.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs before key generation, so an invalid entity throws before the
			// generator is ever called. When this throws, the save does not go ahead.
			if (!ValidateThis())
			{
				var errorString = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errorString.Append(Environment.NewLine);
						errorString.Append(error.Value);
					}
				}

				// Each field error goes on its own line after the fixed heading. The entity is
				// passed with the exception so callers can inspect it.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
													   Environment.NewLine + errorString, this);
			}

			// A key is generated only for a new entity whose primary key is a single string field
			// that is still null. A key with two or more fields, a non-string key, or one the
			// caller already set is left as it is. The generator may also decline this entity
			// type, and then nothing is assigned.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var keyGen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity type uses the standard
							// identifier. Only then does it produce the key value.
							if (keyGen.IsEvraToStandardIdentifier(this))
							{
								var key = keyGen.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets other code record an error against a field of this entity and raise the change
		/// notification. The next ValidateThis then reports the entity as invalid.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#region Included Code

		#endregion
	}
}
