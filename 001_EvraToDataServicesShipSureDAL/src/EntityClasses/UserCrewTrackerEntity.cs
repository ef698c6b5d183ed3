using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
    using Microsoft.Practices.ServiceLocation;
    using EvraTo.DataServices.Shared.Interfaces;
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>
	/// Entity class which represents the entity 'UserCrewTracker'.
	/// </summary>
	[Serializable]
	public partial class UserCrewTrackerEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		private CompanyEntity _company;
		private UserCrewTrackerTypeEntity _userCrewTrackerType;
		private UserDetailEntity _userDetail;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		static UserCrewTrackerEntity()
		{
			SetupCustomPropertyHashtables();
		}
	    private readonly Dictionary<string,Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public UserCrewTrackerEntity():base("UserCrewTrackerEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public UserCrewTrackerEntity(IEntityFields2 fields):base("UserCrewTrackerEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this UserCrewTrackerEntity</param>
		public UserCrewTrackerEntity(IValidator validator):base("UserCrewTrackerEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="trkId">PK value for UserCrewTracker which data should be fetched into this UserCrewTracker object</param>
		public UserCrewTrackerEntity(System.String trkId):base("UserCrewTrackerEntity")
		{
			InitClassEmpty(null, null);
			this.TrkId = trkId;
		}

		/// <summary> CTor</summary>
		/// <param name="trkId">PK value for UserCrewTracker which data should be fetched into this UserCrewTracker object</param>
		/// <param name="validator">The custom validator object for this UserCrewTrackerEntity</param>
		public UserCrewTrackerEntity(System.String trkId, IValidator validator):base("UserCrewTrackerEntity")
		{
			InitClassEmpty(validator, null);
			this.TrkId = trkId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected UserCrewTrackerEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{ 
			_validationRules = new Dictionary<string, Func<string>>();

			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					_company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userCrewTrackerType = (UserCrewTrackerTypeEntity)info.GetValue("_userCrewTrackerType", typeof(UserCrewTrackerTypeEntity));
				if(_userCrewTrackerType!=null)
				{
					_userCrewTrackerType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userDetail = (UserDetailEntity)info.GetValue("_userDetail", typeof(UserDetailEntity));
				if(_userDetail!=null)
				{
					_userDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
                // __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed. This method will execute the necessary steps so the entity is properly desynced from a related entity based on a particular FK field.</summary>
		/// <param name="fieldIndex">Fieldindex of the field which is changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((UserCrewTrackerFieldIndex)fieldIndex)
			{
				case UserCrewTrackerFieldIndex.CmpId:
					DesetupSyncCompany(true, false);
					break;
				case UserCrewTrackerFieldIndex.TkcId:
					DesetupSyncUserCrewTrackerType(true, false);
					break;
				case UserCrewTrackerFieldIndex.UsrId:
					DesetupSyncUserDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "UserCrewTrackerType":
					this.UserCrewTrackerType = (UserCrewTrackerTypeEntity)entity;
					break;
				case "UserDetail":
					this.UserDetail = (UserDetailEntity)entity;
					break;
				default:
					base.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of the corresponding entity and fieldname</summary>
		/// <param name="fieldName">Name of the field for which to retrieve the related Relations object</param>
		/// <returns>Specified Relations object</returns> 
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return UserCrewTrackerEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of the corresponding entity and fieldname</summary>
		/// <param name="fieldName">Name of the field for which to retrieve the related Relations object</param>
		/// <returns>Specified Relations object</returns> 
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Company":
					toReturn.Add(Relations.CompanyEntityUsingCmpId);
					break;
				case "UserCrewTrackerType":
					toReturn.Add(Relations.UserCrewTrackerTypeEntityUsingTkcId);
					break;
				case "UserDetail":
					toReturn.Add(Relations.UserDetailEntityUsingUsrId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Determines whether the related property refers to a property which represents the opposite side of the relation as this entity resides. E.g. this entity is OrderEntity and related property is OrderDetails or Customer, when this entity is CustomerEntity and related property is Orders, it will return false.</summary>
		/// <param name="propertyName">Name of the property to check for.</param>
		/// <returns>true if the property is the related property for the opposite side of the relation (which means the relation is a 1:1 or 1:N)</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int propertyNameMatchCount = 0;
			switch(propertyName)
			{
				case null:
					break;
				default:
					return base.CheckOneWayRelations(propertyName);
			}
			if(propertyNameMatchCount > 0)
			{
				return true;
			}
			else
			{
				return base.CheckOneWayRelations(null);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity's property which is used to refer to this entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "UserCrewTrackerType":
					SetupSyncUserCrewTrackerType(relatedEntity);
					break;
				case "UserDetail":
					SetupSyncUserDetail(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity's property which is used to refer to this entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "UserCrewTrackerType":
					DesetupSyncUserCrewTrackerType(false, true);
					break;
				case "UserDetail":
					DesetupSyncUserDetail(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities which depend on this entity for delete based on the RI setup.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which are depended on this entity for delete based on the RI setup.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			if(_userCrewTrackerType!=null)
			{
				toReturn.Add(_userCrewTrackerType);
			}
			if(_userDetail!=null)
			{
				toReturn.Add(_userDetail);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. The contents of the collections are not considered.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


#if !CF
		/// <summary>Gets the object data for serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_company", ((MarkedForDeletion?null:_company)));
				info.AddValue("_userCrewTrackerType", ((MarkedForDeletion?null:_userCrewTrackerType)));
				info.AddValue("_userDetail", ((MarkedForDeletion?null:_userDetail)));
			}

			base.GetObjectData(info, context);

			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
#endif


		/// <summary>Gets all relations of this entity type.</summary>
		/// <returns>List of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new UserCrewTrackerRelations().GetAllRelations();
		}

		/// <summary>Returns a new predicate bucket which fetches the related entity of type 'Company'.</summary>
		/// <returns>The bucket which fetches the related Company entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary>Returns a new predicate bucket which fetches the related entity of type 'UserCrewTrackerType'.</summary>
		/// <returns>The bucket which fetches the related UserCrewTrackerType entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserCrewTrackerType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserCrewTrackerTypeFields.TkcId, null, ComparisonOperator.Equal, this.TkcId));
			return bucket;
		}

		/// <summary>Returns a new predicate bucket which fetches the related entity of type 'UserDetail'.</summary>
		/// <returns>The bucket which fetches the related UserDetail entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.UsrId));
			return bucket;
		}

		/// <summary>Creates the entity factory for this entity type.</summary>
		/// <returns>The factory of this entity type</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(UserCrewTrackerEntityFactory));
		}

		/// <summary>Adds the member collections of this entity to the queue passed in.</summary>
		/// <param name="collectionsQueue">The queue to add the collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections of this entity from the queue passed in.</summary>
		/// <param name="collectionsQueue">The queue to take the collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member collections.</summary>
		/// <returns>true if at least one member collection holds entities</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member collections queue of this entity.</summary>
		/// <param name="collectionsQueue">The queue to add the collections to.</param>
		/// <param name="requiredQueue">The queue with the flags which collections are required.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name.</summary>
		/// <returns>Dictionary with the related objects, keyed by the name of the navigator</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Company", _company);
			toReturn.Add("UserCrewTrackerType", _userCrewTrackerType);
			toReturn.Add("UserDetail", _userDetail);
			return toReturn;
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TkcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TrkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TrkPkid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TrkSubType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TrkUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrId", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserCrewTrackerRelations.CompanyEntityUsingCmpIdStatic, true, signalRelatedEntity, "UserCrewTrackers", resetFKFields, new int[] { (int)UserCrewTrackerFieldIndex.CmpId } );
			_company = null;
		}

		/// <summary>setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			if(_company!=relatedEntity)
			{		
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserCrewTrackerRelations.CompanyEntityUsingCmpIdStatic, true, new string[] {  } );
			}
		}
		

		/// <summary>Handles property changed events of related entity _company</summary>
		/// <param name="sender">sender</param>
		/// <param name="e">eventargs</param>
		private void OnCompanyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _userCrewTrackerType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserCrewTrackerType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _userCrewTrackerType, new PropertyChangedEventHandler( OnUserCrewTrackerTypePropertyChanged ), "UserCrewTrackerType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserCrewTrackerRelations.UserCrewTrackerTypeEntityUsingTkcIdStatic, true, signalRelatedEntity, "UserCrewTrackers", resetFKFields, new int[] { (int)UserCrewTrackerFieldIndex.TkcId } );
			_userCrewTrackerType = null;
		}

		/// <summary>setups the sync logic for member _userCrewTrackerType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserCrewTrackerType(IEntityCore relatedEntity)
		{
			if(_userCrewTrackerType!=relatedEntity)
			{		
				DesetupSyncUserCrewTrackerType(true, true);
				_userCrewTrackerType = (UserCrewTrackerTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _userCrewTrackerType, new PropertyChangedEventHandler( OnUserCrewTrackerTypePropertyChanged ), "UserCrewTrackerType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserCrewTrackerRelations.UserCrewTrackerTypeEntityUsingTkcIdStatic, true, new string[] {  } );
			}
		}
		

		/// <summary>Handles property changed events of related entity _userCrewTrackerType</summary>
		/// <param name="sender">sender</param>
		/// <param name="e">eventargs</param>
		private void OnUserCrewTrackerTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _userDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserCrewTrackerRelations.UserDetailEntityUsingUsrIdStatic, true, signalRelatedEntity, "UserCrewTrackers", resetFKFields, new int[] { (int)UserCrewTrackerFieldIndex.UsrId } );
			_userDetail = null;
		}

		/// <summary>setups the sync logic for member _userDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetail(IEntityCore relatedEntity)
		{
			if(_userDetail!=relatedEntity)
			{		
				DesetupSyncUserDetail(true, true);
				_userDetail = (UserDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserCrewTrackerRelations.UserDetailEntityUsingUsrIdStatic, true, new string[] {  } );
			}
		}
		

		/// <summary>Handles property changed events of related entity _userDetail</summary>
		/// <param name="sender">sender</param>
		/// <param name="e">eventargs</param>
		private void OnUserDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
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
            // __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			PerformDependencyInjection();
            // __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}

		partial void AssociateWithTenant();

		partial void HandlePostInitClassEmpty();

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this UserCrewTrackerEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty

            // This call is used to associate this new instance with the specific tenant, only when      
	        //      new detached instance is created for the specified tenant. The call is made after all the derived classes and/or     
	        //      methods have completed their code execution. 
	        AssociateWithTenant();

            // This call is used to handle the infrastructure concept of creating detached instance where    
	        //      tenant will be associated only for the specified one, based on the feature parameter
	        HandlePostInitClassEmpty();
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			InitClassMembers();

			OnInitialized();
		}


		/// <summary>Gets the relations to this entity.</summary>
		public static UserCrewTrackerRelations Relations
		{
			get	{ return new UserCrewTrackerRelations(); }
		}

		/// <summary>Gets the custom properties hashtable per field for this entity type </summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary>Gets an instance of the PrefetchPathElement2 object which contains the graph to prefetch for path 'Company'</summary>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory)))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserCrewTrackerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets an instance of the PrefetchPathElement2 object which contains the graph to prefetch for path 'UserCrewTrackerType'</summary>
		public static IPrefetchPathElement2 PrefetchPathUserCrewTrackerType
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserCrewTrackerTypeEntityFactory)))), (IEntityRelation)GetRelationsForField("UserCrewTrackerType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserCrewTrackerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserCrewTrackerTypeEntity, 0, null, null, null, null, "UserCrewTrackerType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets an instance of the PrefetchPathElement2 object which contains the graph to prefetch for path 'UserDetail'</summary>
		public static IPrefetchPathElement2 PrefetchPathUserDetail
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory)))), (IEntityRelation)GetRelationsForField("UserDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserCrewTrackerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}


		/// <summary>Gets the custom properties hashtable per field for this entity instance</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return UserCrewTrackerEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field for this entity instance</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Gets the custom properties hashtable per field for this entity instance</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return UserCrewTrackerEntity.FieldsCustomProperties;}
		}



		/// <summary> Gets (or sets the value of the Field CmpId.</summary>
		/// <value>This property is mapped on 'CmpId' in the database.</value>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)UserCrewTrackerFieldIndex.CmpId, true); }
			set	{ SetValue((int)UserCrewTrackerFieldIndex.CmpId, value); }
		}

		/// <summary> Gets (or sets the value of the Field Rowguid.</summary>
		/// <value>This property is mapped on 'Rowguid' in the database.</value>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)UserCrewTrackerFieldIndex.Rowguid, true); }
			set	{ SetValue((int)UserCrewTrackerFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets (or sets the value of the Field TkcId.</summary>
		/// <value>This property is mapped on 'TkcId' in the database.</value>
		public virtual System.String TkcId
		{
			get { return (System.String)GetValue((int)UserCrewTrackerFieldIndex.TkcId, true); }
			set	{ SetValue((int)UserCrewTrackerFieldIndex.TkcId, value); }
		}

		/// <summary> Gets (or sets the value of the Field TrkId.</summary>
		/// <value>This property is mapped on 'TrkId' in the database.</value>
		public virtual System.String TrkId
		{
			get { return (System.String)GetValue((int)UserCrewTrackerFieldIndex.TrkId, true); }
			set	{ SetValue((int)UserCrewTrackerFieldIndex.TrkId, value); }
		}

		/// <summary> Gets (or sets the value of the Field TrkPkid.</summary>
		/// <value>This property is mapped on 'TrkPkid' in the database.</value>
		public virtual System.String TrkPkid
		{
			get { return (System.String)GetValue((int)UserCrewTrackerFieldIndex.TrkPkid, true); }
			set	{ SetValue((int)UserCrewTrackerFieldIndex.TrkPkid, value); }
		}

		/// <summary> Gets (or sets the value of the Field TrkSubType.</summary>
		/// <value>This property is mapped on 'TrkSubType' in the database.</value>
		public virtual System.String TrkSubType
		{
			get { return (System.String)GetValue((int)UserCrewTrackerFieldIndex.TrkSubType, true); }
			set	{ SetValue((int)UserCrewTrackerFieldIndex.TrkSubType, value); }
		}

		/// <summary> Gets (or sets the value of the Field TrkUpdatedOn.</summary>
		/// <value>This property is mapped on 'TrkUpdatedOn' in the database.</value>
		public virtual System.DateTime TrkUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)UserCrewTrackerFieldIndex.TrkUpdatedOn, true); }
			set	{ SetValue((int)UserCrewTrackerFieldIndex.TrkUpdatedOn, value); }
		}

		/// <summary> Gets (or sets the value of the Field UsrId.</summary>
		/// <value>This property is mapped on 'UsrId' in the database.</value>
		public virtual System.String UsrId
		{
			get { return (System.String)GetValue((int)UserCrewTrackerFieldIndex.UsrId, true); }
			set	{ SetValue((int)UserCrewTrackerFieldIndex.UsrId, value); }
		}


		/// <summary> The relation object holding the relation between this entity and the CompanyEntity over the m:1 relation 'UserCrewTracker_Company_FK'.<br/><br/></summary>
		[Browsable(false)]
		public virtual CompanyEntity Company
		{
			get { return _company; }
			set	
			{ 
				if(this.IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "UserCrewTrackers", "Company", _company, true);
				}
			} 
		}

		/// <summary> The relation object holding the relation between this entity and the UserCrewTrackerTypeEntity over the m:1 relation 'UserCrewTracker_UserCrewTrackerType_FK'.<br/><br/></summary>
		[Browsable(false)]
		public virtual UserCrewTrackerTypeEntity UserCrewTrackerType
		{
			get { return _userCrewTrackerType; }
			set	
			{ 
				if(this.IsDeserializing)
				{
					SetupSyncUserCrewTrackerType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "UserCrewTrackers", "UserCrewTrackerType", _userCrewTrackerType, true);
				}
			} 
		}

		/// <summary> The relation object holding the relation between this entity and the UserDetailEntity over the m:1 relation 'UserCrewTracker_UserDetail_FK'.<br/><br/></summary>
		[Browsable(false)]
		public virtual UserDetailEntity UserDetail
		{
			get { return _userDetail; }
			set	
			{ 
				if(this.IsDeserializing)
				{
					SetupSyncUserDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "UserCrewTrackers", "UserDetail", _userDetail, true);
				}
			} 
		}
		


		/// <summary>Returns true if the entity is a subtype, false otherwise. In that case it has a supertype which can be retrieved with GetSuperType()</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}
		
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
	

		/// <summary>Returns the EntityType number for this object.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserCrewTrackerEntity; }
		}

		#region Included code

		#endregion

		#region Custom Methods
        protected override void OnInitialized()
        {
            base.OnInitialized();


            // __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
        }        
        #region IsValidEntity
        public event EventHandler ValidationChanged;

        private bool _isValid;
        public bool IsValidEntity
        {
            get { return _isValid; }

            set
            {
                if (_isValid != value)
                {
                    _isValid = value;

                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

        public bool ValidateThis()
        {
            // iterate thru validation rules and check for any errors set
            foreach (var validationResult in _validationRules)
            {
                // compute the results
                var errorString = validationResult.Value();

                if (!String.IsNullOrEmpty(errorString))
                {
                    SetEntityFieldError(validationResult.Key, errorString, false);
                    OnPropertyChanged(validationResult.Key);
                }
            }

            IsValidEntity = base.DataErrorInfoErrorsPerField == null || base.DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }
        #endregion IsValidEntity

        #region Auditing

        private void SetAuditFields()
        {
            // Setup the audit fields...
            var _contextUser = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (var name in Fields.GetFieldNames())
            {
                if (IsNew && (name.EndsWith("CreatedBy") || name.EndsWith("CreatedOn")))
                {
                    // Only on a new item should we set the 'CreatedBy' and 'CreatedOn' auditing fields...
                    if (name.EndsWith("CreatedBy") && _contextUser.GetCurrentUser().UserId != null)
                        Fields[name].CurrentValue = _contextUser.GetCurrentUser().UserId;

                    if (name.EndsWith("CreatedOn"))
                        Fields[name].CurrentValue = DateTime.Now;
                }

                // We always set the 'UpdatedBy' and 'UpdatedOn' auditing fields...
                if (name.EndsWith("UpdatedBy") && _contextUser.GetCurrentUser().UserId != null)
                    Fields[name].CurrentValue = _contextUser.GetCurrentUser().UserId;

                if (name.EndsWith("UpdatedOn"))
                    Fields[name].CurrentValue = DateTime.Now;
            }

        }
        public Boolean ByPassAutoAuditing { get; set; }
        #endregion Auditing

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // __LLBLGENPRO_USER_CODE_REGION_START OnBeforeEntitySave
            if (!ByPassAutoAuditing)
                SetAuditFields();

            // If the entity is invalid the ORM code framework will fail silently, so the error message is      
            // never captured. Force this validation by running service layer validation...
            if (!ValidateThis())
            {
                var vldMsgs = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var msg in DataErrorInfoErrorsPerField)
                    {
                        vldMsgs.Append(Environment.NewLine);
                        vldMsgs.Append(msg.Value);
                    }
                }

                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
                                                       Environment.NewLine + vldMsgs
                    ,this);
            }

			// Trigger the key generation process if this is a new Entity...
			if (IsNew)
			{
				// We only support single field PKs...
				if (PrimaryKeyFields.Count == 1)
				{
					// PK fields are always strings...
					if (PrimaryKeyFields[0].DataType == typeof(String))
					{
						// If the PK is empty...
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
			                // Delegate PK generation to the IPrimaryKeyGenerator service
                            var pkgenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            // Assuming the identifier follows the EvraTo standard for PKs it will 
                            // automatically generate a new primary key vase on Entity type and ship...
				            if (pkgenerator.IsEvraToStandardIdentifier(this))
				            {
					            var newKey = pkgenerator.GeneratePrimaryKey(this);
					            PrimaryKeyFields[0].CurrentValue = newKey;
				            }
						}
					}
				}
			}
			// __LLBLGENPRO_USER_CODE_REGION_END
        }
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        


		#endregion
		
		#region Included Code

		#endregion

		/// <summary>Names of the navigator members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Company</summary>
			public static readonly string Company = "Company";
			/// <summary>Member name UserCrewTrackerType</summary>
			public static readonly string UserCrewTrackerType = "UserCrewTrackerType";
			/// <summary>Member name UserDetail</summary>
			public static readonly string UserDetail = "UserDetail";
		}
	}
}
