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
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalUsings
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'CrewContractSigningManager'.<br/><br/></summary>
	[Serializable]
	public class CrewContractSigningManagerEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		private CompanyEntity _company;
		private UserDetailEntity _userDetail;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isValid;
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static CrewContractSigningManagerEntity()
		{
			// Runs once per AppDomain, before the first instance is created. The static
			// dictionaries are shared by all instances.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>
		/// Dictionary that is meant for validation rules.
		/// Key = field name of the field which should be validated.
		/// Value = a delegate which should return a string which contains the error which is further processed by valdation logic
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> CTor</summary>
		public CrewContractSigningManagerEntity() : base("CrewContractSigningManagerEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>The new Entity will be marked as New.</remarks>
		public CrewContractSigningManagerEntity(IEntityFields2 fields) : base("CrewContractSigningManagerEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewContractSigningManagerEntity</param>
		public CrewContractSigningManagerEntity(IValidator validator) : base("CrewContractSigningManagerEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="scmId">PK value for CrewContractSigningManager which data should be fetched into this CrewContractSigningManager object</param>
		public CrewContractSigningManagerEntity(System.String scmId) : base("CrewContractSigningManagerEntity")
		{
			// The key is assigned after initialization, because the fields object that holds it
			// does not exist until InitClassEmpty has run.
			InitClassEmpty(null, null);
			this.ScmId = scmId;
		}

		/// <summary> CTor</summary>
		/// <param name="scmId">PK value for CrewContractSigningManager which data should be fetched into this CrewContractSigningManager object</param>
		/// <param name="validator">The custom validator object for this CrewContractSigningManagerEntity</param>
		public CrewContractSigningManagerEntity(System.String scmId, IValidator validator) : base("CrewContractSigningManagerEntity")
		{
			InitClassEmpty(validator, null);
			this.ScmId = scmId;
		}
		
		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected CrewContractSigningManagerEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// GetObjectData does not write the rules dictionary, so a deserialized entity starts
			// with no rules.
			_validationRules = new Dictionary<string, Func<string>>();
			// Related entities are written to the stream only when serialization is not in Fast
			// mode. The read side must check the same condition, or the two sides would not agree
			// on what the stream contains.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if((_company!=null))
				{
					// Each restored related entity is subscribed to AfterSave again, because event
					// subscriptions are not carried through serialization.
					_company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userDetail = (UserDetailEntity)info.GetValue("_userDetail", typeof(UserDetailEntity));
				if((_userDetail!=null))
				{
					_userDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the desync action when a related FK field is changed.</summary>
		/// <param name="fieldIndex">Fieldindex of the field which has been changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrewContractSigningManagerFieldIndex)fieldIndex)
			{
				case CrewContractSigningManagerFieldIndex.CmpId:
					DesetupSyncCompany(true, false);
					break;
				case CrewContractSigningManagerFieldIndex.UsrId:
					DesetupSyncUserDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "UserDetail":
					this.UserDetail = (UserDetailEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewContractSigningManagerEntity.GetRelationsForField(fieldName);
		}

		/// <summary>
		/// Returns an empty collection for any name other than "Company" or "UserDetail".
		/// </summary>
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Company":
					// __LLBLGENPRO_USER_CODE_REGION_START GetRelationsForField_Company
					toReturn.Add(Relations.CompanyEntityUsingCmpId);
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
				case "UserDetail":
					// __LLBLGENPRO_USER_CODE_REGION_START GetRelationsForField_UserDetail
					toReturn.Add(Relations.UserDetailEntityUsingUsrId);
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
			return toReturn;
		}
		
		/// <summary>Returns true if the property name specified refers to a one-way set (so no IEntityRelation available)</summary>
		/// <param name="propertyName">Name.</param>
		/// <returns>True or false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			if(numberOfOneWayRelations > 0)
			{
				return true;
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the sync logic on member set for the related entity property mapped onto the field specified to start watching the entity specified</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field which is mapped onto a property on this entity which represents a related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "UserDetail":
					SetupSyncUserDetail(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the sync logic on member set for the related entity property mapped onto the field specified to stop watching the entity specified</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field which is mapped onto a property on this entity which represents a related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will call the method on the related entity to unset the sync logic.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "UserDetail":
					DesetupSyncUserDetail(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities referenced by this entity which depend on the relation this entity has with them: this entity is the depending entity in their relation</summary>
		/// <returns>List of entities which depend on this entity, and this entity has a relation with</returns>
		/// <remarks>Be aware that the list can contain duplicate entity references.</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		
		
		/// <summary>Gets a list of all entities referenced by this entity which are depending on this entity: the related entity is the depending entity in their relation</summary>
		/// <returns>List of entities which are depending on this entity, and have a relation with this entity</returns>
		/// <remarks>Be aware that the list can contain duplicate entity references.</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The company and the user are returned as the entities this one depends on; either is
			// skipped when it is null.
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			if(_userDetail!=null)
			{
				toReturn.Add(_userDetail);
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
			

		/// <summary>Gets the info required for serialization of the in-memory data of this class</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Context.</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// When the entity is marked for deletion, null is written in place of each related
				// entity, so a deserialized copy comes back without those links.
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_userDetail", (!this.MarkedForDeletion?_userDetail:null));
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all relations of this entity, as well as the relations of its subtypes, if any</summary>
		/// <returns>List with relations</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewContractSigningManagerRelations().GetAllRelations();
		}

		/// <summary>Returns a new predicate bucket which filters on the related entity of type 'Company'</summary>
		/// <returns>Filled predicate bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current CmpId value. If CmpId is null, the filter compares
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary>Returns a new predicate bucket which filters on the related entity of type 'UserDetail'</summary>
		/// <returns>Filled predicate bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current UsrId value. If UsrId is null, the filter compares
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.UsrId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewContractSigningManagerEntityFactory));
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

		/// <summary>Creates the related data dictionary and adds all relevant relatedentities</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// The map always contains both keys, and their values may be null.
			toReturn.Add("Company", _company);
			toReturn.Add("UserDetail", _userDetail);
			return toReturn;
		}


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>
		/// Every mapped field gets an empty entry. A lookup by field name therefore finds an entry
		/// for each field, though the entry holds no values.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScmActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScmTitle", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewContractSigningManagerRelations.CompanyEntityUsingCmpIdStatic, true, signalRelatedEntity, "CrewContractSigningManagers", resetFKFields, new int[] { (int)CrewContractSigningManagerFieldIndex.CmpId } );
			// The field is cleared only after the desetup call, because that call needs the old
			// instance in order to detach from it.
			_company = null;
		}

		/// <summary>setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			// Assigning the same instance again returns at once, so its change handler is not
			// removed and added a second time.
			if(_company== relatedEntity)
			{
				return;
			}
			// The old company is released before the new one is stored. Passing true for both
			// arguments signals the old entity and resets CmpId; the setup call that follows then
			// fills CmpId from the new company.
			DesetupSyncCompany(true, true);
			_company = (CompanyEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewContractSigningManagerRelations.CompanyEntityUsingCmpIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Handles property change notifications which bubble up from contained members</summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Event args.</param>
		private void OnCompanyPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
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
			this.PerformDesetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewContractSigningManagerRelations.UserDetailEntityUsingUsrIdStatic, true, signalRelatedEntity, "CrewContractSigningManagers", resetFKFields, new int[] { (int)CrewContractSigningManagerFieldIndex.UsrId } );
			_userDetail = null;
		}

		/// <summary>setups the sync logic for member _userDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetail(IEntityCore relatedEntity)
		{
			// Assigning the same instance again returns at once, so its change handler is not
			// removed and added a second time.
			if(_userDetail== relatedEntity)
			{
				return;
			}
			// The old user is released and UsrId is reset before the new user is attached and its
			// key is copied in.
			DesetupSyncUserDetail(true, true);
			_userDetail = (UserDetailEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewContractSigningManagerRelations.UserDetailEntityUsingUsrIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Handles property change notifications which bubble up from contained members</summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Event args.</param>
		private void OnUserDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Initializes the class members</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order is fixed: fields must exist before the validator and members are set up,
			// and OnInitialized runs last so its PropertyChanged sees the populated fields.
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}
		
		/// <summary>Gets the relations of this entity.</summary>
		public static CrewContractSigningManagerRelations Relations
		{
			// Each read creates a new relations object. Nothing is cached or shared between calls.
			get	{ return new CrewContractSigningManagerRelations(); }
		}
		
		/// <summary>Gets a hashtable for custom option properties, e.g. readonly, collection class, default values</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Gets the prefetch path element for the Company for this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			get	
			{
				// This relies on GetRelationsForField returning exactly one relation for
				// "Company". For an unknown name it returns an empty collection, and indexing [0]
				// would throw.
				var toReturn = new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractSigningManagerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return toReturn;
			}
		}

		/// <summary>Gets the prefetch path element for the UserDetail for this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathUserDetail
		{
			get	
			{
				// This relies on GetRelationsForField returning exactly one relation for
				// "UserDetail". For an unknown name it returns an empty collection, and indexing
				// [0] would throw.
				var toReturn = new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractSigningManagerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return toReturn;
			}
		}

		/// <summary>Gets a hashtable for custom option properties, e.g. readonly, collection class, default values</summary>
		[System.ComponentModel.Browsable(false),XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrewContractSigningManagerEntity.CustomProperties;}
		}

		/// <summary>Gets a hashtable for fieldname-customfield hashtable pairs, used to supply with custom field property info. Used by mapping taglib</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets a hashtable for fieldname-customfield hashtable pairs, used to supply with custom field property info. Used by mapping taglib</summary>
		[System.ComponentModel.Browsable(false),XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrewContractSigningManagerEntity.FieldsCustomProperties;}
		}

		/// <summary>The CmpId property of the Entity CrewContractSigningManager<br/><br/></summary>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)CrewContractSigningManagerFieldIndex.CmpId, true); }
			set { SetValue((int)CrewContractSigningManagerFieldIndex.CmpId, value); }
		}

		/// <summary>The Rowguid property of the Entity CrewContractSigningManager<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewContractSigningManagerFieldIndex.Rowguid, true); }
			set { SetValue((int)CrewContractSigningManagerFieldIndex.Rowguid, value); }
		}

		/// <summary>The ScmActive property of the Entity CrewContractSigningManager<br/><br/></summary>
		public virtual System.Boolean ScmActive
		{
			get { return (System.Boolean)GetValue((int)CrewContractSigningManagerFieldIndex.ScmActive, true); }
			set { SetValue((int)CrewContractSigningManagerFieldIndex.ScmActive, value); }
		}

		/// <summary>The ScmId property of the Entity CrewContractSigningManager<br/><br/></summary>
		public virtual System.String ScmId
		{
			get { return (System.String)GetValue((int)CrewContractSigningManagerFieldIndex.ScmId, true); }
			set { SetValue((int)CrewContractSigningManagerFieldIndex.ScmId, value); }
		}

		/// <summary>The ScmTitle property of the Entity CrewContractSigningManager<br/><br/></summary>
		public virtual System.String ScmTitle
		{
			get { return (System.String)GetValue((int)CrewContractSigningManagerFieldIndex.ScmTitle, true); }
			set { SetValue((int)CrewContractSigningManagerFieldIndex.ScmTitle, value); }
		}

		/// <summary>The ScmUpdatedBy property of the Entity CrewContractSigningManager<br/><br/></summary>
		public virtual System.String ScmUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewContractSigningManagerFieldIndex.ScmUpdatedBy, true); }
			set { SetValue((int)CrewContractSigningManagerFieldIndex.ScmUpdatedBy, value); }
		}

		/// <summary>The ScmUpdatedOn property of the Entity CrewContractSigningManager<br/><br/></summary>
		public virtual System.DateTime ScmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewContractSigningManagerFieldIndex.ScmUpdatedOn, true); }
			set { SetValue((int)CrewContractSigningManagerFieldIndex.ScmUpdatedOn, value); }
		}

		/// <summary>The UsrId property of the Entity CrewContractSigningManager<br/><br/></summary>
		public virtual System.String UsrId
		{
			get { return (System.String)GetValue((int)CrewContractSigningManagerFieldIndex.UsrId, true); }
			set { SetValue((int)CrewContractSigningManagerFieldIndex.UsrId, value); }
		}

		/// <summary>Gets / sets related entity of type 'CompanyEntity' which has to be set using a fluent function.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CompanyEntity Company
		{
			get { return _company; }
			set
			{
				// While deserializing, sync is set up directly. This skips the navigator logic,
				// which would otherwise signal the related entity's collections.
				if(this.IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewContractSigningManagers", "Company", _company, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'UserDetailEntity' which has to be set using a fluent function.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual UserDetailEntity UserDetail
		{
			get { return _userDetail; }
			set
			{
				// While deserializing, sync is set up directly. This skips the navigator logic,
				// which would otherwise signal the related entity's collections.
				if(this.IsDeserializing)
				{
					SetupSyncUserDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewContractSigningManagers", "UserDetail", _userDetail, true); 
				}
			}
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary>Returns the numeric value of the entitytype of this objects, to be used in views and elsewhere instead of the string value.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractSigningManagerEntity; }
		}
		
		
		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		
		protected override void OnInitialized()
		{
			base.OnInitialized();
			
			// Trigger property changed events so if user interface is bound those fields with the values set in the designer they are updated
			OnPropertyChanged(string.Empty);
			
			
		}
		/// <summary>
		/// This event occurs when a field in the entity triggers the property changed
		/// </summary> 
		public event EventHandler ValidationChanged;
		/// <summary>
		/// Flags if your enitry is valid, same as flagging it in the designer with the 'valid' tag
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only on a real transition. Assigning the same value
				// again raises nothing.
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
		/// This method can be used to call the validation manually from the business logic.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
			    var result = rule.Value.Invoke();
			    if (!string.IsNullOrEmpty(result))
			    {
			            SetEntityFieldError(rule.Key, result, false);

			            // Trigger changed event
			            OnPropertyChanged(rule.Key);
			    }
			}

			// The entity is valid when the error map is null or empty. Setting IsValidEntity
			// raises ValidationChanged only if the value actually changes.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		#region Auto Audit
		/// <summary>
		/// Stamps audit fields, matching them only by the suffix of the field name. This entity has
		/// no field ending in "CreatedBy" or "CreatedOn", so the IsNew branch finds nothing to set
		/// here. Only ScmUpdatedBy and ScmUpdatedOn are written, and they are written on every
		/// save, whether the entity is new or not.
		/// </summary>
		private void SetAuditFields()
		{
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (string fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// If the current user has no UserId, the field keeps its previous value
						// and is not cleared.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now gives local server time, not UTC.
						Fields[fieldName].CurrentValue = System.DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					// The current user is looked up twice per matching field, once for the null
					// check and once for the assignment.
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Not persisted as a field. It must be set on the instance before each save where the
		/// stamps should be skipped.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		#endregion

		/// <summary>
		/// Complementary function to run custom code before saving
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true, the ScmUpdatedBy and ScmUpdatedOn values already on
			// the entity are saved unchanged.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// A false result throws an ORMEntityValidationException, so the save is abandoned.
			if (!ValidateThis())
			{
				StringBuilder sbError = new StringBuilder();
				// Each stored field error is put on its own line after the fixed message. If
				// DataErrorInfoErrorsPerField is null, the exception carries only the fixed text.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						sbError.Append(Environment.NewLine);
						sbError.Append(item.Value);
					}
				}

				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sbError.ToString(), this);
			}

			// A key is generated only when all of these hold: the entity is new, it has exactly
			// one primary key field, that field is a string, and its value is still null. A
			// composite key, a non-string key or a key that was already set is left as it is. An
			// empty string counts as set, so it is not replaced.
			if (IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					// The type of the primary key is of string
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						// Primary key is not set
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. If it does not, the key stays null here.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var pkValue = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = pkValue;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Records an error against a field and raises PropertyChanged for it, the same way a
		/// failed rule does in ValidateThis. The error then counts against the next ValidateThis
		/// call and the next save.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

        public static class MemberNames
        {
            public static readonly string Company = nameof(Company);
            public static readonly string UserDetail = nameof(UserDetail);
        }
        // __LLBLGENPRO_USER_CODE_REGION_END
	}
}
