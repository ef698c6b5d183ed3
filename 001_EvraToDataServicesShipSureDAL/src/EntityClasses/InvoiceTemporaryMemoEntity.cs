using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'InvoiceTemporaryMemo'.<br/><br/></summary>
	[Serializable]
	public class InvoiceTemporaryMemoEntity : CommonEntityBase
	{
		#region Custom Property Hashtable Setup
        /// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
        static InvoiceTemporaryMemoEntity()
        {
			SetupCustomPropertyHashtables();
        }

        /// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
        private static void SetupCustomPropertyHashtables()
        {
            // Every mapped field gets an empty entry so lookups by field name never miss, even
            // though none carries custom properties.
            _customProperties = new Dictionary<string, string>();
        	_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
        	Dictionary<string, string> fieldHashtable;

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IhmDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IhmFromUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IhmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IhmInvId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IhmMessage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IhmReplied", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IhmTitle", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IhmToCompanyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IhmToUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IhmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IhmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MntId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion


        /// <summary>Privately declared data member which holds the collection of observers which will validate this entity. </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();


		#region Class Member Declarations
		private MemoNoteTypeEntity _memoNoteType;
		private CompanyEntity _company;
		private UserDetailEntity _userDetail;
		private UserDetailEntity _userDetail1;
		private UserDetailEntity _userDetail2;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#endregion

		#region Statics
		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name MemoNoteType</summary>
			public static readonly string MemoNoteType = "MemoNoteType";
			/// <summary>Member name Company</summary>
			public static readonly string Company = "Company";
			/// <summary>Member name UserDetail</summary>
			public static readonly string UserDetail = "UserDetail";
			/// <summary>Member name UserDetail1</summary>
			public static readonly string UserDetail1 = "UserDetail1";
			/// <summary>Member name UserDetail2</summary>
			public static readonly string UserDetail2 = "UserDetail2";
		}
		#endregion

		/// <summary> Initializes a new instance of the <see cref="InvoiceTemporaryMemoEntity"/> class.</summary>
		public InvoiceTemporaryMemoEntity():base("InvoiceTemporaryMemoEntity")
		{
			InitClassEmpty(null, null);
		}


		/// <summary> Initializes a new instance of the <see cref="InvoiceTemporaryMemoEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public InvoiceTemporaryMemoEntity(IEntityFields2 fields):base("InvoiceTemporaryMemoEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="InvoiceTemporaryMemoEntity"/> class, using a <see cref="IValidator"/>.</summary>
		/// <param name="validator">The custom validator object for this InvoiceTemporaryMemoEntity</param>
		public InvoiceTemporaryMemoEntity(IValidator validator):base("InvoiceTemporaryMemoEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="InvoiceTemporaryMemoEntity"/> class.</summary>
		/// <param name="ihmId">PK value for InvoiceTemporaryMemo which data should be fetched into this InvoiceTemporaryMemo object</param>
		public InvoiceTemporaryMemoEntity(System.String ihmId):base("InvoiceTemporaryMemoEntity")
		{
			InitClassEmpty(null, null);
			IhmId = ihmId;
		}

		/// <summary> Initializes a new instance of the <see cref="InvoiceTemporaryMemoEntity"/> class.</summary>
		/// <param name="ihmId">PK value for InvoiceTemporaryMemo which data should be fetched into this InvoiceTemporaryMemo object</param>
		/// <param name="validator">The custom validator object for this InvoiceTemporaryMemoEntity</param>
		public InvoiceTemporaryMemoEntity(System.String ihmId, IValidator validator):base("InvoiceTemporaryMemoEntity")
		{
			InitClassEmpty(validator, null);
			IhmId = ihmId;
		}

		/// <summary> Protected constructor, for (de)serialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InvoiceTemporaryMemoEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rules dictionary is recreated here because the field initializer does not run
			// when the serialization constructor is used, and it is not serialized.
			_validationRules = new Dictionary<string, Func<string>>();
            // With Fast optimization the related entities are not written by GetObjectData, so
            // reading them here would fail; both sides must use the same setting.
            if (SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
				_memoNoteType = (MemoNoteTypeEntity)info.GetValue("_memoNoteType", typeof(MemoNoteTypeEntity));
				if(_memoNoteType!=null)
				{
					// Each restored related entity gets its AfterSave handler back, since event
					// subscriptions are not carried through serialization.
					_memoNoteType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					_company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userDetail = (UserDetailEntity)info.GetValue("_userDetail", typeof(UserDetailEntity));
				if(_userDetail!=null)
				{
					_userDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userDetail1 = (UserDetailEntity)info.GetValue("_userDetail1", typeof(UserDetailEntity));
				if(_userDetail1!=null)
				{
					_userDetail1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userDetail2 = (UserDetailEntity)info.GetValue("_userDetail2", typeof(UserDetailEntity));
				if(_userDetail2!=null)
				{
					_userDetail2.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs after all related entities are read so that field data and references are
				// rebuilt against a complete object.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
            }
		}


		/// <summary>Performs the desync setup when a FK field of the class is about to change value</summary>
		/// <param name="fieldIndex">Index of the field for which the desync was requested.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the related entity loaded for the old value,
			// so the navigator and the key never disagree; the FK fields are not reset because the
			// new value is being set.
			switch((InvoiceTemporaryMemoFieldIndex)fieldIndex)
			{
				// IhmFromUserId belongs to UserDetail, IhmToUserId to UserDetail1 and IhmUpdatedBy
				// to UserDetail2; all three point at UserDetailEntity and differ only by the key
				// they use.
				case InvoiceTemporaryMemoFieldIndex.IhmFromUserId:
					DesetupSyncUserDetail(true, false);
					break;
				case InvoiceTemporaryMemoFieldIndex.IhmToCompanyId:
					DesetupSyncCompany(true, false);
					break;
				case InvoiceTemporaryMemoFieldIndex.IhmToUserId:
					DesetupSyncUserDetail1(true, false);
					break;
				case InvoiceTemporaryMemoFieldIndex.IhmUpdatedBy:
					DesetupSyncUserDetail2(true, false);
					break;
				case InvoiceTemporaryMemoFieldIndex.MntId:
					DesetupSyncMemoNoteType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "MemoNoteType":
					MemoNoteType = (MemoNoteTypeEntity)entity;
					break;
				case "Company":
					Company = (CompanyEntity)entity;
					break;
				case "UserDetail":
					UserDetail = (UserDetailEntity)entity;
					break;
				case "UserDetail1":
					UserDetail1 = (UserDetailEntity)entity;
					break;
				case "UserDetail2":
					UserDetail2 = (UserDetailEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for the field with the fieldName specified.</summary>
		/// <param name="fieldName">Name of the field of which the RelationCollection the caller is interested in</param>
		/// <returns>EntityRelationCollection with the EntityRelation objects which form the relations the specified field has with other entities or it will return an empty collection if there are no relations. Returns null if the specified field doesn't exist.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations for field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
		    // An unknown name gives an empty collection, not null.
		    var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "MemoNoteType":
					toReturn.Add(InvoiceTemporaryMemoEntity.Relations.MemoNoteTypeEntityUsingMntId);
					break;
				case "Company":
					toReturn.Add(InvoiceTemporaryMemoEntity.Relations.CompanyEntityUsingIhmToCompanyId);
					break;
				case "UserDetail":
					toReturn.Add(InvoiceTemporaryMemoEntity.Relations.UserDetailEntityUsingIhmFromUserId);
					break;
				case "UserDetail1":
					toReturn.Add(InvoiceTemporaryMemoEntity.Relations.UserDetailEntityUsingIhmToUserId);
					break;
				case "UserDetail2":
					toReturn.Add(InvoiceTemporaryMemoEntity.Relations.UserDetailEntityUsingIhmUpdatedBy);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Check for one way relations. If the property passed isn't null by default all one-way relations are deleted.</summary>
		/// <param name="propertyName">Name of the navigator property for which the check should be performed.</param>
		/// <returns>True if relations were found and an action should be undertaken, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the count stays zero and the decision is
			// left to the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0)  || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field of which the entity is mapped onto.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "MemoNoteType":
					SetupSyncMemoNoteType(relatedEntity);
					break;
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "UserDetail":
					SetupSyncUserDetail(relatedEntity);
					break;
				case "UserDetail1":
					SetupSyncUserDetail1(relatedEntity);
					break;
				case "UserDetail2":
					SetupSyncUserDetail2(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property which relates to the fieldname specified.</summary>
		/// <param name="relatedEntity">Entity to unset.</param>
		/// <param name="fieldName">Name of the field of which the entity is mapped onto.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "MemoNoteType":
					// Unsetting from the related side clears this entity's FK field but does not
					// signal back, which would otherwise loop between the two entities.
					DesetupSyncMemoNoteType(false, true);
					break;
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "UserDetail":
					DesetupSyncUserDetail(false, true);
					break;
				case "UserDetail1":
					DesetupSyncUserDetail1(false, true);
					break;
				case "UserDetail2":
					DesetupSyncUserDetail2(false, true);
					break;
				default:
					break;
			}
		}
	
		/// <summary>Gets a list of all entity references stored in field controlled properties (so not in navigator properties). An entity can make a reference to another entity, and it can do so via a field
		/// which is under the control of a property (so a field with a propertyname assigned), or via a navigator property (so a related entity property). This routine collects all references which are stored in
		/// fields. </summary>
		/// <returns>List with all entities this entity has a reference to.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>
		/// Gets a list of all entities referenced through a navigator property of this entity. An entity can make a reference to another
		/// but one via a field, with the property name specified or via a navigator. This routine collects all references via navigators, so all entities
		/// related to this entity. This set can be empty. The set returned contains all entities which have to be saved prior to save of this entity.
		/// </summary>
		/// <returns>List with all entities this entity has a reference to.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// These entities must be saved before this one so their keys exist for this entity's
			// foreign key fields.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_memoNoteType!=null)
			{
				toReturn.Add(_memoNoteType);
			}
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			if(_userDetail!=null)
			{
				toReturn.Add(_userDetail);
			}
			if(_userDetail1!=null)
			{
				toReturn.Add(_userDetail1);
			}
			if(_userDetail2!=null)
			{
				toReturn.Add(_userDetail2);
			}
			return toReturn;
		}


		/// <summary>
		/// Gets a list of all EntityCollections which reference into this entity using an FK. Only the EntityCollections which are filled are returned.
		/// </summary>
		/// <returns>List with all referencing entities.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		#region Custom Serializer

		/// <summary> Gets the info for serialization.</summary>
		/// <param name="info">The serialization info object</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
            if (SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
				// An entity marked for deletion is serialized without its related entities so the
				// deletion does not drag them along.
				info.AddValue("_memoNoteType", (!this.MarkedForDeletion?_memoNoteType:null));
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_userDetail", (!this.MarkedForDeletion?_userDetail:null));
				info.AddValue("_userDetail1", (!this.MarkedForDeletion?_userDetail1:null));
				info.AddValue("_userDetail2", (!this.MarkedForDeletion?_userDetail2:null));
            }
			// Serialize base class
			base.GetObjectData(info, context);
		}
		#endregion

		/// <summary>Gets all relations of the InvoiceTemporaryMemoEntity.</summary>
		/// <returns>A list of all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new InvoiceTemporaryMemoRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'MemoNoteType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoMemoNoteType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MemoNoteTypeFields.MntId, null, ComparisonOperator.Equal, this.MntId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Company' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.IhmToCompanyId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'UserDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.IhmFromUserId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'UserDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.IhmToUserId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'UserDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail2()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.IhmUpdatedBy));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(InvoiceTemporaryMemoEntityFactory));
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
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary> Returns all related entities through navigator properties as well as FK fields
		/// together with the name of the field/navigator through which they're linked.
		/// </summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("MemoNoteType", _memoNoteType);
			toReturn.Add("Company", _company);
			toReturn.Add("UserDetail", _userDetail);
			toReturn.Add("UserDetail1", _userDetail1);
			toReturn.Add("UserDetail2", _userDetail2);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Removes the sync logic for member _memoNoteType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncMemoNoteType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_memoNoteType, new PropertyChangedEventHandler(OnMemoNoteTypePropertyChanged), "MemoNoteType", StaticInvoiceTemporaryMemoRelations.MemoNoteTypeEntityUsingMntIdStatic, true, signalRelatedEntity, "InvoiceTemporaryMemos", resetFKFields, new int[] { (int)InvoiceTemporaryMemoFieldIndex.MntId });
			_memoNoteType = null;
		}

		/// <summary> setups the sync logic for member _memoNoteType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMemoNoteType(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op, so the event wiring is not removed and
			// re-added.
			if(_memoNoteType!=relatedEntity)
			{
				// The old entity is detached with its FK reset before the new one is attached, so
				// no stale handler or key value remains.
				DesetupSyncMemoNoteType(true, true);
				_memoNoteType = (MemoNoteTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_memoNoteType, new PropertyChangedEventHandler(OnMemoNoteTypePropertyChanged), "MemoNoteType", StaticInvoiceTemporaryMemoRelations.MemoNoteTypeEntityUsingMntIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnMemoNoteTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_company, new PropertyChangedEventHandler(OnCompanyPropertyChanged), "Company", StaticInvoiceTemporaryMemoRelations.CompanyEntityUsingIhmToCompanyIdStatic, true, signalRelatedEntity, "InvoiceTemporaryMemos", resetFKFields, new int[] { (int)InvoiceTemporaryMemoFieldIndex.IhmToCompanyId });
			_company = null;
		}

		/// <summary> setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			if(_company!=relatedEntity)
			{
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_company, new PropertyChangedEventHandler(OnCompanyPropertyChanged), "Company", StaticInvoiceTemporaryMemoRelations.CompanyEntityUsingIhmToCompanyIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCompanyPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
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
			this.PerformDesetupSyncRelatedEntity(_userDetail, new PropertyChangedEventHandler(OnUserDetailPropertyChanged), "UserDetail", StaticInvoiceTemporaryMemoRelations.UserDetailEntityUsingIhmFromUserIdStatic, true, signalRelatedEntity, "InvoiceTemporaryMemos", resetFKFields, new int[] { (int)InvoiceTemporaryMemoFieldIndex.IhmFromUserId });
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
				this.PerformSetupSyncRelatedEntity(_userDetail, new PropertyChangedEventHandler(OnUserDetailPropertyChanged), "UserDetail", StaticInvoiceTemporaryMemoRelations.UserDetailEntityUsingIhmFromUserIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnUserDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _userDetail1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserDetail1(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse collection names differ per user link, so each of the three user
			// relations lands in its own collection on UserDetailEntity.
			this.PerformDesetupSyncRelatedEntity(_userDetail1, new PropertyChangedEventHandler(OnUserDetail1PropertyChanged), "UserDetail1", StaticInvoiceTemporaryMemoRelations.UserDetailEntityUsingIhmToUserIdStatic, true, signalRelatedEntity, "InvoiceTemporaryMemos1", resetFKFields, new int[] { (int)InvoiceTemporaryMemoFieldIndex.IhmToUserId });
			_userDetail1 = null;
		}

		/// <summary> setups the sync logic for member _userDetail1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetail1(IEntityCore relatedEntity)
		{
			if(_userDetail1!=relatedEntity)
			{
				DesetupSyncUserDetail1(true, true);
				_userDetail1 = (UserDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_userDetail1, new PropertyChangedEventHandler(OnUserDetail1PropertyChanged), "UserDetail1", StaticInvoiceTemporaryMemoRelations.UserDetailEntityUsingIhmToUserIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnUserDetail1PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _userDetail2</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserDetail2(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_userDetail2, new PropertyChangedEventHandler(OnUserDetail2PropertyChanged), "UserDetail2", StaticInvoiceTemporaryMemoRelations.UserDetailEntityUsingIhmUpdatedByStatic, true, signalRelatedEntity, "InvoiceTemporaryMemos2", resetFKFields, new int[] { (int)InvoiceTemporaryMemoFieldIndex.IhmUpdatedBy });
			_userDetail2 = null;
		}

		/// <summary> setups the sync logic for member _userDetail2</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetail2(IEntityCore relatedEntity)
		{
			if(_userDetail2!=relatedEntity)
			{
				DesetupSyncUserDetail2(true, true);
				_userDetail2 = (UserDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_userDetail2, new PropertyChangedEventHandler(OnUserDetail2PropertyChanged), "UserDetail2", StaticInvoiceTemporaryMemoRelations.UserDetailEntityUsingIhmUpdatedByStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnUserDetail2PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this InvoiceTemporaryMemoEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as given; only when none is passed are fresh empty
			// fields created.
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static InvoiceTemporaryMemoRelations Relations
		{
			// A new relations object is built on every access, so callers should not compare
			// instances.
			get	{ return new InvoiceTemporaryMemoRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MemoNoteType' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathMemoNoteType
		{
			// Index zero is safe because GetRelationsForField always adds exactly one relation for
			// each of these five names.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(MemoNoteTypeEntityFactory))), (IEntityRelation)GetRelationsForField("MemoNoteType")[0], (int)EntityType.InvoiceTemporaryMemoEntity, (int)EntityType.MemoNoteTypeEntity, 0, null, null, null, null, "MemoNoteType", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Company' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EntityType.InvoiceTemporaryMemoEntity, (int)EntityType.CompanyEntity, 0, null, null, null, null, "Company", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathUserDetail
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetail")[0], (int)EntityType.InvoiceTemporaryMemoEntity, (int)EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathUserDetail1
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetail1")[0], (int)EntityType.InvoiceTemporaryMemoEntity, (int)EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail1", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathUserDetail2
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetail2")[0], (int)EntityType.InvoiceTemporaryMemoEntity, (int)EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail2", RelationType.ManyToOne); }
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
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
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

		/// <summary> The IhmDate property of the Entity InvoiceTemporaryMemo</summary>
		public virtual System.DateTime IhmDate
		{
			get { return (System.DateTime)GetValue((int)InvoiceTemporaryMemoFieldIndex.IhmDate, true); }
			set	{ SetValue((int)InvoiceTemporaryMemoFieldIndex.IhmDate, value); }
		}

		/// <summary> The IhmFromUserId property of the Entity InvoiceTemporaryMemo</summary>
		public virtual System.String IhmFromUserId
		{
			get { return (System.String)GetValue((int)InvoiceTemporaryMemoFieldIndex.IhmFromUserId, true); }
			set	{ SetValue((int)InvoiceTemporaryMemoFieldIndex.IhmFromUserId, value); }
		}

		/// <summary> The IhmId property of the Entity InvoiceTemporaryMemo</summary>
		public virtual System.String IhmId
		{
			get { return (System.String)GetValue((int)InvoiceTemporaryMemoFieldIndex.IhmId, true); }
			set	{ SetValue((int)InvoiceTemporaryMemoFieldIndex.IhmId, value); }
		}

		/// <summary> The IhmInvId property of the Entity InvoiceTemporaryMemo</summary>
		public virtual System.String IhmInvId
		{
			get { return (System.String)GetValue((int)InvoiceTemporaryMemoFieldIndex.IhmInvId, true); }
			set	{ SetValue((int)InvoiceTemporaryMemoFieldIndex.IhmInvId, value); }
		}

		/// <summary> The IhmMessage property of the Entity InvoiceTemporaryMemo</summary>
		public virtual System.String IhmMessage
		{
			get { return (System.String)GetValue((int)InvoiceTemporaryMemoFieldIndex.IhmMessage, true); }
			set	{ SetValue((int)InvoiceTemporaryMemoFieldIndex.IhmMessage, value); }
		}

		/// <summary> The IhmReplied property of the Entity InvoiceTemporaryMemo</summary>
		public virtual Nullable<System.Boolean> IhmReplied
		{
			// IhmReplied is read without the default-value flag, so an unset value comes back as
			// null rather than false.
			get { return (Nullable<System.Boolean>)GetValue((int)InvoiceTemporaryMemoFieldIndex.IhmReplied, false); }
			set	{ SetValue((int)InvoiceTemporaryMemoFieldIndex.IhmReplied, value); }
		}

		/// <summary> The IhmTitle property of the Entity InvoiceTemporaryMemo</summary>
		public virtual System.String IhmTitle
		{
			get { return (System.String)GetValue((int)InvoiceTemporaryMemoFieldIndex.IhmTitle, true); }
			set	{ SetValue((int)InvoiceTemporaryMemoFieldIndex.IhmTitle, value); }
		}

		/// <summary> The IhmToCompanyId property of the Entity InvoiceTemporaryMemo</summary>
		public virtual System.String IhmToCompanyId
		{
			get { return (System.String)GetValue((int)InvoiceTemporaryMemoFieldIndex.IhmToCompanyId, true); }
			set	{ SetValue((int)InvoiceTemporaryMemoFieldIndex.IhmToCompanyId, value); }
		}

		/// <summary> The IhmToUserId property of the Entity InvoiceTemporaryMemo</summary>
		public virtual System.String IhmToUserId
		{
			get { return (System.String)GetValue((int)InvoiceTemporaryMemoFieldIndex.IhmToUserId, true); }
			set	{ SetValue((int)InvoiceTemporaryMemoFieldIndex.IhmToUserId, value); }
		}

		/// <summary> The IhmUpdatedBy property of the Entity InvoiceTemporaryMemo</summary>
		public virtual System.String IhmUpdatedBy
		{
			get { return (System.String)GetValue((int)InvoiceTemporaryMemoFieldIndex.IhmUpdatedBy, true); }
			set	{ SetValue((int)InvoiceTemporaryMemoFieldIndex.IhmUpdatedBy, value); }
		}

		/// <summary> The IhmUpdatedOn property of the Entity InvoiceTemporaryMemo</summary>
		public virtual System.DateTime IhmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)InvoiceTemporaryMemoFieldIndex.IhmUpdatedOn, true); }
			set	{ SetValue((int)InvoiceTemporaryMemoFieldIndex.IhmUpdatedOn, value); }
		}

		/// <summary> The MntId property of the Entity InvoiceTemporaryMemo</summary>
		public virtual System.String MntId
		{
			get { return (System.String)GetValue((int)InvoiceTemporaryMemoFieldIndex.MntId, true); }
			set	{ SetValue((int)InvoiceTemporaryMemoFieldIndex.MntId, value); }
		}

		/// <summary> The Rowguid property of the Entity InvoiceTemporaryMemo</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InvoiceTemporaryMemoFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InvoiceTemporaryMemoFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'MemoNoteTypeEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual MemoNoteTypeEntity MemoNoteType
		{
			get	{ return _memoNoteType; }
			set
			{
				// During deserialization the sync is set up directly, because the full navigator
				// logic would touch the related entity's collections before they are restored.
				if(this.IsDeserializing)
				{
					SetupSyncMemoNoteType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InvoiceTemporaryMemos", "MemoNoteType", _memoNoteType, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual CompanyEntity Company
		{
			get	{ return _company; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InvoiceTemporaryMemos", "Company", _company, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'UserDetailEntity' which has to be set using a fetch action earlier.</summary>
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
					SetSingleRelatedEntityNavigator(value, "InvoiceTemporaryMemos", "UserDetail", _userDetail, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'UserDetailEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual UserDetailEntity UserDetail1
		{
			get	{ return _userDetail1; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncUserDetail1(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InvoiceTemporaryMemos1", "UserDetail1", _userDetail1, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'UserDetailEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual UserDetailEntity UserDetail2
		{
			get	{ return _userDetail2; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncUserDetail2(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InvoiceTemporaryMemos2", "UserDetail2", _userDetail2, true);
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.InvoiceTemporaryMemoEntity; }
		}

		#endregion

		#region Custom Entity code

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
	
		public event EventHandler ValidationChanged;

        /// <summary>
        /// The setter raises ValidationChanged only when the value really changes, so repeated
        /// validation with the same outcome does not notify listeners again.
        /// </summary>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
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
        /// Each registered rule returns an error text, or null or empty when the field is valid;
        /// every failing rule is recorded against its field name before validity is worked out.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var fieldInfo in _validationRules)
            {
                var result = fieldInfo.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    SetRelatedEntityFieldError(fieldInfo.Key, result);
                }
            }

            // Validity is taken from all recorded field errors, not only those found in this pass,
            // so errors set earlier by other code also make the entity invalid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        private bool _isValid;

        /// <summary>Sets the audit fields.</summary>
        private void SetAuditFields()
		{
			// The current user comes from the service locator, so a container must have registered
			// IContextUserService before any save, or this call fails before any field is touched.
			var currentUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Fields are matched by name suffix, so any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped, whatever its prefix; for this entity
			// that means IhmUpdatedBy and IhmUpdatedOn.
			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are stamped only on insert so an update never rewrites who
				// created the row or when.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value in place rather than clearing
						// it.
						if (currentUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC, so stored times depend on
						// the server's time zone.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				// Updated fields are stamped on both insert and update, so a new row gets matching
				// created and updated values.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (currentUserService.GetCurrentUser().UserId != null)
					{ 
						// Setting IhmUpdatedBy this way also changes a foreign key, which detaches
						// any UserDetail2 already linked through the FK change handling.
						this.Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Order matters here: audit fields are filled before validation so that rules checking the
		/// updated-by or updated-on values see the new ones, and the key is generated last so an
		/// invalid entity never consumes a generated key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing keeps the audit values already on the entity, for example
			// when copying rows whose original updater and time must be preserved.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// A failed validation throws instead of returning, so the save is aborted and the
			// exception carries this entity for the caller to inspect.
			if (!ValidateThis())
			{
				var sb = new System.Text.StringBuilder();
				// DataErrorInfoErrorsPerField can be null when ValidateThis found no rule errors
				// but still reported invalid, so the message is built only from what exists.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				}
				// Each field error goes on its own line after the fixed heading; with two errors
				// the message is the heading, a newline, then two lines with one error each.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			// A key is generated only for a new entity with exactly one string key column still
			// null, so a caller-assigned key is never overwritten and composite or numeric keys
			// are left alone.
			if (IsNew
				&& ((IEntity2)this).PrimaryKeyFields.Count == 1
				&& ((IEntity2)this).PrimaryKeyFields[0].DataType == typeof(string)
				&& (((IEntity2)this).PrimaryKeyFields[0].CurrentValue == null)
				)
			{
				var pkg = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
				// The generator decides per entity whether the standard identifier scheme applies;
				// when it does not, the key stays null and the save goes ahead with whatever the
				// database supplies.
				if (pkg.IsEvraToStandardIdentifier(this))
				{
					string id = pkg.GeneratePrimaryKey(this);
					((IEntity2)this).PrimaryKeyFields[0].CurrentValue = id;
				}
			}
		}

        /// <summary>
        /// Raising PropertyChanged after setting the error lets bound controls pick up the new
        /// error for that field.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }

        #endregion
	}
}
