using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ElbLogBookRemark'.<br/><br/></summary>
	[Serializable]
	public class ElbLogBookRemarkEntity : CommonEntityBase
	{
		private ElbLogBookEntity _elbLogBook;
		private UserDetailEntity _userDetailUpdatedBy;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		
		/// <summary>The validation rules of this entity, keyed by field name.</summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		

		#region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static ElbLogBookRemarkEntity()
		{
			SetupCustomPropertyHashtables();
		}
		

		/// <summary> CTor</summary>
		public ElbLogBookRemarkEntity():base("ElbLogBookRemarkEntity")
		{
			InitClassEmpty(null, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ElbLogBookRemarkEntity(IEntityFields2 fields):base("ElbLogBookRemarkEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ElbLogBookRemarkEntity</param>
		public ElbLogBookRemarkEntity(IValidator validator):base("ElbLogBookRemarkEntity")
		{
			InitClassEmpty(validator, null);
		}
				

		/// <summary> CTor</summary>
		/// <param name="elrId">PK value for ElbLogBookRemark which data should be fetched into this ElbLogBookRemark object</param>
		public ElbLogBookRemarkEntity(System.String elrId):base("ElbLogBookRemarkEntity")
		{
			InitClassEmpty(null, null);
			this.ElrId = elrId;
		}

		/// <summary> CTor</summary>
		/// <param name="elrId">PK value for ElbLogBookRemark which data should be fetched into this ElbLogBookRemark object</param>
		/// <param name="validator">The custom validator object for this ElbLogBookRemarkEntity</param>
		public ElbLogBookRemarkEntity(System.String elrId, IValidator validator):base("ElbLogBookRemarkEntity")
		{
			InitClassEmpty(validator, null);
			this.ElrId = elrId;
		}
				
		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ElbLogBookRemarkEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// After deserialization the rule dictionary is a fresh, empty instance, so rules added
			// to the original instance do not travel with it.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// Related entities are read only outside Fast optimization. This must stay symmetric
			// with GetObjectData, which writes them under the same condition; otherwise the reads
			// ask for keys that were never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_elbLogBook = (ElbLogBookEntity)info.GetValue("_elbLogBook", typeof(ElbLogBookEntity));
				if(_elbLogBook!=null)
				{
					// Re-hooks OnEntityAfterSave on each restored related entity so saving that
					// entity notifies this one.
					_elbLogBook.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userDetailUpdatedBy = (UserDetailEntity)info.GetValue("_userDetailUpdatedBy", typeof(UserDetailEntity));
				if(_userDetailUpdatedBy!=null)
				{
					_userDetailUpdatedBy.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		

		#endregion		

		/// <summary>Extracts the value of the FK field to which the relation belonging to the navigator property with the passed in name points to and sets it onto the entity as a new value</summary>
		/// <param name="fieldIndex">Index of the field which has to be exposed by the contained FieldInfoObjects</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Changing an FK field detaches the matching related entity. It signals that entity
			// but does not reset the FK, so the newly written FK value survives.
			switch((ElbLogBookRemarkFieldIndex)fieldIndex)
			{
				case ElbLogBookRemarkFieldIndex.ElbId:
					DesetupSyncElbLogBook(true, false);
					break;
				case ElbLogBookRemarkFieldIndex.ElrUpdatedBy:
					DesetupSyncUserDetailUpdatedBy(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets a related entity to the 'ropertyname' property, but doesn't call SetRelatedEntity, preventing recursion</summary>
		/// <param name="propertyName">Name of the property. Has to exist in this class.</param>
		/// <param name="entity">Entity value to set, can be null</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				// These case strings must match MemberNames and the other switches in this class.
				// An unknown name falls through to OnSetRelatedEntityProperty.
				case "ElbLogBook":
					this.ElbLogBook = (ElbLogBookEntity)entity;
					break;
				case "UserDetailUpdatedBy":
					this.UserDetailUpdatedBy = (UserDetailEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations this entity has for the fieldname specified. Used by the fieldsPerRelatedEntities collections</summary>
		/// <param name="fieldName">Fieldname to get the relations for.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ElbLogBookRemarkEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this type for the fieldname specified.</summary>
		/// <param name="fieldName">Fieldname to get the relations for.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// An unknown field name returns an empty collection, not null.
			switch(fieldName)
			{
				case "ElbLogBook":
					toReturn.Add(ElbLogBookRemarkEntity.Relations.ElbLogBookEntityUsingElbId);
					break;
				case "UserDetailUpdatedBy":
					toReturn.Add(ElbLogBookRemarkEntity.Relations.UserDetailEntityUsingElrUpdatedBy);
					break;
			}
			return toReturn;
		}

		/// <summary>This method will return true if the relation property passed has to be implemented in this class as an override of IEntity.CheckOneToOneRelations()</summary>
		/// <param name="propertyName"></param>
		/// <returns>True if the relation has to be implemented as 1:1</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int relationCount = 0;

			switch(propertyName) {
			}
			// The switch has no cases, so the answer always comes from the base class.
			return relationCount > 0 ? true : base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Performs the set action on the related entity, only if it's not already set (checked with the backing member). Used for setting the 'CustomProperty' related properties</summary>
		/// <param name="relatedEntity"></param>
		/// <param name="fieldName"></param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ElbLogBook":
					SetupSyncElbLogBook(relatedEntity);
					break;
				case "UserDetailUpdatedBy":
					SetupSyncUserDetailUpdatedBy(relatedEntity);
					break;
			}
		}

		/// <summary>Unsets the related entity, using the relatedEntityName to discover which related entity has to be unset. Will also unset the equal property in the relatedEntity. This method does nothing if
		/// the property to unset is a m:1/1:1 related entity ref which is mapped on a PK field (so is an exclusive relation)</summary>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="fieldName">Fieldname on which the property was mapped, for which the related entity has to be unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if true (default) it will signal the contained related entity which is mapped on the fieldname passed in. When called from the other side this value should be false to prevent the other entity from signaling us.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ElbLogBook":
					// Called when the other side unsets the relation. It does not signal back,
					// which prevents a ping-pong between the two entities, and it resets ElbId.
					DesetupSyncElbLogBook(false, true);
					break;
				case "UserDetailUpdatedBy":
					DesetupSyncUserDetailUpdatedBy(false, true);
					break;
			}
		}

		/// <summary>Gets the entities which depend on this entity.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		/// <returns>The factory of this entity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ElbLogBookRemarkEntityFactory));
		}

		/// <summary>Gets the entities this entity depends on.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only non-null navigators are listed as entities this one depends on, so unset
			// relations add nothing to a recursive save.
			if(_elbLogBook!=null) { toReturn.Add(_elbLogBook); }
			if(_userDetailUpdatedBy!=null) { toReturn.Add(_userDetailUpdatedBy); }
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Gets all member entity collections of this entity.</summary>
		/// <returns>A list with entity collections, one for each member entity to persist.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END

			return toReturn;
		}

		/// <summary>Performs the serialization of this entity instance in an optimized manner.</summary>
		/// <param name="info">Info object containing the serialization data</param>
		/// <param name="context">The streaming contact</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes its navigators as null, so the copy on
				// the other side carries no references to the log book or user.
				info.AddValue("_elbLogBook", (!this.MarkedForDeletion?_elbLogBook:null));
				info.AddValue("_userDetailUpdatedBy", (!this.MarkedForDeletion?_userDetailUpdatedBy:null));
			}

			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}

		/// <summary>Will return all relations of this type</summary>
		/// <returns>IEntityRelationCollection with all EntityRelations of this type</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ElbLogBookRemarkRelations().GetAllRelations();
		}
		

		/// <summary>Returns a IPredicateBucket containing all predicate information for prefetch path "ElbLogBook"</summary>
		/// <returns>IRelationPredicateBucket instance which contains all predicate information to filter the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoElbLogBook()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Filters the log book on this record's ElbId. A null ElbId compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ElbLogBookFields.ElbId, null, ComparisonOperator.Equal, ElbId));
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoElbLogBook
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}

		/// <summary>Returns a IPredicateBucket containing all predicate information for prefetch path "UserDetailUpdatedBy"</summary>
		/// <returns>IRelationPredicateBucket instance which contains all predicate information to filter the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetailUpdatedBy()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Filters users on UsrId equal to ElrUpdatedBy.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, ElrUpdatedBy));
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoUserDetailUpdatedBy
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}

		/// <summary>Adds the member entity collections of this entity to the given queue.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Fetches from the given queue in bottom-up order the member entity collections which were directly referenced by this entity and need to be persisted</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetFromMemberEntityCollectionQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Indicates whether this entity has member entity collections which were populated due to the PreFetch Path logic, so includes these entities</summary>
		/// <returns>True if there are populated member entity collections fetched through PrefetchPath logic.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollection
			// __LLBLGENPRO_USER_CODE_REGION_END
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates entity collections for members that were marked for premature persistence, whether or not the collection is empty</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START AddPrematureMemberCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets a Dictionary with all related data, stored with keys.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Unlike GetDependentRelatedEntities, null navigators are still added under their
			// keys.
			toReturn.Add("ElbLogBook", _elbLogBook);
			toReturn.Add("UserDetailUpdatedBy", _userDetailUpdatedBy);
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelatedData
			// __LLBLGENPRO_USER_CODE_REGION_END

			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START SetupFK1
			// __LLBLGENPRO_USER_CODE_REGION_END

			// __LLBLGENPRO_USER_CODE_REGION_START SetupFK2
			// __LLBLGENPRO_USER_CODE_REGION_END

			// __LLBLGENPRO_USER_CODE_REGION_START SetupRelatedEntityProperties
			// __LLBLGENPRO_USER_CODE_REGION_END
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Runs once, from the static constructor, before any instance exists. Each field gets
			// its own empty map, and the keys must match the entity's field names exactly.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChiefEngRemarks", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ElbId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ElrCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ElrCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ElrId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ElrUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ElrUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Remarks", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TestingRemarks", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _elbLogBook</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncElbLogBook(bool signalRelatedEntity, bool resetFKFields)
		{
			// The string "ElbLogBookRemarks" names the collection on the related side that is kept
			// in sync. It must match the property name there.
			base.PerformDesetupSyncRelatedEntity(_elbLogBook, new PropertyChangedEventHandler(OnElbLogBookPropertyChanged), "ElbLogBook", StaticElbLogBookRemarkRelations.ElbLogBookEntityUsingElbIdStatic, true, signalRelatedEntity, "ElbLogBookRemarks", resetFKFields, new int[] { (int)ElbLogBookRemarkFieldIndex.ElbId } );
			_elbLogBook = null;
		}
		
		/// <summary>setups the sync logic for member _elbLogBook</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncElbLogBook(IEntityCore relatedEntity)
		{
			// A reference check makes reassigning the same instance a no-op. Otherwise the
			// relation would be torn down and the FK reset and set again.
			if(_elbLogBook!=relatedEntity)
			{		
				// The old entity is unhooked, and its FK reset, before the new one is stored.
				// Swapping these two lines would unhook the new entity instead of the old one.
				DesetupSyncElbLogBook(true, true);
				_elbLogBook = (ElbLogBookEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _elbLogBook, new PropertyChangedEventHandler( OnElbLogBookPropertyChanged ), "ElbLogBook", StaticElbLogBookRemarkRelations.ElbLogBookEntityUsingElbIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are coming in from the related entity _elbLogBook</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">property change details</param>
		private void OnElbLogBookPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName) {
			}
		}


		/// <summary>Removes the sync logic for member _userDetailUpdatedBy</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserDetailUpdatedBy(bool signalRelatedEntity, bool resetFKFields)
		{
			// This also uses "ElbLogBookRemarks" as the reverse name on the user side, the same
			// name used for the log book relation.
			base.PerformDesetupSyncRelatedEntity(_userDetailUpdatedBy, new PropertyChangedEventHandler(OnUserDetailUpdatedByPropertyChanged), "UserDetailUpdatedBy", StaticElbLogBookRemarkRelations.UserDetailEntityUsingElrUpdatedByStatic, true, signalRelatedEntity, "ElbLogBookRemarks", resetFKFields, new int[] { (int)ElbLogBookRemarkFieldIndex.ElrUpdatedBy } );
			_userDetailUpdatedBy = null;
		}
		
		/// <summary>setups the sync logic for member _userDetailUpdatedBy</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncUserDetailUpdatedBy(IEntityCore relatedEntity)
		{
			// Same rule as SetupSyncElbLogBook: same instance means no change; otherwise the old
			// instance is unhooked before the new one is stored.
			if(_userDetailUpdatedBy!=relatedEntity)
			{		
				DesetupSyncUserDetailUpdatedBy(true, true);
				_userDetailUpdatedBy = (UserDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _userDetailUpdatedBy, new PropertyChangedEventHandler( OnUserDetailUpdatedByPropertyChanged ), "UserDetailUpdatedBy", StaticElbLogBookRemarkRelations.UserDetailEntityUsingElrUpdatedByStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are coming in from the related entity _userDetailUpdatedBy</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">property change details</param>
		private void OnUserDetailUpdatedByPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName) {
			}
		}


		/// <summary>Initializes the instance with empty values, after the instance has been created using the empty constructor.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			this.OnInitializing();
			// Fields passed in are used as-is; otherwise a fresh field set is created before
			// members are initialized.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
		
			// Must follow the Fields and Validator assignments, because member setup and injection
			// run against them.
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			

			OnInitialized();
		}



		/// <summary> Gets the relations for the queue population process.</summary>
		public static ElbLogBookRemarkRelations Relations
		{
			// Returns a new relations object on each access; callers should not rely on reference
			// equality.
			get	{ return new ElbLogBookRemarkRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary> Returns a new IPrefetchPathElement object, set up with everything it needs to be part of a prefetch path for the related entity of type 'ElbLogBook' which can be used as a member of a path sent to a Fetch() routine</summary>
		/// <returns>Ready to use IPrefetchPathElement instance.</returns>
		public static IPrefetchPathElement2 PrefetchPathElbLogBook
		{
			// Indexes [0], so it depends on GetRelationsForField returning exactly one relation
			// for "ElbLogBook".
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ElbLogBookEntityFactory))), (IEntityRelation)GetRelationsForField("ElbLogBook")[0], (int)EntityType.ElbLogBookRemarkEntity, (int)EntityType.ElbLogBookEntity, 0, null, null, null, null, "ElbLogBook", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Returns a new IPrefetchPathElement object, set up with everything it needs to be part of a prefetch path for the related entity of type 'UserDetail' which can be used as a member of a path sent to a Fetch() routine</summary>
		/// <returns>Ready to use IPrefetchPathElement instance.</returns>
		public static IPrefetchPathElement2 PrefetchPathUserDetailUpdatedBy
		{
			// Indexes [0], so it depends on GetRelationsForField returning exactly one relation
			// for "UserDetailUpdatedBy".
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetailUpdatedBy")[0], (int)EntityType.ElbLogBookRemarkEntity, (int)EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetailUpdatedBy", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType 
		{
			get { return ElbLogBookRemarkEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{
			get { return ElbLogBookRemarkEntity.FieldsCustomProperties;}
		}

		/// <summary>The ChiefEngRemarks property of the Entity ElbLogBookRemark<br/><br/></summary>
		/// <remarks>Mapped on  table field: "eLBLogbookRemarks"."ChiefEngRemarks".<br/>Table field type characteristics (type, precision, scale, length): NText, 0, 0, 1073741823.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ChiefEngRemarks
		{
			get { return (System.String)GetValue((int)ElbLogBookRemarkFieldIndex.ChiefEngRemarks, true); }
			set	{ SetValue((int)ElbLogBookRemarkFieldIndex.ChiefEngRemarks, value); }
		}

		/// <summary>The ElbId property of the Entity ElbLogBookRemark<br/><br/></summary>
		/// <remarks>Mapped on  table field: "eLBLogbookRemarks"."Elb_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ElbId
		{
			get { return (System.String)GetValue((int)ElbLogBookRemarkFieldIndex.ElbId, true); }
			set	{ SetValue((int)ElbLogBookRemarkFieldIndex.ElbId, value); }
		}

		/// <summary>The ElrCreatedBy property of the Entity ElbLogBookRemark<br/><br/></summary>
		/// <remarks>Mapped on  table field: "eLBLogbookRemarks"."ELR_CreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ElrCreatedBy
		{
			get { return (System.String)GetValue((int)ElbLogBookRemarkFieldIndex.ElrCreatedBy, true); }
			set	{ SetValue((int)ElbLogBookRemarkFieldIndex.ElrCreatedBy, value); }
		}

		/// <summary>The ElrCreatedOn property of the Entity ElbLogBookRemark<br/><br/></summary>
		/// <remarks>Mapped on  table field: "eLBLogbookRemarks"."ELR_CreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> ElrCreatedOn
		{
			// ElrCreatedOn is nullable, so a new, unsaved record reports null until auditing
			// stamps it.
			get { return (System.Nullable<System.DateTime>)GetValue((int)ElbLogBookRemarkFieldIndex.ElrCreatedOn, false); }
			set	{ SetValue((int)ElbLogBookRemarkFieldIndex.ElrCreatedOn, value); }
		}

		/// <summary>The ElrId property of the Entity ElbLogBookRemark<br/><br/></summary>
		/// <remarks>Mapped on  table field: "eLBLogbookRemarks"."ELR_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String ElrId
		{
			get { return (System.String)GetValue((int)ElbLogBookRemarkFieldIndex.ElrId, true); }
			set	{ SetValue((int)ElbLogBookRemarkFieldIndex.ElrId, value); }
		}

		/// <summary>The ElrUpdatedBy property of the Entity ElbLogBookRemark<br/><br/></summary>
		/// <remarks>Mapped on  table field: "eLBLogbookRemarks"."ELR_UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ElrUpdatedBy
		{
			get { return (System.String)GetValue((int)ElbLogBookRemarkFieldIndex.ElrUpdatedBy, true); }
			set	{ SetValue((int)ElbLogBookRemarkFieldIndex.ElrUpdatedBy, value); }
		}

		/// <summary>The ElrUpdatedOn property of the Entity ElbLogBookRemark<br/><br/></summary>
		/// <remarks>Mapped on  table field: "eLBLogbookRemarks"."ELR_UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> ElrUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)ElbLogBookRemarkFieldIndex.ElrUpdatedOn, false); }
			set	{ SetValue((int)ElbLogBookRemarkFieldIndex.ElrUpdatedOn, value); }
		}

		/// <summary>The Remarks property of the Entity ElbLogBookRemark<br/><br/></summary>
		/// <remarks>Mapped on  table field: "eLBLogbookRemarks"."Remarks".<br/>Table field type characteristics (type, precision, scale, length): NText, 0, 0, 1073741823.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String Remarks
		{
			get { return (System.String)GetValue((int)ElbLogBookRemarkFieldIndex.Remarks, true); }
			set	{ SetValue((int)ElbLogBookRemarkFieldIndex.Remarks, value); }
		}

		/// <summary>The Rowguid property of the Entity ElbLogBookRemark<br/><br/></summary>
		/// <remarks>Mapped on  table field: "eLBLogbookRemarks"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			// Rowguid is not nullable at the column, yet nothing in this class assigns it.
			get { return (System.Guid)GetValue((int)ElbLogBookRemarkFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ElbLogBookRemarkFieldIndex.Rowguid, value); }
		}

		/// <summary>The TestingRemarks property of the Entity ElbLogBookRemark<br/><br/></summary>
		/// <remarks>Mapped on  table field: "eLBLogbookRemarks"."TestingRemarks".<br/>Table field type characteristics (type, precision, scale, length): NText, 0, 0, 1073741823.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String TestingRemarks
		{
			get { return (System.String)GetValue((int)ElbLogBookRemarkFieldIndex.TestingRemarks, true); }
			set	{ SetValue((int)ElbLogBookRemarkFieldIndex.TestingRemarks, value); }
		}

		/// <summary> Gets / sets related entity of type 'ElbLogBookEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual ElbLogBookEntity ElbLogBook
		{
			get
			{
				return _elbLogBook;
			}
			set
			{
				// While deserializing, the navigator is wired directly, bypassing
				// SetSingleRelatedEntityNavigator, so no FK field is rewritten from a
				// half-restored graph.
				if (base.IsDeserializing)
				{
					this.SetupSyncElbLogBook(value);
				}
				else
				{
					// __LLBLGENPRO_USER_CODE_REGION_START ElbLogBookSetter
					// __LLBLGENPRO_USER_CODE_REGION_END
					SetSingleRelatedEntityNavigator(value, "ElbLogBookRemarks", "ElbLogBook", _elbLogBook, true); 
				}
				// __LLBLGENPRO_USER_CODE_REGION_START ElbLogBookSetterPost
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary> Gets / sets related entity of type 'UserDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual UserDetailEntity UserDetailUpdatedBy
		{
			get
			{
				return _userDetailUpdatedBy;
			}
			set
			{
				// Same deserialization bypass as the ElbLogBook setter.
				if (base.IsDeserializing)
				{
					this.SetupSyncUserDetailUpdatedBy(value);
				}
				else
				{
					// __LLBLGENPRO_USER_CODE_REGION_START UserDetailUpdatedBySetter
					// __LLBLGENPRO_USER_CODE_REGION_END
					SetSingleRelatedEntityNavigator(value, "ElbLogBookRemarks", "UserDetailUpdatedBy", _userDetailUpdatedBy, true); 
				}
				// __LLBLGENPRO_USER_CODE_REGION_START UserDetailUpdatedBySetterPost
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Gets the type of the inheritance hierarchy this entity is in.</summary>
		/// <returns>Value of InheritanceHierarchyType enum which represents the hierarchy type.</returns>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Returns true if this entity is a subtype of another entity.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		

		/// <summary>The EntityType value of this entity class.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.ElbLogBookRemarkEntity; }
		}

		#region Included Code

		#endregion
		/// <summary>Is called when the entity system is fully initialized</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		public event EventHandler ValidationChanged;
		private bool _isValid;

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only on a real transition. Validating twice with the
				// same outcome raises nothing.
				if (_isValid == value)
					return;

				_isValid = value;
				if (ValidationChanged != null)
					ValidationChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Runs every rule in _validationRules. A rule passes by returning null or an empty string;
		/// any other text is stored as the error for the field named by the rule key. This method
		/// never clears earlier errors. The result reflects every error present in
		/// DataErrorInfoErrorsPerField, so an error from an earlier call or from
		/// SetRelatedEntityFieldError keeps the entity invalid.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var validationRule in this._validationRules)
			{
				var result = validationRule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, result, false);
					// Raising PropertyChanged for the field lets bound UI pick up the new error
					// text.
					OnPropertyChanged(validationRule.Key);
				}
			}
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Stamps audit fields by suffix on field names, not by fixed indexes. ElrCreatedBy and
		/// ElrCreatedOn match only while IsNew. ElrUpdatedBy and ElrUpdatedOn match on every save,
		/// including the first insert. Renaming a field so its suffix changes silently removes it
		/// from auditing.
		/// </summary>
		private void SetAuditFields()
		{
			// The service is resolved on every save, so a locator with no IContextUserService
			// registered fails the save here. Use ByPassAutoAuditing to skip this step.
			IContextUserService contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				if (this.IsNew && fieldName.EndsWith("CreatedBy"))
				{
					// A null user id leaves the existing value untouched; it does not clear it.
					// GetCurrentUser is called once for the check and again for the value, so both
					// calls must return the same user.
					if (contextUserService.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (this.IsNew && fieldName.EndsWith("CreatedOn"))
				{
					// DateTime.Now is local server time, not UTC. The created and updated stamps
					// come from separate calls, so on a new record they can differ by a few ticks.
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
				// ElrUpdatedBy is also the foreign key behind UserDetailUpdatedBy. Per
				// PerformDesyncSetupFKFieldChange, writing a different user id here can detach a
				// UserDetailUpdatedBy instance that points at another user.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When true, no audit field is written on save. Validation and key generation still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Save pipeline with a fixed order. Audit fields are stamped first, so the values written
		/// here are in place when validation runs. Validation comes next and throws before any key
		/// is generated, so an invalid new record never takes a generated key. The primary key is
		/// filled last, only for new records.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
				SetAuditFields();
			

			// A failed validation aborts the save with ORMEntityValidationException. The message
			// lists one line per entry in DataErrorInfoErrorsPerField, including errors set
			// through SetRelatedEntityFieldError and not only those from _validationRules.
			if (!ValidateThis())
			{
				StringBuilder errorMessage = new StringBuilder();
				// The null check matters because ValidateThis also treats a null error map as
				// valid. A failure with no map yields a message with an empty list.
				if (DataErrorInfoErrorsPerField != null)
				foreach (var pair in DataErrorInfoErrorsPerField)
				{
					errorMessage.Append(Environment.NewLine);
					errorMessage.Append(pair.Value);
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
													Environment.NewLine + errorMessage,this);
			}

			// A key is generated only when all of these hold: the record is new, the key has
			// exactly one field, that field is a string (ElrId here), and no value was set. A
			// caller-assigned ElrId, for example through the elrId constructor, is always kept.
			if (this.IsNew)
			{
				if (PrimaryKeyFields.Count==1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator primaryKeyGenerator =
								Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. When it says no, the key stays null and the save
							// continues without a generated key.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string key = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Records an error against any field name from outside the rule set and notifies bindings.
		/// ValidateThis then counts it, and a save will throw until the error is removed elsewhere.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#region Custom Property Hashtables Setup

		#endregion

		/// <summary>
		/// These names must stay identical to the navigator strings used in the switches above.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string ElbLogBook = "ElbLogBook";
			public static readonly string UserDetailUpdatedBy = "UserDetailUpdatedBy";
		}
	}
}
