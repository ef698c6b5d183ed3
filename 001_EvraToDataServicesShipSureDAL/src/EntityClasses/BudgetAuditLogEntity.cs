using System;

using System.Collections.Generic;
using System.ComponentModel;

using System.Linq;
using System.Runtime.Serialization;

using System.Text;

using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;



namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'BudgetAuditLog'. <br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class BudgetAuditLogEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private BudgetAuditLogEventTypeEntity _budgetAuditLogEventType;
		private RoleEntity _role;
		private UserDetailEntity _userDetail;



		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion






		/// <summary>
		/// Fills the log row from the event type, the message, and the current context user. The
		/// identifier, both timestamps, the action text, BaeId and the description are always set.
		/// UsrId and RoleIdentifier are set only when a current user with at least one role exists;
		/// otherwise they stay as they were.
		/// </summary>
		public void SetLogProperties(string bbaIdentifier, BudgetAuditLogEventType eventType, string eventMessage)
		{
			IContextUserService userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();
			BbaIdentifier = bbaIdentifier;
			// Both timestamps come from separate clock reads, so they may differ by a few ticks
			// beyond the time-zone offset.
			BbaUtcdateTime = DateTime.UtcNow;
			BbaLocalDateTime = DateTime.Now;
			// BbaAction holds the event type's description text and BaeId holds its key value.
			// BaeId is the foreign key to BudgetAuditLogEventType, so the key value must match an
			// existing row of that table.
			BbaAction = eventType.GetDescription();
			BaeId = eventType.GetKeyValue();
			BbaDescription = eventMessage;
			if (userService != null)
			{
				IUser currentUser = userService.GetCurrentUser();
				// The Any() check guarantees that Roles[0] below exists.
				if (currentUser != null && currentUser.Roles != null && currentUser.Roles.Any())
				{
					UsrId = currentUser.UserId;
					// The primary role's id is preferred. If it is null, the first role in the
					// list is used instead. For example, with PrimaryRole.RoleId null and Roles
					// holding ids A and B, RoleIdentifier becomes A.
					RoleIdentifier = currentUser.PrimaryRole.RoleId == null ? currentUser.Roles[0].RoleId : currentUser.PrimaryRole.RoleId;

				}
			}
		}

		/// <summary>
		/// The custom property dictionaries are built once per type, before any instance exists.
		/// </summary>
		static BudgetAuditLogEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#region Validation

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#endregion


		#region Class Constructors




		/// <summary> CTor</summary>
		public BudgetAuditLogEntity():base("BudgetAuditLogEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>The new entity will become the owner of the IEntityFields object.</remarks>
		public BudgetAuditLogEntity(IEntityFields2 fields):base("BudgetAuditLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor </summary>
		/// <param name="validator">The custom validator object for this BudgetAuditLogEntity</param>
		public BudgetAuditLogEntity(IValidator validator):base("BudgetAuditLogEntity")
		{
			InitClassEmpty(validator, null);
		}



		/// <summary> CTor</summary>
		/// <param name="bbaId">PK value for BudgetAuditLog which data should be fetched into this BudgetAuditLog object</param>
		public BudgetAuditLogEntity(System.String bbaId):base("BudgetAuditLogEntity")
		{
			InitClassEmpty(null, null);
			this.BbaId = bbaId;
		}

		/// <summary> CTor</summary>
		/// <param name="bbaId">PK value for BudgetAuditLog which data should be fetched into this BudgetAuditLog object</param>
		/// <param name="validator">The custom validator object for this BudgetAuditLogEntity</param>
		public BudgetAuditLogEntity(System.String bbaId, IValidator validator):base("BudgetAuditLogEntity")
		{
			InitClassEmpty(validator, null);
			this.BbaId = bbaId;
		}


		/// <summary>
		/// Protected CTor for deserialization
		/// </summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetAuditLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The readonly field initializer does not run on this constructor path, so the rules
			// dictionary is created here. Without it, ValidateThis would throw when enumerating
			// _validationRules after deserialization.
			_validationRules = new Dictionary<string, Func<string>>();
			// In Fast optimization mode the related entities are not written by GetObjectData, so
			// nothing is read back here either. Both sides must use the same mode.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_budgetAuditLogEventType = (BudgetAuditLogEventTypeEntity)info.GetValue("_budgetAuditLogEventType", typeof(BudgetAuditLogEventTypeEntity));
				if(_budgetAuditLogEventType != null)
				{
					// Re-subscribes to the related entity's AfterSave, because event subscriptions
					// are not restored by deserialization.
					_budgetAuditLogEventType.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_role = (RoleEntity)info.GetValue("_role", typeof(RoleEntity));
				if(_role != null)
				{
					_role.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_userDetail = (UserDetailEntity)info.GetValue("_userDetail", typeof(UserDetailEntity));
				if(_userDetail != null)
				{
					_userDetail.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		#endregion

		#region Custom Entity code

		#region Custom Constructors

				
		#endregion


				

		#endregion

		#region Class Behaviors

		/// <summary> DesetupSync MultiEntityRelation of type 'M:1' for related entity: 'BudgetAuditLogEventType'</summary>
		/// <param name="signalRelatedEntity">if true it will call UnsetRelatedEntity on the other side, otherwise it won't</param>
		/// <param name="resetFKFields">if true it will set all FK fields mapping to the relation to default (empty) value, otherwise it won't</param>
		private void DesetupSyncBudgetAuditLogEventType(bool signalRelatedEntity, bool resetFKFields)
		{

			base.PerformDesetupSyncRelatedEntity( _budgetAuditLogEventType, new PropertyChangedEventHandler( OnBudgetAuditLogEventTypePropertyChanged ), "BudgetAuditLogEventType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetAuditLogRelations.BudgetAuditLogEventTypeEntityUsingBaeIdStatic, true, signalRelatedEntity, "BudgetAuditLogs", resetFKFields, new int[] { (int)BudgetAuditLogFieldIndex.BaeId } );
			_budgetAuditLogEventType = null;
		}

		/// <summary> setups the sync logic for member _budgetAuditLogEventType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetAuditLogEventType(IEntityCore relatedEntity)
		{
			// Skips the work when the same instance is assigned again. Otherwise the old reference
			// is detached first, with its foreign key fields reset, before the new one is
			// attached.
			if(_budgetAuditLogEventType != relatedEntity)
			{
				DesetupSyncBudgetAuditLogEventType(true, true);
				_budgetAuditLogEventType = (BudgetAuditLogEventTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _budgetAuditLogEventType, new PropertyChangedEventHandler( OnBudgetAuditLogEventTypePropertyChanged ), "BudgetAuditLogEventType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetAuditLogRelations.BudgetAuditLogEventTypeEntityUsingBaeIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		private void OnBudgetAuditLogEventTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> DesetupSync MultiEntityRelation of type 'M:1' for related entity: 'Role'</summary>
		/// <param name="signalRelatedEntity">if true it will call UnsetRelatedEntity on the other side, otherwise it won't</param>
		/// <param name="resetFKFields">if true it will set all FK fields mapping to the relation to default (empty) value, otherwise it won't</param>
		private void DesetupSyncRole(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetAuditLogRelations.RoleEntityUsingRoleIdentifierStatic, true, signalRelatedEntity, "BudgetAuditLogs", resetFKFields, new int[] { (int)BudgetAuditLogFieldIndex.RoleIdentifier } );
			_role = null;
		}

		/// <summary> setups the sync logic for member _role</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRole(IEntityCore relatedEntity)
		{
			if(_role != relatedEntity)
			{
				DesetupSyncRole(true, true);
				_role = (RoleEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetAuditLogRelations.RoleEntityUsingRoleIdentifierStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		private void OnRolePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> DesetupSync MultiEntityRelation of type 'M:1' for related entity: 'UserDetail'</summary>
		/// <param name="signalRelatedEntity">if true it will call UnsetRelatedEntity on the other side, otherwise it won't</param>
		/// <param name="resetFKFields">if true it will set all FK fields mapping to the relation to default (empty) value, otherwise it won't</param>
		private void DesetupSyncUserDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetAuditLogRelations.UserDetailEntityUsingUsrIdStatic, true, signalRelatedEntity, "BudgetAuditLogs", resetFKFields, new int[] { (int)BudgetAuditLogFieldIndex.UsrId } );
			_userDetail = null;
		}

		/// <summary> setups the sync logic for member _userDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetail(IEntityCore relatedEntity)
		{
			if(_userDetail != relatedEntity)
			{
				DesetupSyncUserDetail(true, true);
				_userDetail = (UserDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetAuditLogRelations.UserDetailEntityUsingUsrIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		private void OnUserDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

        /// <summary>
        /// Called when a foreign key field is changed directly. The matching related entity is
        /// detached but its FK field is not reset, so the newly assigned key value is kept.
        /// </summary>
        protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
        {
            switch((BudgetAuditLogFieldIndex)fieldIndex)
            {
                case BudgetAuditLogFieldIndex.BaeId:
                    DesetupSyncBudgetAuditLogEventType(true, false);
                    break;

                case BudgetAuditLogFieldIndex.RoleIdentifier:
                    DesetupSyncRole(true, false);
                    break;

                case BudgetAuditLogFieldIndex.UsrId:
                    DesetupSyncUserDetail(true, false);
                    break;

                default:
                    base.PerformDesyncSetupFKFieldChange(fieldIndex);
                    break;
            }
        }

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetAuditLogEventType":
					this.BudgetAuditLogEventType = (BudgetAuditLogEventTypeEntity)entity;
					break;
				case "Role":
					this.Role = (RoleEntity)entity;
					break;
				case "UserDetail":
					this.UserDetail = (UserDetailEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity for a particular fieldname. Needed for prefetch path logic.</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of this entity for a particular fieldname. Needed for prefetch path logic.</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Returns an empty collection for an unknown field name rather than throwing.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetAuditLogEventType":
					toReturn.Add(Relations.BudgetAuditLogEventTypeEntityUsingBaeId);
					break;
				case "Role":
					toReturn.Add(Relations.RoleEntityUsingRoleIdentifier);
					break;
				case "UserDetail":
					toReturn.Add(Relations.UserDetailEntityUsingUsrId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Determines whether there are any unidirectional many-to-one type relations wherein the BudgetAuditLog is the referencing entity in the relation</summary>
		/// <param name="propertyName">Optional property name</param>
		/// <returns>True if any references are set, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}

		/// <summary>Performs the setup of the sync logic using SetRelatedEntity. Used internally. </summary>
		/// <param name="relatedEntity">Entity instance to set as the related entity</param>
		/// <param name="fieldName">Name of the field to set</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetAuditLogEventType":
					SetupSyncBudgetAuditLogEventType(relatedEntity);
					break;
				case "Role":
					SetupSyncRole(relatedEntity);
					break;
				case "UserDetail":
					SetupSyncUserDetail(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Performs the desetup of the sync logic for the related entity with the name specified. Used internally.</summary>
		/// <param name="relatedEntity">Entity instance to unset as the related entity</param>
		/// <param name="fieldName">Name of the field to unset</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will on the other end also update the relation</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetAuditLogEventType":
					// Here the other side is not signalled, but the foreign key field is reset to
					// its default.
					DesetupSyncBudgetAuditLogEventType(false, true);
					break;
				case "Role":
					DesetupSyncRole(false, true);
					break;
				case "UserDetail":
					DesetupSyncUserDetail(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities that this entity depends on. This means all entities which are directly referenced through foreign keys inside this
		/// entity.</summary> 
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities that depend on this entity. This means all entities which have a direct reference to this entity.</summary> 
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The three referenced entities are returned so they are treated as dependent during
			// graph saves. That is why GetDependingRelatedEntities returns an empty list.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_budgetAuditLogEventType != null)
			{
				toReturn.Add(_budgetAuditLogEventType);
			}
			if(_role != null)
			{
				toReturn.Add(_role);
			}
			if(_userDetail != null)
			{
				toReturn.Add(_userDetail);
			}
			return toReturn;
		}
 
		/// <summary>Gets a list of all entities which are 1:1 with this entity, or m:1. 'Many' sided entities (like OrderDetailEntity in 1:n with the OrderEntity)
		/// aren't in that list.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}



		#endregion

		#region Serialization Logic
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Related entities are left out when this entity is marked for deletion, so a
				// deleted row does not carry its references across serialization.
				info.AddValue("_budgetAuditLogEventType", (!this.MarkedForDeletion?_budgetAuditLogEventType:null));
				info.AddValue("_role", (!this.MarkedForDeletion?_role:null));
				info.AddValue("_userDetail", (!this.MarkedForDeletion?_userDetail:null));

			}

			base.GetObjectData(info, context);
		}
		#endregion
		
		#region IEntity2 Methods
		/// <summary>Gets all related data objects, stored in a Dictionary, with as Key the relationname and as value the related entity or collection.</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetAuditLogRelations().GetAllRelations();
		}

		/// <summary> Gets a predicate expression which filters on the referenced entity inside the relation which is specified by the FilterElement parameter.</summary>
		/// <remarks>Used internally for prefetch path elements.</remarks>
		/// <returns>Ready to use IPredicateExpression.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetAuditLogEventType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetAuditLogEventTypeFields.BaeId, null, ComparisonOperator.Equal, this.BaeId));
			return bucket;
		}
		/// <summary> Gets a predicate expression which filters on the referenced entity inside the relation which is specified by the FilterElement parameter.</summary>
		/// <remarks>Used internally for prefetch path elements.</remarks>
		/// <returns>Ready to use IPredicateExpression.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRole()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RoleFields.RoleIdentifier, null, ComparisonOperator.Equal, this.RoleIdentifier));
			return bucket;
		}
		/// <summary> Gets a predicate expression which filters on the referenced entity inside the relation which is specified by the FilterElement parameter.</summary>
		/// <remarks>Used internally for prefetch path elements.</remarks>
		/// <returns>Ready to use IPredicateExpression.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.UsrId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetAuditLogEntityFactory));
		}


		/// <summary>Adds the member entity collections to queue, needed for recursive saving of the full object graph</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections from queue, needed for recursive saving of the full object graph</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has the member entity collections populated.</summary>
		/// <returns>true if populated</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return ((false) || base.HasPopulatedMemberEntityCollections());
		}
		
		/// <summary>Creates a queue with all the member entity collection instances.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2>collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Determines whether this entity has referencing entities. This method is used for serializing this entity through .NET serialization.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetAuditLogEventType", _budgetAuditLogEventType);
			toReturn.Add("Role", _role);
			toReturn.Add("UserDetail", _userDetail);
			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		#endregion

		#region Custom IEntity2 code

		#endregion

		#region Included code

		#endregion


		#region Custom Persistence Methods

		#endregion
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an entry, each with an empty dictionary.
			// FieldsCustomProperties lookups by any field name therefore succeed.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;	
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BaeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BbaAction", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BbaCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BbaCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BbaDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BbaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BbaIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BbaLocalDateTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BbaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BbaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BbaUtcdateTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BudId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrId", fieldHashtable);
		}
		#endregion

		#region Custom Field Properties
		#endregion
	


		#region Deprecated-marked Static Functions

		#endregion

		#region Deprecated-marked private & protected Methods

		#endregion

		#region Deprecated-marked Properties
		#endregion
		#region Class Property Declarations



		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Gets custom properties which are stored in the project for this entity type.
		/// The returned dictionary contains the custom properties for this entity instance, 
		/// the key of the Dictionary is the propertyname. Supported is VS.NET 2003! Use .Item() to execute this function from VB.NET</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets a dictionary of dictionaries, which contain the custom properties for all fields in this entity. 
		/// </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}


		#endregion
		#region Custom Entity code
		#region Property CustomEventsPropertyChanged
		/// <summary> Returns prefetch path element which fetches only the related entity (not the entities related to that entity) of type 'BudgetAuditLogEventType'</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetAuditLogEventType
		{
			get 
			{ 
				// The relation is taken as element 0 of GetRelationsForField. This relies on that
				// method adding exactly one relation for this name; an unknown name would throw an
				// index error.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetAuditLogEventTypeEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetAuditLogEventType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetAuditLogEventTypeEntity, 0, null, null, null, null, "BudgetAuditLogEventType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		/// <summary> Returns prefetch path element which fetches only the related entity (not the entities related to that entity) of type 'Role'</summary>
		public static IPrefetchPathElement2 PrefetchPathRole
		{
			get 
			{ 
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RoleEntityFactory))), (IEntityRelation)GetRelationsForField("Role")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, 0, null, null, null, null, "Role", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		/// <summary> Returns prefetch path element which fetches only the related entity (not the entities related to that entity) of type 'UserDetail'</summary>
		public static IPrefetchPathElement2 PrefetchPathUserDetail
		{
			get 
			{ 
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		#endregion
		#region Property GetFKFields

		/// <summary>Returns custom properties which are stored in the project for this entity type. 
		/// The returned dictionary contains the custom properties for this entity instance. The key of the
		/// Dictionary is the propertyname. Supported is VS.NET 2003! Use .Item() to execute this function from VB.NET</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}



		/// <summary>Returns custom properties which are stored in the project for this entity type. 
		/// The returned dictionary contains the custom properties for this entity instance. The key of the
		/// Dictionary is the propertyname. Supported is VS.NET 2003! Use .Item() to execute this function from VB.NET
		/// Entityname is hardcoded to ensure native typing in VS.NET 2003</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}




		#endregion
		#region Class Property Declarations
		/// <summary> The BaeId property of the Entity BudgetAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetAuditLog"."BaeId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String BaeId
		{
			get { return (System.String)GetValue((int)BudgetAuditLogFieldIndex.BaeId, true); }
			set	{ SetValue((int)BudgetAuditLogFieldIndex.BaeId, value); }
		}

		/// <summary> The BbaAction property of the Entity BudgetAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetAuditLog"."BbaAction".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 510.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String BbaAction
		{
			get { return (System.String)GetValue((int)BudgetAuditLogFieldIndex.BbaAction, true); }
			set	{ SetValue((int)BudgetAuditLogFieldIndex.BbaAction, value); }
		}

		/// <summary> The BbaCreatedBy property of the Entity BudgetAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetAuditLog"."BbaCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 150.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String BbaCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetAuditLogFieldIndex.BbaCreatedBy, true); }
			set	{ SetValue((int)BudgetAuditLogFieldIndex.BbaCreatedBy, value); }
		}

		/// <summary> The BbaCreatedOn property of the Entity BudgetAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetAuditLog"."BbaCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> BbaCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetAuditLogFieldIndex.BbaCreatedOn, false); }
			set	{ SetValue((int)BudgetAuditLogFieldIndex.BbaCreatedOn, value); }
		}

		/// <summary> The BbaDescription property of the Entity BudgetAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetAuditLog"."BbaDescription".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 4000.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String BbaDescription
		{
			get { return (System.String)GetValue((int)BudgetAuditLogFieldIndex.BbaDescription, true); }
			set	{ SetValue((int)BudgetAuditLogFieldIndex.BbaDescription, value); }
		}

		/// <summary> The BbaId property of the Entity BudgetAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetAuditLog"."BbaId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String BbaId
		{
			get { return (System.String)GetValue((int)BudgetAuditLogFieldIndex.BbaId, true); }
			set	{ SetValue((int)BudgetAuditLogFieldIndex.BbaId, value); }
		}

		/// <summary> The BbaIdentifier property of the Entity BudgetAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetAuditLog"."BbaIdentifier".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String BbaIdentifier
		{
			get { return (System.String)GetValue((int)BudgetAuditLogFieldIndex.BbaIdentifier, true); }
			set	{ SetValue((int)BudgetAuditLogFieldIndex.BbaIdentifier, value); }
		}

		/// <summary> The BbaLocalDateTime property of the Entity BudgetAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetAuditLog"."BbaLocalDateTime".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual Nullable<System.DateTime> BbaLocalDateTime
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetAuditLogFieldIndex.BbaLocalDateTime, false); }
			set	{ SetValue((int)BudgetAuditLogFieldIndex.BbaLocalDateTime, value); }
		}

		/// <summary> The BbaUpdatedBy property of the Entity BudgetAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetAuditLog"."BbaUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 150.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String BbaUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetAuditLogFieldIndex.BbaUpdatedBy, true); }
			set	{ SetValue((int)BudgetAuditLogFieldIndex.BbaUpdatedBy, value); }
		}

		/// <summary> The BbaUpdatedOn property of the Entity BudgetAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetAuditLog"."BbaUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> BbaUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetAuditLogFieldIndex.BbaUpdatedOn, false); }
			set	{ SetValue((int)BudgetAuditLogFieldIndex.BbaUpdatedOn, value); }
		}

		/// <summary> The BbaUtcdateTime property of the Entity BudgetAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetAuditLog"."BbaUTCDateTime".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual Nullable<System.DateTime> BbaUtcdateTime
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetAuditLogFieldIndex.BbaUtcdateTime, false); }
			set	{ SetValue((int)BudgetAuditLogFieldIndex.BbaUtcdateTime, value); }
		}

		/// <summary> The BidId property of the Entity BudgetAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetAuditLog"."BidId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String BidId
		{
			get { return (System.String)GetValue((int)BudgetAuditLogFieldIndex.BidId, true); }
			set	{ SetValue((int)BudgetAuditLogFieldIndex.BidId, value); }
		}

		/// <summary> The BudId property of the Entity BudgetAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetAuditLog"."BudId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String BudId
		{
			get { return (System.String)GetValue((int)BudgetAuditLogFieldIndex.BudId, true); }
			set	{ SetValue((int)BudgetAuditLogFieldIndex.BudId, value); }
		}

		/// <summary> The RoleIdentifier property of the Entity BudgetAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetAuditLog"."RoleIdentifier".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)BudgetAuditLogFieldIndex.RoleIdentifier, true); }
			set	{ SetValue((int)BudgetAuditLogFieldIndex.RoleIdentifier, value); }
		}

		/// <summary> The Rowguid property of the Entity BudgetAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetAuditLog"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetAuditLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetAuditLogFieldIndex.Rowguid, value); }
		}

        /// <summary> The UsrId property of the Entity BudgetAuditLog<br/><br/></summary>
        /// <remarks>Mapped on  table field: "BudgetAuditLog"."UsrId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.String UsrId
        {
            get { return (System.String)GetValue((int)BudgetAuditLogFieldIndex.UsrId, true); }
            set { SetValue((int)BudgetAuditLogFieldIndex.UsrId, value); }
        }

		/// <summary> Gets / sets the BudgetAuditLogEventTypeEntity object this BudgetAuditLogEntity object has a many-to-one relation with.</summary>
		[Browsable(false)]
		public virtual BudgetAuditLogEventTypeEntity BudgetAuditLogEventType
		{
			get
			{
				return _budgetAuditLogEventType;
			}
			set
			{
				// During deserialization the reference is attached directly. This avoids the
				// navigator logic, which would also update the other side's collection while the
				// graph is still being rebuilt.
				if(this.IsDeserializing)
				{
					this.SetupSyncBudgetAuditLogEventType(value);
				}
				else
				{
					// Outside deserialization the navigator keeps both sides in step, including
					// the BudgetAuditLogs collection on the related entity and the BaeId foreign
					// key field.
					this.SetSingleRelatedEntityNavigator(value, "BudgetAuditLogs", "BudgetAuditLogEventType", _budgetAuditLogEventType, true);
				}
			}
		}

		/// <summary> Gets / sets the RoleEntity object this BudgetAuditLogEntity object has a many-to-one relation with.</summary>
		[Browsable(false)]
		public virtual RoleEntity Role
		{
			get
			{
				return _role;
			}
			set
			{
				if(this.IsDeserializing)
				{
					this.SetupSyncRole(value);
				}
				else
				{
					this.SetSingleRelatedEntityNavigator(value, "BudgetAuditLogs", "Role", _role, true);
				}
			}
		}

		/// <summary> Gets / sets the UserDetailEntity object this BudgetAuditLogEntity object has a many-to-one relation with.</summary>
		[Browsable(false)]
		public virtual UserDetailEntity UserDetail
		{
			get
			{
				return _userDetail;
			}
			set
			{
				if(this.IsDeserializing)
				{
					this.SetupSyncUserDetail(value);
				}
				else
				{
					this.SetSingleRelatedEntityNavigator(value, "BudgetAuditLogs", "UserDetail", _userDetail, true);
				}
			}
		}


		#endregion
		
		#region LLBLGenProEntityTypeValue Property		

		/// <summary>This method will return the InheritanceHierarchyType enum value info for this instance. It will return InheritanceHierarchyType.None if
		///this entity is not in a hierarchy, InheritanceHierarchyType.TargetPerEntity if this entity is in a hierarchy of type TargetPerEntity, InheritanceHierarchyType.TargetPerEntity
		///if in a hierarchy of type TargetPerEntityHierarchy and InheritanceHierarchyType.TargetPerType if in a hierarchy of type TargetPerType.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}



		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the LLBLGenProEntityName value for this entity.</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetAuditLogEntity;}
		}
		#endregion
		#endregion




		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

        private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
        {
			OnInitializing();

			// Fields passed by the caller are adopted as they are. Otherwise a fresh field set is
			// created before the validator and class members are set up.
			this.Fields = fields ?? CreateFields();
            Validator = validator;

            InitClassMembers();
			OnInitialized();
		}

		/// <summary>
		/// Gets the relations collection with all relations of this entitytype.
		/// </summary>
		public static BudgetAuditLogRelations Relations
		{
			// A new relations object is created on every access.
			get	{ return new BudgetAuditLogRelations(); }
		}


		#region Custom Entity code

		public event EventHandler ValidationChanged;

        private bool _isValid;
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // ValidationChanged is raised only on an actual change of the flag, not on every
                // assignment.
                if (_isValid == value)
                    return;
                _isValid = value;
                if (ValidationChanged != null)
                {
                    ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Only rules that return a non-empty message record an error. A passing rule does not
        /// clear an earlier error on its field. Validity therefore reflects all errors currently
        /// stored on the entity, not just this run's rules.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var rule in _validationRules)
            {
                string result = rule.Value();
                if (String.IsNullOrEmpty(result))
                    continue;
                // The error is recorded without appending to any existing error text.
                // OnPropertyChanged then lets bound UI refresh the error display for that field.
                SetEntityFieldError(rule.Key, result, false);
                OnPropertyChanged(rule.Key);
            }

            // The entity is valid when no per-field errors are stored, whether the collection is
            // null or empty.
            IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

		#region Audit

		/// <summary>
		/// Audit fields are picked by suffix on every field name, so any field ending in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is written. Created fields are written only while the
		/// entity is new; Updated fields are written on every save, including the first.
		/// </summary>
		private void SetAuditFields()
		{
			IContextUserService contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (string s in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (s.EndsWith("CreatedBy"))
					{
						// GetCurrentUser() is called again for each check and each assignment. A
						// missing context user service throws here; a missing current user leaves
						// the field unset.
						if (contextUserService.GetCurrentUser() != null && contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[s].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (s.EndsWith("CreatedOn"))
					{
						// These are server-local times from DateTime.Now, not UTC.
						Fields[s].CurrentValue = DateTime.Now;
					}
				}

				if (s.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser() != null && contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[s].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (s.EndsWith("UpdatedOn"))
				{
					Fields[s].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Flag to stop the auto audit setting for this entity object.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		#endregion

		#region Validate

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing to true skips every audit field, so the caller must set
			// CreatedBy, UpdatedBy and the other audit columns itself. BbaCreatedBy and
			// BbaUpdatedBy are mapped as not nullable.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit fields are filled, so the rules see the final
			// CreatedBy, CreatedOn, UpdatedBy and UpdatedOn values. If any field error is
			// recorded, the save is stopped by the exception below.
			if (!ValidateThis())
			{
				var errorInfo = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var pair in DataErrorInfoErrorsPerField)
					{
						errorInfo.Append(Environment.NewLine);
						errorInfo.Append(pair.Value);
					}
				}

				// The message lists one error per line, gathered from DataErrorInfoErrorsPerField.
				// The entity itself goes with the exception so the caller can inspect it.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorInfo, this);
			}

			// A key is generated only for a new entity whose single primary key field is a string
			// still holding null. A composite key, a non-string key, or a key already set by the
			// caller is left unchanged.
			if (this.IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. When it returns false, the key stays null here
							// and the save goes on without one.
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								var newKeyValue = keyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newKeyValue;
							}
						}
					}
				}
			}

		}

        /// <summary>
        /// Lets other code record an error on a field of this entity. The error counts toward the
        /// next ValidateThis result, because validity is computed from all stored field errors.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
		#endregion




		#endregion
		#region Class MemberEnums
		/// <summary>Enum definition for referenced entities. Used with EntityCollections.</summary>
        public static class MemberNames
        {
			public static readonly string BudgetAuditLogEventType = "BudgetAuditLogEventType";
			public static readonly string Role = "Role";
			public static readonly string UserDetail = "UserDetail";
        }
		#endregion
	}

}
