using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Microsoft.Practices.ServiceLocation;
using System.Text;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'UserFleet'.<br/><br/></summary>
	[Serializable]
	public class UserFleetEntity : CommonEntityBase
	{
		private UserDetailEntity _userDetail;
		private FleetEntity _fleet;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isValid;
		
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static UserFleetEntity()
		{
			SetupCustomPropertyHashtables();
		}
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public UserFleetEntity():base("UserFleetEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public UserFleetEntity(IEntityFields2 fields):base("UserFleetEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this UserFleetEntity</param>
		public UserFleetEntity(IValidator validator):base("UserFleetEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="uftId">PK value for UserFleet which data should be fetched into this UserFleet object</param>
		public UserFleetEntity(System.String uftId):base("UserFleetEntity")
		{
			InitClassEmpty(null, null);
			this.UftId = uftId;
		}

		/// <summary> CTor</summary>
		/// <param name="uftId">PK value for UserFleet which data should be fetched into this UserFleet object</param>
		/// <param name="validator">The custom validator object for this UserFleetEntity</param>
		public UserFleetEntity(System.String uftId, IValidator validator):base("UserFleetEntity")
		{
			InitClassEmpty(validator, null);
			this.UftId = uftId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected UserFleetEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_userDetail = (UserDetailEntity)info.GetValue("_userDetail", typeof(UserDetailEntity));
				if(_userDetail!=null)
				{
					_userDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_fleet = (FleetEntity)info.GetValue("_fleet", typeof(FleetEntity));
				if(_fleet!=null)
				{
					_fleet.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endif

		/// <summary>Performs the desync setup when a FK field has been set. For power users only.</summary>
		/// <param name="fieldIndex">Index of the field which was set.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((UserFleetFieldIndex)fieldIndex)
			{
				case UserFleetFieldIndex.FltId:
					DesetupSyncFleet(true, false);
					break;
				case UserFleetFieldIndex.UsrId:
					DesetupSyncUserDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
					case "UserDetail":
						this.UserDetail = (UserDetailEntity)entity;
						break;
					case "Fleet":
						this.Fleet = (FleetEntity)entity;
						break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations the entity with the field specified has with other entities.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>RelationCollection containing the relation objects this entity has with other entity classes based on the field specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return UserFleetEntity.GetRelationsForField(fieldName);
		}
		
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "UserDetail":
					toReturn.Add(Relations.UserDetailEntityUsingUsrId);
					break;
				case "Fleet":
					toReturn.Add(Relations.FleetEntityUsingFltId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary>Checks if for the propertyName specified there can be one or more related entities.</summary>
		/// <param name="propertyName">Element name to check.</param>
		/// <returns>true if there can be one or more related entities for this navigator, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int fieldIndex = 0;
			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="relatedEntityPropertyFieldName">field name for the related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string relatedEntityPropertyFieldName)
		{
			switch(relatedEntityPropertyFieldName)
			{
				case "UserDetail":
					SetupSyncUserDetail(relatedEntity);
					break;
				case "Fleet":
					SetupSyncFleet(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="relatedEntityPropertyFieldName">field name for the related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will signal the manytoone collections in the related entity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string relatedEntityPropertyFieldName, bool signalRelatedEntityManyToOne)
		{
			switch(relatedEntityPropertyFieldName)
			{
				case "UserDetail":
					DesetupSyncUserDetail(false, true);
					break;
				case "Fleet":
					DesetupSyncFleet(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a List of all entity references pointing to other (child) entities. (e.g. OrderEntity.CustomerEntity). Used by transaction cloning.</summary>
		/// <returns>List with references to other (child) entities. (e.g. OrderEntity.CustomerEntity)</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity references pointing to this entity (e.g. CustomerEntity.OrdersEntity). Used by transaction cloning.</summary>
		/// <returns>List with references to this entity from other (parent) entities. (e.g. CustomerEntity.OrdersEntity)</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_userDetail!=null)
			{
				toReturn.Add(_userDetail);
			}
			if(_fleet!=null)
			{
				toReturn.Add(_fleet);
			}
			return toReturn;
		}

		/// <summary>Gets the collection of all EntityCollections with an m:n relation with this entity. (e.g. MovieEntity[].ActorEntity[], ActorEntity[].MovieEntity[], MovieEntity[].DirectorEntity[] (m:n with self) ).</summary>
		/// <returns>collection of related EntityCollections with this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Gets all related data objects, stored in a Dictionary, by relation name. Speciality of LLBLGen Pro runtime framework.</summary>
		/// <returns>Dictionary with all relations collected by name as used in the Relations factory for related objects.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("UserDetail", _userDetail);
			toReturn.Add("Fleet", _fleet);
			return toReturn;
		}
		
#if !CF
		/// <summary> Required for binary serialization support (only for non-CF .NET languages). Sets all member variables to their initial values, as well as initializes the collections and related collections recursively.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_userDetail", (!this.MarkedForDeletion?_userDetail:null));
				info.AddValue("_fleet", (!this.MarkedForDeletion?_fleet:null));
			}
			base.GetObjectData(info, context);
		}
#endif
 
		/// <summary> Returns the list of all IEntityRelations in this class</summary>
		/// <returns>List of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new UserFleetRelations().GetAllRelations();
		}

		/// <summary> Gets the related entity of type 'UserDetailEntity' to which this entity has a relation. This related entity will be considered to be the correct one to work with for this entity and will be used for persistence storage. Any other instance related to this entity will be disregarded.<br/><br/></summary>
		/// <returns>IPredicateExpression for the filter to use for the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();
			relationPredicateBucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.UsrId));
			return relationPredicateBucket;
		}

		/// <summary> Gets the related entity of type 'FleetEntity' to which this entity has a relation. This related entity will be considered to be the correct one to work with for this entity and will be used for persistence storage. Any other instance related to this entity will be disregarded.<br/><br/></summary>
		/// <returns>IPredicateExpression for the filter to use for the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFleet()
		{
			IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();
			relationPredicateBucket.PredicateExpression.Add(new FieldCompareValuePredicate(FleetFields.FltId, null, ComparisonOperator.Equal, this.FltId));
			return relationPredicateBucket;
		}
		
		/// <summary>Creates a new IEntityFactory instance which is capable of creating new entities of this type</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(UserFleetEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (holding collections which have to be saved after this entity). Override in derived classes</summary>
		/// <param name="collectionsQueue">Queue to add collections to which have to be saved after this entity</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Removes member collections which don't have to be persisted in a recursive save from queue. Will take the save behavior of the member collections into account</summary>
		/// <param name="collectionsQueue">Queue with collections to remove a selection from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether there are populated member collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue according to the local save algorithm, if not empty. Will create queues only if they aren't created yet.</summary>
		/// <param name="collectionsQueue">queue to put member collections which are out of fetch-range</param>
		/// <param name="requiredQueue">queue to put member collections which are in fetch-range</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Method which initializes the hashtables for the custom properties and field custom properties. Called from static CTor.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FltId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UftId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UftUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UftUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrId", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _userDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserFleetRelations.UserDetailEntityUsingUsrIdStatic, true, signalRelatedEntity, "UserFleets", resetFKFields, new int[] { (int)UserFleetFieldIndex.UsrId } );
			_userDetail = null;
		}
		
		/// <summary> setups the sync logic for member _userDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetail(IEntityCore relatedEntity)
		{
			if(_userDetail==relatedEntity)
			{
				return;
			}
			DesetupSyncUserDetail(true, true);
			_userDetail = (UserDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserFleetRelations.UserDetailEntityUsingUsrIdStatic, true, new string[] {  } );
		}

		/// <summary>Event Handler for the member entity notifying us the entity was changed and the change should be propagated.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnUserDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _fleet</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFleet(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_fleet, new PropertyChangedEventHandler( OnFleetPropertyChanged ), "Fleet", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserFleetRelations.FleetEntityUsingFltIdStatic, true, signalRelatedEntity, "UserFleets", resetFKFields, new int[] { (int)UserFleetFieldIndex.FltId } );
			_fleet = null;
		}
		
		/// <summary> setups the sync logic for member _fleet</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFleet(IEntityCore relatedEntity)
		{
			if(_fleet==relatedEntity)
			{
				return;
			}
			DesetupSyncFleet(true, true);
			_fleet = (FleetEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _fleet, new PropertyChangedEventHandler( OnFleetPropertyChanged ), "Fleet", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserFleetRelations.FleetEntityUsingFltIdStatic, true, new string[] {  } );
		}

		/// <summary>Event Handler for the member entity notifying us the entity was changed and the change should be propagated.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnFleetPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this UserFleetEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static UserFleetRelations Relations
		{
			get	{ return new UserFleetRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Returns a prefetch path element object which will prefetch the UserDetail navigator property. Not for public usage, use with care.</summary>
		/// <returns>valid prefetch path element to pass in the the EntityCollection prefetch Path.</returns>
		public static IPrefetchPathElement2 PrefetchPathUserDetail
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetail")[0], (int)ShipSure.DAL.EntityType.UserFleetEntity, (int)ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Returns a prefetch path element object which will prefetch the Fleet navigator property. Not for public usage, use with care.</summary>
		/// <returns>valid prefetch path element to pass in the the EntityCollection prefetch Path.</returns>
		public static IPrefetchPathElement2 PrefetchPathFleet
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FleetEntityFactory))), (IEntityRelation)GetRelationsForField("Fleet")[0], (int)ShipSure.DAL.EntityType.UserFleetEntity, (int)ShipSure.DAL.EntityType.FleetEntity, 0, null, null, null, null, "Fleet", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return UserFleetEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string,string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return UserFleetEntity.FieldsCustomProperties;}
		}

		/// <summary> The FltId property of the Entity UserFleet<br/><br/></summary>
		/// <remarks>Mandatory field.</remarks>
		public virtual System.String FltId
		{
			get { return (System.String)GetValue((int)UserFleetFieldIndex.FltId, true); }
			set	{ SetValue((int)UserFleetFieldIndex.FltId, value); }
		}

		/// <summary> The Rowguid property of the Entity UserFleet<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)UserFleetFieldIndex.Rowguid, true); }
			set	{ SetValue((int)UserFleetFieldIndex.Rowguid, value); }
		}

		/// <summary> The UftId property of the Entity UserFleet<br/><br/></summary>
		/// <remarks>Mandatory field.</remarks>
		public virtual System.String UftId
		{
			get { return (System.String)GetValue((int)UserFleetFieldIndex.UftId, true); }
			set	{ SetValue((int)UserFleetFieldIndex.UftId, value); }
		}

		/// <summary> The UftUpdatedBy property of the Entity UserFleet<br/><br/></summary>
		public virtual System.String UftUpdatedBy
		{
			get { return (System.String)GetValue((int)UserFleetFieldIndex.UftUpdatedBy, true); }
			set	{ SetValue((int)UserFleetFieldIndex.UftUpdatedBy, value); }
		}

		/// <summary> The UftUpdatedOn property of the Entity UserFleet<br/><br/></summary>
		public virtual System.DateTime UftUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)UserFleetFieldIndex.UftUpdatedOn, true); }
			set	{ SetValue((int)UserFleetFieldIndex.UftUpdatedOn, value); }
		}

		/// <summary> The UsrId property of the Entity UserFleet<br/><br/></summary>
		/// <remarks>Mandatory field.</remarks>
		/// <remarks>FK, Not Updatable</remarks>
		public virtual System.String UsrId
		{
			get { return (System.String)GetValue((int)UserFleetFieldIndex.UsrId, true); }
			set	{ SetValue((int)UserFleetFieldIndex.UsrId, value); }
		}

		/// <summary> Gets the UserDetailEntity object this UserFleetEntity references.</summary>
		[Browsable(false)]
		public virtual UserDetailEntity UserDetail
		{
			get	{ return _userDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncUserDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "UserFleets", "UserDetail", _userDetail, true);
				}
			}
		}

		/// <summary> Gets the FleetEntity object this UserFleetEntity references.</summary>
		[Browsable(false)]
		public virtual FleetEntity Fleet
		{
			get	{ return _fleet; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncFleet(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "UserFleets", "Fleet", _fleet, true);
				}
			}
		}

		/// <summary> Determines whether the entity is a subType or a supertype in an inheritance hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary> Determines whether this entity is a subType in an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		
		/// <summary>Gets the type of the entity, as an integer. Used for entity type specification in spec-based concurrency. If not applicable, -1 is returned.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)ShipSure.DAL.EntityType.UserFleetEntity; }
		}

		/// <summary> A method called when initialization of the entity has been finished. Used for additional intialization code.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
	
		#region Entity Validation
	
		public event System.EventHandler ValidationChanged;
		#region Validation State
	
		/// <summary>
		/// Gets or Sets IsValidEntity and raises the ValidationChanged event
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
	
					if (ValidationChanged != null)
						ValidationChanged(this, System.EventArgs.Empty);
				}
			}
		}
	
		#endregion
	
		#region Additional Validation Setup code in 'Embedded Code' section
	
		/// <summary>
		/// Validates all data field constraints for the UserFleet entity.
		/// </summary>
		/// <returns>True if the entity's data is valid. False otherwise</returns>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				// get the result of the validation rule function.
				var validationResult = rule.Value();
				// if the failure message is not empty or null,
				// the validation rule has failed.
				if (!string.IsNullOrEmpty(validationResult))
				{
					this.SetEntityFieldError(rule.Key, validationResult, false);
					// raise the data error changed event so the ui can bind the error.
					// in the ui, the DataErrorInfoErrorsPerField will have the error.
					this.OnPropertyChanged(rule.Key);
				}
			}
	
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}


		private void SetAuditFields()
		{
			var contextUserManager = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var field in this.Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						if(contextUserManager.GetCurrentUser().UserId != null)
						{
							this.Fields[field].CurrentValue = contextUserManager.GetCurrentUser().UserId;
						}
					}
					if (field.EndsWith("CreatedOn"))
					{
						this.Fields[field].CurrentValue = DateTime.Now;
					}
				}

				if (field.EndsWith("UpdatedBy"))
				{
					if(contextUserManager.GetCurrentUser().UserId != null)
					{
						this.Fields[field].CurrentValue = contextUserManager.GetCurrentUser().UserId;
					}
				}
				if (field.EndsWith("UpdatedOn"))
				{
					this.Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			if (!ValidateThis())
			{
				var errors = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}

				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine +
					errors, this);
			}

			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1) // only autogenerate pk column if it is a single column pk.
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string)) // only auto-generate if datatype is string
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var newKeyValue = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = newKeyValue;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// this is exposed so that a custom validation rule can be assigned externally. an example would be using this to validate
		/// if two dates are between a certain time frame, such as for assignments
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion
		public static class MemberNames
		{
			public static readonly string UserDetail = "UserDetail";
			public static readonly string Fleet = "Fleet";
		}
	
		#endregion
	}
}
