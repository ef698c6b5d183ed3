using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'FnglreportDefinitionAuditLog'.<br/><br/>
	/// </summary>
	[Serializable]
	public class FnglreportDefinitionAuditLogEntity : CommonEntityBase
	{
		#region Private Members
		private FnglreportDefinitionEventTypeEntity _fnglreportDefinitionEventType;
		private EvraTo.DataServices.ShipSure.DAL.EntityClasses.RoleEntity _role;
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembersExtra
		public void SetLogProperties(string chartId, string reportType, string actionChanges, EvraTo.DataServices.Shared.Enumerations.Accounts.FNGLReportDefinitionEventType eventType)
		{

            // If no context user service is resolved, or it returns no current user, RdaUpdatedBy
            // and RoleIdentifier keep their previous values and the remaining fields are still
            // set.
            var contextuserservice = ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();
            if (contextuserservice != null)
            {
                Shared.Interfaces.IUser u = contextuserservice.GetCurrentUser();
                if (u != null)
                {
                    this.RdaUpdatedBy = u.UserId;
                    if ((u.Roles != null) && (u.Roles.Any()))
                    {
                        // The primary role's id is preferred. Only when that id is null does the
                        // first entry of Roles supply the identifier. This branch runs only when
                        // Roles is non-null and has at least one entry, so Roles[0] exists.
                        this.RoleIdentifier = (u.PrimaryRole.RoleId == null ? (u.Roles[0].RoleId) : u.PrimaryRole.RoleId);
                    }
                }
            }

            // The column is CHAR(500), so a description longer than 500 characters is cut to its
            // first 499; a 600-character text is stored as 499 characters, and one of exactly 500
            // is kept whole. actionChanges must not be null, because its Length is read here.
            this.RdaDesc = actionChanges.Length > 500 ? actionChanges.Substring(0, 499) : actionChanges;
            this.RdaChartId = chartId;
            this.RdaRepType = reportType;
            // UTC time is taken here. RdaUpdatedOn is a local time that SetAuditFields fills on
            // save unless auditing is bypassed.
            this.RdaUpdatedUtc = DateTime.UtcNow;
            // The event enum is turned into its key string for RdeId. Setting RdeId directly
            // desyncs any attached FnglreportDefinitionEventType entity, through
            // PerformDesyncSetupFKFieldChange.
            this.RdeId = Shared.Enumerations.EnumsHelper.GetKeyValue(eventType);
		}
		// __LLBLGENPRO_USER_CODE_REGION_END
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;
		#endregion

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static FnglreportDefinitionAuditLogEntity()
		{
			// The static tables are built once per type and shared by all instances. Each field
			// name maps to its own empty property table.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>CTor</summary>
		public FnglreportDefinitionAuditLogEntity() : base("FnglreportDefinitionAuditLogEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FnglreportDefinitionAuditLogEntity(IEntityFields2 fields) : base("FnglreportDefinitionAuditLogEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this FnglreportDefinitionAuditLogEntity</param>
		public FnglreportDefinitionAuditLogEntity(IValidator validator) : base("FnglreportDefinitionAuditLogEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>CTor</summary>
		/// <param name="rdaId">PK value for FnglreportDefinitionAuditLog which data should be fetched into this FnglreportDefinitionAuditLog object</param>
		public FnglreportDefinitionAuditLogEntity(System.String rdaId):base("FnglreportDefinitionAuditLogEntity")
		{
			InitClassEmpty(null, null);
			// Setting the primary key marks which record to fetch. Because the key is no longer
			// null, no key is generated on save.
			this.RdaId = rdaId;
		}

		/// <summary>CTor</summary>
		/// <param name="rdaId">PK value for FnglreportDefinitionAuditLog which data should be fetched into this FnglreportDefinitionAuditLog object</param>
		/// <param name="validator">The custom validator object for this FnglreportDefinitionAuditLogEntity</param>
		public FnglreportDefinitionAuditLogEntity(System.String rdaId, IValidator validator):base("FnglreportDefinitionAuditLogEntity")
		{
			InitClassEmpty(validator, null);
			this.RdaId = rdaId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FnglreportDefinitionAuditLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rules dictionary is readonly and its field initializer does not run on this
			// path, so it is recreated here to avoid a null when validating.
			_validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization, related entities are not written and are therefore not read
			// back here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_fnglreportDefinitionEventType = (FnglreportDefinitionEventTypeEntity)info.GetValue("_fnglreportDefinitionEventType", typeof(FnglreportDefinitionEventTypeEntity));
				if(_fnglreportDefinitionEventType!=null)
				{
					// Related entities that come back from deserialization are rewired to
					// OnEntityAfterSave, as the live sync setup would do.
					_fnglreportDefinitionEventType.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_role = (RoleEntity)info.GetValue("_role", typeof(RoleEntity));
				if(_role!=null)
				{
					_role.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
	
                // __LLBLGENPRO_USER_CODE_REGION_END
				// Fixup deserialization derived relations and sync states
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorExtra
	
            // __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Performs a desync setup of the FK fields effected by the change of a single field with an index of <i>fieldIndex</i>. This method
		/// doesn't sync the value from a pk entity to the fk entity or vice versa.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((FnglreportDefinitionAuditLogFieldIndex)fieldIndex)
			{
				// Changing the RdeId foreign key detaches the related event type entity, but the
				// new key value is kept.
				case FnglreportDefinitionAuditLogFieldIndex.RdeId:
					DesetupSyncFnglreportDefinitionEventType(true, false);
					break;
				// Changing RoleIdentifier detaches the related Role entity in the same way.
				case FnglreportDefinitionAuditLogFieldIndex.RoleIdentifier:
					DesetupSyncRole(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

 		/// <summary>Sets the related entity property to the entity specified. If the propertyname specified is "Many", it will add the entity to the collection for the many-side.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "FnglreportDefinitionEventType":
					FnglreportDefinitionEventType = (FnglreportDefinitionEventTypeEntity)entity;
					break;
				case "Role":
					Role = (RoleEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for field with the name specified which is of the 'one' side of a m:1 relation (<i>many</i> fk's to <i>one</i> pk).</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for field with the name specified which is of the 'one' side of a m:1 relation (<i>many</i> fk's to <i>one</i> pk).</summary>
		/// <returns>RelationCollection</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "FnglreportDefinitionEventType":
					relations.Add(FnglreportDefinitionAuditLogEntity.Relations.FnglreportDefinitionEventTypeEntityUsingRdeId);
					break;
				case "Role":
					relations.Add(FnglreportDefinitionAuditLogEntity.Relations.RoleEntityUsingRoleIdentifier);
					break;
			}
			return relations;
		}
		
		/// <summary>Checks whether the relation between the referenced property and the entity pointed to by the property is a one way relation.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if one way</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CheckIfRelationIsOneWay
			int selectedRelation=-1;
			switch(propertyName)
			{ // __LLBLGENPRO_USER_CODE_REGION_END
				default:
					// selectedRelation is never changed from -1, so this always falls through to
					// the base implementation.
					if(selectedRelation!=-1) { return (selectedRelation < 0); }
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. For example, if the related entity is a 'ProductEntity' then if fieldName = 'Product' then
		/// the property 'Product' will be set to the entity passed in</summary>
		/// <param name="relatedEntity">Related entity to set.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FnglreportDefinitionEventType":
					SetupSyncFnglreportDefinitionEventType(relatedEntity);
					break;
				case "Role":
					SetupSyncRole(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. For example, if the related entity is a 'ProductEntity' then if fieldName = 'Product' then
		/// the property 'Product' will be set to null if it's currently set to the entity passed in</summary>
		/// <param name="relatedEntity">Related entity to set.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it signals the related entity to unset the relation with this entity, otherwise the relation isn't unset</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FnglreportDefinitionEventType":
					// Unsetting the relation also resets the foreign key field, unlike the desync
					// done when the field itself changes.
					DesetupSyncFnglreportDefinitionEventType(false, true);
					break;
				case "Role":
					DesetupSyncRole(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a list of all entity references stored as fields in this entity. </summary>
		/// <returns>Collection with IEntity2 instances.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity references which reference this entity. </summary>
		/// <returns>Collection with IEntity2 instances.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			if(_fnglreportDefinitionEventType!=null)
			{
				toReturn.Add(_fnglreportDefinitionEventType);
			}
			if(_role!=null)
			{
				toReturn.Add(_role);
			}
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		
		/// <summary>Gets a list of all member variables which are collections. </summary>
		/// <returns>Collection with IEntityCollection2 instances.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		
		/// <summary>Performs the serialization of the properties / variables of this object. Override when additional properties besides the member variable
		/// fields have to be serialized. 
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		/// <remarks>Don't forget to call this base class version after your serialization work in your override. </remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Related entities of an entity marked for deletion are serialized as null, so
				// they do not travel with a deleted record.
				info.AddValue("_fnglreportDefinitionEventType", (!this.MarkedForDeletion?_fnglreportDefinitionEventType:null));
				info.AddValue("_role", (!this.MarkedForDeletion?_role:null));
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
	
                // __LLBLGENPRO_USER_CODE_REGION_END
			}
			// The base call comes after the related entities are added, so the base class can
			// complete the serialization.
			base.GetObjectData(info, context);
		}

		/// <summary> Returns the list of all relations of the type of this instance.</summary>
		/// <returns> IEntityRelation[] relations, which represents all relations of this entity. </returns>
		/// <remarks>More efficient to use the type specific singleton object RelationFactory.</remarks>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FnglreportDefinitionAuditLogRelations().GetAllRelations();
		}
		
		/// <summary>Gets all related data objects, hooked up using the relation
		/// represented by the relationName parameter. Implemented to support prefetch path functionality.</summary>
		/// <param name="relationName">FnglreportDefinitionEventType property.</param>
		/// <returns>A bucket with the requested information</returns>
		/// <remarks>This version of this method can only be used for m:1-related entities. If you need to fetch the related entity of a 1:1 related entity, please
		/// use the version which accepts a predicate bucket.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoFnglreportDefinitionEventType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The returned bucket filters event types on this entity's current RdeId, so RdeId
			// must be set before fetching.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.FnglreportDefinitionEventTypeFields.RdeId, null, ComparisonOperator.Equal, this.RdeId));
			return bucket;
		}

		/// <summary>Gets all related data objects, hooked up using the relation
		/// represented by the relationName parameter. Implemented to support prefetch path functionality.</summary>
		/// <param name="relationName">Role property.</param>
		/// <returns>A bucket with the requested information</returns>
		/// <remarks>This version of this method can only be used for m:1-related entities. If you need to fetch the related entity of a 1:1 related entity, please
		/// use the version which accepts a predicate bucket.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoRole()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The returned bucket filters roles on this entity's current RoleIdentifier.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.RoleFields.RoleIdentifier, null, ComparisonOperator.Equal, this.RoleIdentifier));
			return bucket;
		}
		
		/// <summary>Creates a new IEntityFactory2 object which is capable of creating new instances of the entity this instance is of. Override in derived classes to
		/// create the derived version of the factory. Used for cloning.</summary>
		/// <returns>Entity factory to use.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FnglreportDefinitionAuditLogEntityFactory));
		}

		#region Custom Property Hashtable Setup

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdaChartId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdaDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdaRepType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdaUpdatedUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		#region Class Member Initialization

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FnglreportDefinitionAuditLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields are passed in, a fresh field set is created, so every constructor
			// ends with a usable Fields object.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		#endregion

		#region Related Entity Synchronization

		/// <summary> Removes the sync logic for member _fnglreportDefinitionEventType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFnglreportDefinitionEventType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_fnglreportDefinitionEventType, new PropertyChangedEventHandler(OnFnglreportDefinitionEventTypePropertyChanged), "FnglreportDefinitionEventType", StaticFnglreportDefinitionAuditLogRelations.FnglreportDefinitionEventTypeEntityUsingRdeIdStatic, true, signalRelatedEntity, "FnglreportDefinitionAuditLogs", resetFKFields, new int[] { (int)FnglreportDefinitionAuditLogFieldIndex.RdeId });
			_fnglreportDefinitionEventType = null;
		}

		/// <summary> setups the sync logic for member _fnglreportDefinitionEventType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFnglreportDefinitionEventType(IEntityCore relatedEntity)
		{
			// Assigning the same related instance again does nothing. A different instance first
			// detaches the old one, which resets the foreign key, and then attaches the new one.
			if(_fnglreportDefinitionEventType!=relatedEntity)
			{
				DesetupSyncFnglreportDefinitionEventType(true, true);
				_fnglreportDefinitionEventType = (FnglreportDefinitionEventTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_fnglreportDefinitionEventType, new PropertyChangedEventHandler(OnFnglreportDefinitionEventTypePropertyChanged), "FnglreportDefinitionEventType", StaticFnglreportDefinitionAuditLogRelations.FnglreportDefinitionEventTypeEntityUsingRdeIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnFnglreportDefinitionEventTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _role</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRole(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_role, new PropertyChangedEventHandler(OnRolePropertyChanged), "Role", StaticFnglreportDefinitionAuditLogRelations.RoleEntityUsingRoleIdentifierStatic, true, signalRelatedEntity, "FnglreportDefinitionAuditLogs", resetFKFields, new int[] { (int)FnglreportDefinitionAuditLogFieldIndex.RoleIdentifier });
			_role = null;
		}

		/// <summary> setups the sync logic for member _role</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRole(IEntityCore relatedEntity)
		{
			// This follows the same rule as the event type: the same instance is ignored, and a
			// new instance replaces the old one after the foreign key is reset.
			if(_role!=relatedEntity)
			{
				DesetupSyncRole(true, true);
				_role = (RoleEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_role, new PropertyChangedEventHandler(OnRolePropertyChanged), "Role", StaticFnglreportDefinitionAuditLogRelations.RoleEntityUsingRoleIdentifierStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnRolePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		#endregion
		
		#region Custom Methods
		/// <summary>Method used to create and add a member collection to the collections queue for further processing within PerformDependencyInjection().</summary>
		/// <param name="collectionsQueue">Reference to the queue of collections to process</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Method which is called from within PerformDependencyInjection to obtain required member collection instantations.</summary>
		/// <param name="collectionsQueue">Reference to the queue of collections to process</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasPopulatedCollections = false;
			return hasPopulatedCollections || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Determines what collections are required by this entity based on the 'CreateMemberEntityCollectionsQueue' method. - Where only one related entity exists it is required.</summary>
		/// <param name="collectionsQueue">Reference to the queue of collections to process</param>
		/// <param name="requiredQueue">Reference to the queue of collection required flags</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets all related data objects, hooked up as a dictionary, keyed with the relation type. This overload directly instantiates any 1:1 properties when nothing is cached yet.
		/// use the relation object type as the key, and the related enity as the value, e.g. return new Dictionary&lt;Type, EntityBase2> { { typeof( CustomerEntity ), new CustomerEntity() } };</summary>
		/// <returns>A dictionary with the relatedentities collected in the way required by the dependency injection logic.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("FnglreportDefinitionEventType", _fnglreportDefinitionEventType);
			toReturn.Add("Role", _role);
			return toReturn;
		}
		#endregion

		#region Class Property Declarations

		/// <summary>Gets the relations object with the management code for this entity.</summary>
		/// <remarks>Use the public static property 'Relations' of this type to call methodsn on the relationobject when constructing queries.</remarks>
		public static FnglreportDefinitionAuditLogRelations Relations { get { return new FnglreportDefinitionAuditLogRelations(); } }

		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <remarks>Only available at runtime!<br/><br/>
		/// Can be used to store entity specific meta-data, like UI hints, e.g.</remarks>
		public static Dictionary<string, string> CustomProperties {  get { return _customProperties;}}
		
		/// <summary>Returns a prefetch path element object which will load the entities specified in the complete path to the entity to fetch. It will navigate from
		/// this entity to the entity specified supplied by property. </summary>
		/// <remarks>Only available at runtime</remarks>
		public static IPrefetchPathElement2 PrefetchPathFnglreportDefinitionEventType { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FnglreportDefinitionEventTypeEntityFactory))), (IEntityRelation)GetRelationsForField("FnglreportDefinitionEventType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnglreportDefinitionAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnglreportDefinitionEventTypeEntity, 0, null, null, null, null, "FnglreportDefinitionEventType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		
		/// <summary>Returns a prefetch path element object which will load the entities specified in the complete path to the entity to fetch. It will navigate from
		/// this entity to the entity specified supplied by property. </summary>
		/// <remarks>Only available at runtime</remarks>
		public static IPrefetchPathElement2 PrefetchPathRole { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RoleEntityFactory))), (IEntityRelation)GetRelationsForField("Role")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnglreportDefinitionAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, 0, null, null, null, null, "Role", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		
		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <remarks>Only available at runtime!<br/><br/>
		/// Can be used to store entity specific meta-data, like UI hints, e.g.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType  { get { return FnglreportDefinitionAuditLogEntity.CustomProperties;}}


		/// <summary>Gets the custom properties for the FieldInfo objects of the type of this entity instance, hashtabled per fieldname, containing a name/value hashtable with the custom properties for that field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {  get { return _fieldsCustomProperties;} }
			
		/// <summary>Gets the custom properties for the FieldInfo objects of the type of this entity instance, hashtabled per fieldname, containing a name/value hashtable with the custom properties for that field.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType {  get { return FnglreportDefinitionAuditLogEntity.FieldsCustomProperties;} }
			
		/// <summary>The RdaChartId property of the Entity FnglreportDefinitionAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNGLReportDefinitionAuditLogs"."RDA_ChartID".<br/>Table field type characteristics (type, precision, scale, length): CHAR, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RdaChartId
		{
			get { return (System.String)GetValue((int)FnglreportDefinitionAuditLogFieldIndex.RdaChartId, true); }
			set	{ SetValue((int)FnglreportDefinitionAuditLogFieldIndex.RdaChartId, value); }
		}

		/// <summary>The RdaDesc property of the Entity FnglreportDefinitionAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNGLReportDefinitionAuditLogs"."RDA_Desc".<br/>Table field type characteristics (type, precision, scale, length): CHAR, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RdaDesc
		{
			get { return (System.String)GetValue((int)FnglreportDefinitionAuditLogFieldIndex.RdaDesc, true); }
			set	{ SetValue((int)FnglreportDefinitionAuditLogFieldIndex.RdaDesc, value); }
		}

		/// <summary>The RdaId property of the Entity FnglreportDefinitionAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNGLReportDefinitionAuditLogs"."RDA_ID".<br/>Table field type characteristics (type, precision, scale, length): CHAR, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/>Referential integrity rule(s) on delete: Cascade
		/// Referential integrity rule(s) on update: Cascade</remarks>
		public virtual System.String RdaId
		{
			get { return (System.String)GetValue((int)FnglreportDefinitionAuditLogFieldIndex.RdaId, true); }
			set	{ SetValue((int)FnglreportDefinitionAuditLogFieldIndex.RdaId, value); }
		}

		/// <summary>The RdaRepType property of the Entity FnglreportDefinitionAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNGLReportDefinitionAuditLogs"."RDA_RepType".<br/>Table field type characteristics (type, precision, scale, length): CHAR, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RdaRepType
		{
			get { return (System.String)GetValue((int)FnglreportDefinitionAuditLogFieldIndex.RdaRepType, true); }
			set	{ SetValue((int)FnglreportDefinitionAuditLogFieldIndex.RdaRepType, value); }
		}

		/// <summary>The RdaUpdatedBy property of the Entity FnglreportDefinitionAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNGLReportDefinitionAuditLogs"."RDA_UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): CHAR, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RdaUpdatedBy
		{
			get { return (System.String)GetValue((int)FnglreportDefinitionAuditLogFieldIndex.RdaUpdatedBy, true); }
			set	{ SetValue((int)FnglreportDefinitionAuditLogFieldIndex.RdaUpdatedBy, value); }
		}

		/// <summary>The RdaUpdatedOn property of the Entity FnglreportDefinitionAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNGLReportDefinitionAuditLogs"."RDA_UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DATETIME, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime RdaUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)FnglreportDefinitionAuditLogFieldIndex.RdaUpdatedOn, true); }
			set	{ SetValue((int)FnglreportDefinitionAuditLogFieldIndex.RdaUpdatedOn, value); }
		}

		/// <summary>The RdaUpdatedUtc property of the Entity FnglreportDefinitionAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNGLReportDefinitionAuditLogs"."RDA_UpdatedUTC".<br/>Table field type characteristics (type, precision, scale, length): DATETIME, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime RdaUpdatedUtc
		{
			get { return (System.DateTime)GetValue((int)FnglreportDefinitionAuditLogFieldIndex.RdaUpdatedUtc, true); }
			set	{ SetValue((int)FnglreportDefinitionAuditLogFieldIndex.RdaUpdatedUtc, value); }
		}

		/// <summary>The RdeId property of the Entity FnglreportDefinitionAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNGLReportDefinitionAuditLogs"."RDE_EventType".<br/>Table field type characteristics (type, precision, scale, length): CHAR, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Referential integrity rule(s) on delete: no action
		/// Referential integrity rule(s) on update: no action</remarks>
		public virtual System.String RdeId
		{
			get { return (System.String)GetValue((int)FnglreportDefinitionAuditLogFieldIndex.RdeId, true); }
			set	{ SetValue((int)FnglreportDefinitionAuditLogFieldIndex.RdeId, value); }
		}

		/// <summary>The RoleIdentifier property of the Entity FnglreportDefinitionAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNGLReportDefinitionAuditLogs"."RoleIdentifier".<br/>Table field type characteristics (type, precision, scale, length): CHAR, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Referential integrity rule(s) on delete: no action
		/// Referential integrity rule(s) on update: no action</remarks>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)FnglreportDefinitionAuditLogFieldIndex.RoleIdentifier, true); }
			set	{ SetValue((int)FnglreportDefinitionAuditLogFieldIndex.RoleIdentifier, value); }
		}

		/// <summary>The Rowguid property of the Entity FnglreportDefinitionAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNGLReportDefinitionAuditLogs"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UNIQUEIDENTIFIER, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FnglreportDefinitionAuditLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FnglreportDefinitionAuditLogFieldIndex.Rowguid, value); }
		}




		/// <summary>Represents the navigator which is mapped onto the association 'FnglreportDefinitionAuditLog.FnglreportDefinitionEventType - FnglreportDefinitionEventType.FnglreportDefinitionAuditLogs (m:1)'</summary>
		[Browsable(false)]
		public virtual FnglreportDefinitionEventTypeEntity FnglreportDefinitionEventType
		{
			get { return _fnglreportDefinitionEventType; }
			// During deserialization the navigator only rebuilds sync state. Otherwise it goes
			// through the framework, which also updates the reverse FnglreportDefinitionAuditLogs
			// side.
			set { if(IsDeserializing) { SetupSyncFnglreportDefinitionEventType(value);} else {
					SetSingleRelatedEntityNavigator(value, "FnglreportDefinitionAuditLogs", "FnglreportDefinitionEventType", _fnglreportDefinitionEventType, true); }
				}
		}
		/// <summary>Represents the navigator which is mapped onto the association 'FnglreportDefinitionAuditLog.Role - Role.FnglreportDefinitionAuditLogs (m:1)'</summary>
		[Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.RoleEntity Role
		{
			get { return _role; }
			// This behaves the same as the FnglreportDefinitionEventType navigator, but for Role.
			set { if(IsDeserializing) { SetupSyncRole(value);} else {
					SetSingleRelatedEntityNavigator(value, "FnglreportDefinitionAuditLogs", "Role", _role, true); }
				}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. The type is determined by the typed subentity which is fetched. If the actual entity is
		/// an instance of a subtype of this entity, the subtype will be returned, otherwise this type it-self will be returned. If no hierarchy is present in the actual
		/// instance/type represented by this element, None will be returned. </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } 
		}

		/// <summary>Returns false, the framework doesn't support inheritance on entity instance level.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the value of the "EntityType" field. This method is only usable for entities which are in an inheritance hierarchy. </summary>
		/// <remarks>Is enum of type EvraTo.DataServices.ShipSure.DAL.EntityType</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{ 
			// 178 matches the entity type value used as the first number in both prefetch path
			// elements.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnglreportDefinitionAuditLogEntity; }
		}
		/// <summary>Initializes the object.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
	
             // __LLBLGENPRO_USER_CODE_REGION_END	
		}
		#endregion

		#region Custom Entity Code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		public static class MemberNames
		{
		   public static readonly string FnglreportDefinitionEventType = "FnglreportDefinitionEventType";
			public static readonly string Role = "Role";
		}



		#region Validation
		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the validity flag actually flips, not on every
				// assignment.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>Runs the validation rules, records the errors they return on their fields and returns whether the entity is valid.
		/// If valid, save can proceed.
		/// </summary>
		public bool ValidateThis()
		{
			//execute each rule, and add the errors returned
			foreach (var rule in _validationRules)
			{
				// A rule reports a failure by returning a non-empty message. A null or empty
				// result means the rule passed.
				var result = rule.Value();
				if (!String.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					// Raising PropertyChanged for the failing field lets data-bound views pick up
					// the new error.
					OnPropertyChanged(rule.Key);

				}
			}
			// The entity is valid only when no field errors are recorded at all. That includes
			// errors set earlier through SetRelatedEntityFieldError, not just those added by this
			// run of the rules.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;

		}
		#endregion

		#region Auditing

		private void SetAuditFields()
		{
			// GetCurrentUser is called on the resolved service without a null check, so a context
			// user service must be registered whenever auditing runs.
			var contextuserservice = ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();

			// Fields are matched by name suffix, so every field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped. On this entity that means RdaUpdatedBy and
			// RdaUpdatedOn.
			foreach (string fieldname in Fields.GetFieldNames())
			{
				// Created fields are set only while the entity is new. Updated fields are set on
				// every save, including inserts.
				if (this.IsNew)
				{
					//created by
					if (fieldname.EndsWith("CreatedBy"))
						if (contextuserservice.GetCurrentUser().UserId != null)
							Fields[fieldname].CurrentValue = contextuserservice.GetCurrentUser().UserId;

					//created on
					if (fieldname.EndsWith("CreatedOn")) Fields[fieldname].CurrentValue = System.DateTime.Now;
				}
				//use case for edited by, is delete operation too - the user has edited the record, by deleting it
				if (fieldname.EndsWith("UpdatedBy"))
					if (contextuserservice.GetCurrentUser() != null && contextuserservice.GetCurrentUser().UserId != null)
						Fields[fieldname].CurrentValue = contextuserservice.GetCurrentUser().UserId;
				if (fieldname.EndsWith("UpdatedOn")) Fields[fieldname].CurrentValue = System.DateTime.Now;
			}
		}

		public bool ByPassAutoAuditing { get; set; }


		/// <summary>
		/// The order of steps matters. Audit fields are filled first, so validation sees the final
		/// values. Validation runs before the key is generated, so an invalid entity throws without
		/// consuming a key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();


			// When ByPassAutoAuditing is true, the UpdatedBy/UpdatedOn fields keep whatever the
			// caller set, including the values from SetLogProperties.
			if (!ByPassAutoAuditing)
				SetAuditFields();
			// A failed validation aborts the save by throwing. The message joins every recorded
			// field error, one per line.
			if (!ValidateThis())
			{
				var stringBuilder = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						stringBuilder.Append(Environment.NewLine);
						stringBuilder.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + stringBuilder.ToString(),
					this);
			}


			//attempt to set PK, this will not occur on UPDATE.
			//requires there to only be one primary key field on the table, and for it to be a string
			if (this.IsNew && PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string) && PrimaryKeyFields[0].CurrentValue == null)
			{
				IPrimaryKeyGenerator gen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
				// If the generator does not treat this entity as using the standard identifier,
				// the method returns with the key still null.
				if (!gen.IsEvraToStandardIdentifier(this))
				{
					return; //not standard EvraTo primary key, don't do anything
				}
				string uniqueKey = gen.GeneratePrimaryKey(this);
				PrimaryKeyFields[0].CurrentValue = uniqueKey;
			}

		}

		/// <summary>
		/// This records an error for a field from outside the entity. It stays in the error set and
		/// makes the next ValidateThis report the entity as invalid.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion

		
		#endregion

	}
}
