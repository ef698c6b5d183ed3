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
	/// <summary>
	/// Entity class which represents the entity 'UserVettingCategory'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class UserVettingCategoryEntity : CommonEntityBase
	{
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		private VettingCategoryEntity _vettingCategory;
		private UserDetailEntity _userDetail;
		private VesselUserEntity _vesselUser;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name VettingCategory</summary>
			public static readonly string VettingCategory = "VettingCategory";
			/// <summary>Member name UserDetail</summary>
			public static readonly string UserDetail = "UserDetail";
			/// <summary>Member name VesselUser</summary>
			public static readonly string VesselUser = "VesselUser";
		}

		/// <summary> CPP Class static constructor </summary>
		static UserVettingCategoryEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CPP - Default constructor.</summary>
		public UserVettingCategoryEntity()
			: base("UserVettingCategoryEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CPP - Constructor for during a fetch process.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public UserVettingCategoryEntity(IEntityFields2 fields)
			: base("UserVettingCategoryEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CPP - Constructor which takes a IValidator implementation.</summary>
		/// <remarks>Mainly used in validator designs.</remarks>
		/// <param name="validator">IValidator instance to use for validation of the fields of this entity.</param>
		public UserVettingCategoryEntity(IValidator validator)
			: base("UserVettingCategoryEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CPP - Constructor which takes the value of the PK field. This can trigger a fetch.</summary>
		/// <param name="uscId"></param>
		public UserVettingCategoryEntity(System.String uscId)
			: base("UserVettingCategoryEntity")
		{
			InitClassEmpty(null, null);
			this.UscId = uscId; // can trigger fetch
		}

		/// <summary> CPP - Constructor which takes the value of the PK field. This can trigger a fetch. It also takes a validator.</summary>
		/// <param name="uscId"></param>
		/// <param name="validator">IValidator instance to use for validation of the fields of this entity.</param>
		public UserVettingCategoryEntity(System.String uscId, IValidator validator)
			: base("UserVettingCategoryEntity")
		{
			InitClassEmpty(validator, null);
			this.UscId = uscId; // can trigger fetch
		}

		/// <summary> CPP - Deserialization constructor. Implementation is used when an instance of an entity has to be deserialized from XML.
		/// In rare cases this ctor is used to deserialize an entity from binary serialization, when for example an source object has to be materialized into an entity, which is impossible
		/// using class-type serialization. This is in fact a delayed deserialization, which requires a setdata command with a binary array taken from the GetData() call on Object. </summary>
		/// <param name="info">Serialization info object to deserialize the entity from</param>
		/// <param name="context">Serialization context object to deserialize the entity from</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected UserVettingCategoryEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// The field initializer does not run on this path, so the rule dictionary is created
			// here again. Without this line, ValidateThis would fail on a null dictionary after
			// deserialization.
			_validationRules = new Dictionary<string, Func<string>>();

			// Related entities are read back only when fast serialization is off, which matches
			// the condition in GetObjectData. The keys "_vettingCategory", "_userDetail" and
			// "_vesselUser" must stay the same in both methods.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vettingCategory = (VettingCategoryEntity)info.GetValue("_vettingCategory", typeof(VettingCategoryEntity));
				if (_vettingCategory != null)
				{
					// Reattaches the save listener that the live relation had before
					// serialization.
					_vettingCategory.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_userDetail = (UserDetailEntity)info.GetValue("_userDetail", typeof(UserDetailEntity));
				if (_userDetail != null)
				{
					_userDetail.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vesselUser = (VesselUserEntity)info.GetValue("_vesselUser", typeof(VesselUserEntity));
				if (_vesselUser != null)
				{
					_vesselUser.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changes value.</summary>
		/// <param name="fieldIndex">Index of the field which value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// UsrId is the foreign key for both UserDetail and VesselUser, so changing it detaches
			// both. VcId detaches only VettingCategory.
			switch((UserVettingCategoryFieldIndex)fieldIndex)
			{
				case UserVettingCategoryFieldIndex.UsrId:
					DesetupSyncUserDetail(true, false);
					DesetupSyncVesselUser(true, false);
					break;
				case UserVettingCategoryFieldIndex.VcId:
					DesetupSyncVettingCategory(true, false);
					break;
				default:
					break;
			}
			// Runs after the detach steps so that the base class handles the field change once the
			// stale references are gone.
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "VettingCategory":
					this.VettingCategory = (VettingCategoryEntity)entity;
					break;
				case "UserDetail":
					this.UserDetail = (UserDetailEntity)entity;
					break;
				case "VesselUser":
					this.VesselUser = (VesselUserEntity)entity;
					break;
				default:
					// Names not listed here are passed to the partial hook, so custom relations
					// can be handled elsewhere.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations collection for a field declared of type entity with the name specified. If there are no relations for this field name, it will return an empty collection.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Collection with relation objects which represent the relation the field fieldname has, or an empty collection if there are no relations for this field.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations collection for a field declared of type entity with the name specified. If there are no relations for this field name, it will return an empty collection.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Collection with relation objects which represent the relation the field fieldname has, or an empty collection if there are no relations for this field.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// An unknown name returns an empty collection, not null. The prefetch properties index
			// [0] into this result, so they rely on these names being spelled exactly.
			switch(fieldName)
			{
				case "VettingCategory":
					toReturn.Add(Relations.VettingCategoryEntityUsingVcId);
					break;
				case "UserDetail":
					toReturn.Add(Relations.UserDetailEntityUsingUsrId);
					break;
				case "VesselUser":
					toReturn.Add(Relations.VesselUserEntityUsingUsrId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Determines whether this entity has one-way relations. One-way relations are those relations in which only one
		/// entity points to the other entity (the 'wrong' way, if you will), and for which no foreign key field is present in this entity's table. </summary>
		/// <returns>True if there are one way relations present, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations of its own. The counter stays at
					// zero, and the answer comes from the base class.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which has to be used to set the related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "VettingCategory":
					SetupSyncVettingCategory(relatedEntity);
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
		
		/// <summary> Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which has to be used to unset the related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "VettingCategory":
					DesetupSyncVettingCategory(false, true);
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

		/// <summary> Gets a List of all entity references which point to ('behind') this entity. Currently only useful for query filtering. Only query-valid (aka persisted) references are returned</summary>
		/// <returns>List with references</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing refers to this entity from the other side in this mapping, so the list is
			// always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a List of all entity references which this entity references ('to which this entity points'). Currently only useful for query filtering.
		/// Only query-valid (aka persisted) references are returned</summary>
		/// <returns>List with references</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Only related entities that are currently loaded are returned. A relation that exists
			// in the database but has not been fetched is not listed.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_vettingCategory!=null)
			{
				toReturn.Add(_vettingCategory);
			}
			if(_userDetail!=null)
			{
				toReturn.Add(_userDetail);
			}
			if(_vesselUser!=null)
			{
				toReturn.Add(_vesselUser);
			}
			return toReturn;
		}
		
		/// <summary>Gets a List of all EntityCollections which are referenced by this entity.
		/// CPP: To enforce the proper behavior, this method returns a list of all EntityCollections which are CPP collections. Lazy Loaded collections therefore are included
		/// when they are actually loaded.</summary>
		/// <returns>List with all member EntityCollection's</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary> Required for binary serialization support only. Do not use.</summary>
		/// <param name="info">Serialization info object to deserialize the entity from</param>
		/// <param name="context">Serialization context object to deserialize the entity from</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// When the record is marked for deletion, null is written instead of the related
				// entities, so a deleted record does not carry its graph along with it.
				info.AddValue("_vettingCategory", (!this.MarkedForDeletion?_vettingCategory:null));
				info.AddValue("_userDetail", (!this.MarkedForDeletion?_userDetail:null));
				info.AddValue("_vesselUser", (!this.MarkedForDeletion?_vesselUser:null));
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Override which gets all EntityRelation objects this Entity type knows about.</summary>
		/// <returns>List with all EntityRelation objects this Entity knows about.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new UserVettingCategoryRelations().GetAllRelations();
		}

		/// <summary> Retrieves the related entity of type 'VettingCategoryEntity' which is related to this entity.</summary>
		/// <returns>A fetchable IRelationPredicateBucket instance which holds the predicate expression used for retrieving the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVettingCategory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();


			// Matches on the current VcId. When VcId is null, the comparison is against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VettingCategoryFields.VcId, null, ComparisonOperator.Equal, VcId));
			return bucket;
		}

		/// <summary> Retrieves the related entity of type 'UserDetailEntity' which is related to this entity.</summary>
		/// <returns>A fetchable IRelationPredicateBucket instance which holds the predicate expression used for retrieving the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();


			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, UsrId));
			return bucket;
		}

		/// <summary> Retrieves the related entity of type 'VesselUserEntity' which is related to this entity.</summary>
		/// <returns>A fetchable IRelationPredicateBucket instance which holds the predicate expression used for retrieving the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselUser()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();


			// VesselUser is found by the same UsrId as UserDetail. Both buckets filter on that one
			// value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselUserFields.UsrId, null, ComparisonOperator.Equal, UsrId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 object which is the factory object for this type of entity.</summary>
		/// <returns>A new IEntityFactory2 object which is the factory object.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(UserVettingCategoryEntityFactory));
		}
		
		/// <summary> Adds to the queue all member EntityCollections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary> Dequeues all member EntityCollections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Returns true if this entity on itself has populated member collections.</summary>
		/// <returns>True if fields are set which denote that the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary> Creates to the queue all member EntityCollections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Queue which indicates which collections are required by the prefetch path requested.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Fills the dictionary with the object data of the related entities. This method is used by the .NET serialization mechanism.</summary>
		/// <returns>the dictionary with the related entities</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("VettingCategory", _vettingCategory);
			toReturn.Add("UserDetail", _userDetail);
			toReturn.Add("VesselUser", _vesselUser);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{

			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each mapped field gets an empty property table. The tables are static and shared by
			// every instance, and are filled once by the static constructor.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UscId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcId", fieldHashtable);
		}

		private void DesetupSyncVettingCategory(bool signalRelatedEntity, bool resetFKFields)
		{
			// Passing true for resetFKFields clears VcId along with the reference. Callers that
			// change the key itself pass false so the new value is kept.
			base.PerformDesetupSyncRelatedEntity( _vettingCategory, new PropertyChangedEventHandler( OnVettingCategoryPropertyChanged ), "VettingCategory", StaticUserVettingCategoryRelations.VettingCategoryEntityUsingVcIdStatic, true, signalRelatedEntity, "UserVettingCategories", resetFKFields, new int[] { (int)UserVettingCategoryFieldIndex.VcId } ); 
			_vettingCategory = null;
		}

		private void SetupSyncVettingCategory(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing. Any other value, including null,
			// first detaches the old entity and resets VcId, then attaches the new one.
			if(_vettingCategory!=relatedEntity)
			{		
				DesetupSyncVettingCategory(true, true);
				_vettingCategory = (VettingCategoryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vettingCategory, new PropertyChangedEventHandler( OnVettingCategoryPropertyChanged ), "VettingCategory", StaticUserVettingCategoryRelations.VettingCategoryEntityUsingVcIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent by the entity which is related to this entity through a relation (foreign key on this entity)</summary>
		/// <param name="sender">Sending object, should be related entity</param>
		/// <param name="e">PropertyChangedEventArgs instance.</param>
		private void OnVettingCategoryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		private void DesetupSyncUserDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", StaticUserVettingCategoryRelations.UserDetailEntityUsingUsrIdStatic, true, signalRelatedEntity, "UserVettingCategories", resetFKFields, new int[] { (int)UserVettingCategoryFieldIndex.UsrId } ); 
			_userDetail = null;
		}

		private void SetupSyncUserDetail(IEntityCore relatedEntity)
		{
			if(_userDetail!=relatedEntity)
			{		
				// Resets UsrId, which VesselUser shares. Attaching a different UserDetail
				// therefore also clears the key that VesselUser relies on.
				DesetupSyncUserDetail(true, true);
				_userDetail = (UserDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", StaticUserVettingCategoryRelations.UserDetailEntityUsingUsrIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent by the entity which is related to this entity through a relation (foreign key on this entity)</summary>
		/// <param name="sender">Sending object, should be related entity</param>
		/// <param name="e">PropertyChangedEventArgs instance.</param>
		private void OnUserDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		private void DesetupSyncVesselUser(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselUser, new PropertyChangedEventHandler( OnVesselUserPropertyChanged ), "VesselUser", StaticUserVettingCategoryRelations.VesselUserEntityUsingUsrIdStatic, true, signalRelatedEntity, "UserVettingCategories", resetFKFields, new int[] { (int)UserVettingCategoryFieldIndex.UsrId } ); 
			_vesselUser = null;
		}

		private void SetupSyncVesselUser(IEntityCore relatedEntity)
		{
			if(_vesselUser!=relatedEntity)
			{		
				// Resets UsrId, which UserDetail shares. Attaching a different VesselUser
				// therefore also clears the key that UserDetail relies on.
				DesetupSyncVesselUser(true, true);
				_vesselUser = (VesselUserEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselUser, new PropertyChangedEventHandler( OnVesselUserPropertyChanged ), "VesselUser", StaticUserVettingCategoryRelations.VesselUserEntityUsingUsrIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent by the entity which is related to this entity through a relation (foreign key on this entity)</summary>
		/// <param name="sender">Sending object, should be related entity</param>
		/// <param name="e">PropertyChangedEventArgs instance.</param>
		private void OnVesselUserPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this UserVettingCategoryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in from a fetch are used as they are. Otherwise a new, empty field set
			// is created.
			Fields = fields ?? CreateFields();
			Validator = validator;

			InitClassMembers();


			OnInitialized();
		}

		/// <summary>Gets the relations of this entity.</summary>
		public static UserVettingCategoryRelations Relations { get { return new UserVettingCategoryRelations(); } }
		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;} }


		/// <summary>Returns a prefetch path element which can be used by a new query to retrieve a related set of entities by creating a relation between the source entity and the related 'VettingCategory' entity. Eagerly fetches 0:1 - 1:1 related entities through RelationFactory.</summary>
		public static IPrefetchPathElement2 PrefetchPathVettingCategory { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VettingCategoryEntityFactory))), (IEntityRelation)GetRelationsForField("VettingCategory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserVettingCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VettingCategoryEntity, 0, null, null, null, null, "VettingCategory", RelationType.OneToOne); } }
		/// <summary>Returns a prefetch path element which can be used by a new query to retrieve a related set of entities by creating a relation between the source entity and the related 'UserDetail' entity. Eagerly fetches 0:1 - 1:1 related entities through RelationFactory.</summary>
		public static IPrefetchPathElement2 PrefetchPathUserDetail { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserVettingCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", RelationType.OneToOne); } }
		/// <summary>Returns a prefetch path element which can be used by a new query to retrieve a related set of entities by creating a relation between the source entity and the related 'VesselUser' entity. Eagerly fetches 0:1 - 1:1 related entities through RelationFactory.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselUser { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselUserEntityFactory))), (IEntityRelation)GetRelationsForField("VesselUser")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserVettingCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselUserEntity, 0, null, null, null, null, "VesselUser", RelationType.OneToOne); } }
		
		/// <summary>CPP - Property which returns an hastable with the currently available entity type custom properties currently loaded in memory.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return UserVettingCategoryEntity.CustomProperties; } }

		/// <summary>CPP - Property which returns a hashtable with per fieldname which is in the custom properties hashtable currently loaded in memory a FieldName/hashtable pair.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }
		
		/// <summary>CPP - Property which returns a hashtable with per fieldname which is in the custom properties hashtable currently loaded in memory a FieldName/hashtable pair.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return UserVettingCategoryEntity.FieldsCustomProperties; } }




		/// <summary>The CreatedBy property of the Entity UserVettingCategory<br/><br/></summary>
		public virtual System.String CreatedBy
		{
			// The VettingCategory, UserDetail and VesselUser properties all go through these typed
			// accessors, which read by field index.
			get { return (System.String)GetValue((int)UserVettingCategoryFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)UserVettingCategoryFieldIndex.CreatedBy, value);}
		}
		/// <summary>The CreatedOn property of the Entity UserVettingCategory<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> CreatedOn
		{
			// The second argument is false for the nullable date fields and true for the other
			// fields.
			get { return (System.Nullable<System.DateTime>)GetValue((int)UserVettingCategoryFieldIndex.CreatedOn, false); }
			set	{ SetValue((int)UserVettingCategoryFieldIndex.CreatedOn, value);}
		}
		/// <summary>The IsDeleted property of the Entity UserVettingCategory<br/><br/></summary>
		public virtual System.Boolean IsDeleted
		{
			get { return (System.Boolean)GetValue((int)UserVettingCategoryFieldIndex.IsDeleted, true); }
			set	{ SetValue((int)UserVettingCategoryFieldIndex.IsDeleted, value);}
		}
		/// <summary>The Rowguid property of the Entity UserVettingCategory<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)UserVettingCategoryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)UserVettingCategoryFieldIndex.Rowguid, value);}
		}
		/// <summary>The UpdatedBy property of the Entity UserVettingCategory<br/><br/></summary>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)UserVettingCategoryFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)UserVettingCategoryFieldIndex.UpdatedBy, value);}
		}
		/// <summary>The UpdatedOn property of the Entity UserVettingCategory<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> UpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)UserVettingCategoryFieldIndex.UpdatedOn, false); }
			set	{ SetValue((int)UserVettingCategoryFieldIndex.UpdatedOn, value);}
		}
		/// <summary>The UscId property of the Entity UserVettingCategory<br/><br/></summary>
		/// <remarks>This is the primary key field of the entity.</remarks>
		public virtual System.String UscId
		{
			get { return (System.String)GetValue((int)UserVettingCategoryFieldIndex.UscId, true); }
			set	{ SetValue((int)UserVettingCategoryFieldIndex.UscId, value);}
		}
		/// <summary>The UsrId property of the Entity UserVettingCategory<br/><br/></summary>
		public virtual System.String UsrId
		{
			get { return (System.String)GetValue((int)UserVettingCategoryFieldIndex.UsrId, true); }
			set	{ SetValue((int)UserVettingCategoryFieldIndex.UsrId, value);}
		}
		/// <summary>The VcId property of the Entity UserVettingCategory<br/><br/></summary>
		public virtual System.String VcId
		{
			get { return (System.String)GetValue((int)UserVettingCategoryFieldIndex.VcId, true); }
			set	{ SetValue((int)UserVettingCategoryFieldIndex.VcId, value);}
		}

		/// <summary>Gets the VettingCategoryEntity object this UserVettingCategoryEntity is related to via a 1:1 relation.</summary>
		/// <returns>Related entity instance of type VettingCategoryEntity of UserVettingCategoryEntity over the 1:1 relation they have, or null if not available.</returns>
		[Browsable(false)]
		public virtual VettingCategoryEntity VettingCategory
		{
			get { return _vettingCategory; }
			set
			{
				// During deserialization the graph is linked directly, without the navigator
				// logic, because the other side of the relation is still being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncVettingCategory(value);
				}
				else
				{
					// Outside deserialization, the navigator keeps the inverse
					// "UserVettingCategories" side in step with this reference.
					SetSingleRelatedEntityNavigator(value, "UserVettingCategories", "VettingCategory", _vettingCategory, true); 
				}
			}
		}

		/// <summary>Gets the UserDetailEntity object this UserVettingCategoryEntity is related to via a 1:1 relation.</summary>
		/// <returns>Related entity instance of type UserDetailEntity of UserVettingCategoryEntity over the 1:1 relation they have, or null if not available.</returns>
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
					SetSingleRelatedEntityNavigator(value, "UserVettingCategories", "UserDetail", _userDetail, true); 
				}
			}
		}

		/// <summary>Gets the VesselUserEntity object this UserVettingCategoryEntity is related to via a 1:1 relation.</summary>
		/// <returns>Related entity instance of type VesselUserEntity of UserVettingCategoryEntity over the 1:1 relation they have, or null if not available.</returns>
		[Browsable(false)]
		public virtual VesselUserEntity VesselUser
		{
			get { return _vesselUser; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselUser(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "UserVettingCategories", "VesselUser", _vesselUser, true); 
				}
			}
		}




		/// <summary>Gets the type of the hierarchy this entity is in, based on the inheritance hierarchy type, the entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Returns true if the current Entity is a subtype, false otherwise. When false is returned and LLBLGenProIsInHierarchyOfType is not 'none', it indicates
		/// the Entity is the root Entity of the hierarchy.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>CPP - Gets the value of the entity type enum value which belongs to this entity object.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserVettingCategoryEntity; } }




		/// <summary>Called when this entity has been fetched. Satisfies the template method pattern.</summary>
		protected override void OnInitialized()
		{


			// Initialization completes only for entities that were not built by deserialization.
			// For deserialized entities, the "Deserialized_" state prefix skips
			// OnInitializeComplete.
			if(!Fields.State.ToString().StartsWith("Deserialized_"))
			{

				OnInitializeComplete();
			}



		}
		

		/// <summary>Occurs when validation changes for the entity.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Indicates whether the entity is valid or not.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event is raised only when the value actually changes, so setting the same
				// value twice notifies once.
				if(_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}

			}
		}

		/// <summary>
		/// Validates all the validation rules of the entity
		/// </summary>
		public bool ValidateThis()
		{

			// The rule dictionary starts empty and nothing in this file adds to it. Unless rules
			// are added elsewhere, validity depends only on errors already recorded.
			foreach(var kvp in _validationRules)
			{
				var result = kvp.Value();
				if(!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(kvp.Key, result, false);
					OnPropertyChanged(kvp.Key);
				}
			}
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count ==0;
			return IsValidEntity;
		}

		/// <summary>
		/// Fields are matched by name suffix, so any field whose name ends in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is stamped. The Created fields are set only while the record is
		/// new, and the Updated fields are set on every save.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is fetched from the service locator on every save, so a locator
			// must be configured before any save runs.
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var name in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (name.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the existing CreatedBy value is kept
						// rather than overwritten with null. UpdatedBy is handled the same way
						// further down.
						if (userService.GetCurrentUser().UserId != null)
						{
							Fields[name].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}
					if (name.EndsWith("CreatedOn"))
					{
						// The timestamps use local server time from DateTime.Now, not UTC.
						Fields[name].CurrentValue = System.DateTime.Now;
					}
				}
				if (name.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						Fields[name].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if (name.EndsWith("UpdatedOn"))
				{
					Fields[name].CurrentValue = System.DateTime.Now;
				}
			}
		}

		/// <summary>
		/// If set to true , It will not automatically update the auditing fields.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Sets the audit fields, validates the entity and generates the primary key of a new entity before it is saved.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// Runs the base handler first, then fills the audit fields, then validates, then
			// assigns the key. Validation therefore sees the audit values just set, and a record
			// that fails validation throws before any key is taken from the generator.
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// A failed validation stops the save with an exception whose message lists every field
			// error, one per line. Nothing is written for an invalid record.
			if (!ValidateThis())
			{
				StringBuilder sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine
					+ sb.ToString(), this);
			}

			// A key is generated only for a new record with a single string key whose value is
			// still null. A key the caller has already set, even an empty string, is kept as
			// given.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (((IEntityFieldCore)PrimaryKeyFields[0]).CurrentValue == null)
						{

							// The key generator is looked up only when a key is actually needed.
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier format. When it says no, the key stays null and the save
							// goes on without one.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var number = primaryKeyGenerator.GeneratePrimaryKey(this);
								((IEntityFieldCore)PrimaryKeyFields[0]).CurrentValue = number;
							}
						}
					}
				}

			}
		}

		/// <summary>
		/// Sets an error on the field specified and raises a property change notification for it.
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Unlike ValidateThis, this sets the error without rerunning the rules and leaves
			// IsValidEntity unchanged until the next validation.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

	}
}
