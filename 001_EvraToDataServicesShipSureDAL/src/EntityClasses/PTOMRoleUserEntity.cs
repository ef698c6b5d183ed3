using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared.Interfaces;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Microsoft.Practices.ServiceLocation;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PTOMRoleUser'.<br /><br /></summary>
	[Serializable]
	public class PTOMRoleUserEntity : CommonEntityBase
	{

		private PTOMRoleEntity _pTOMRole;
		private UserDetailEntity _userDetail;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name PTOMRole</summary>
			public static readonly string PTOMRole = "PTOMRole";
			/// <summary>Member name UserDetail</summary>
			public static readonly string UserDetail = "UserDetail";
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static PTOMRoleUserEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public PTOMRoleUserEntity() : base("PTOMRoleUserEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PTOMRoleUserEntity(IEntityFields2 fields) : base("PTOMRoleUserEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PTOMRoleUserEntity</param>
		public PTOMRoleUserEntity(IValidator validator) : base("PTOMRoleUserEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="truId">PK value for PTOMRoleUser which data should be fetched into this PTOMRoleUser object</param>
		public PTOMRoleUserEntity(string truId) : base("PTOMRoleUserEntity")
		{
			// Fields are initialized first, because setting TruId writes into the field set
			// created by InitClassEmpty.
			InitClassEmpty(null, null);
			this.TruId = truId;
		}

		/// <summary> CTor</summary>
		/// <param name="truId">PK value for PTOMRoleUser which data should be fetched into this PTOMRoleUser object</param>
		/// <param name="validator">The custom validator object for this PTOMRoleUserEntity</param>
		public PTOMRoleUserEntity(string truId, IValidator validator) : base("PTOMRoleUserEntity")
		{
			InitClassEmpty(validator, null);
			this.TruId = truId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected PTOMRoleUserEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Related entities are read back only when the serializer is not in Fast mode; this
			// must mirror GetObjectData, which writes them under the same condition. Each restored
			// related entity gets an AfterSave handler again because event handlers are not
			// serialized.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_pTOMRole = (PTOMRoleEntity)info.GetValue("_pTOMRole", typeof(PTOMRoleEntity));
				if(_pTOMRole!=null)
				{
					_pTOMRole.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userDetail = (UserDetailEntity)info.GetValue("_userDetail", typeof(UserDetailEntity));
				if(_userDetail!=null)
				{
					_userDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		private bool _isValid;
		/// <summary>
		/// Fired when the IsValidEntity is changed.
		/// </summary>
		public event EventHandler ValidationChanged;
		
		/// <summary>
		/// Indicates whether the entity in its current state is valid.
		/// </summary>
		public bool IsValidEntity
		{
			get => _isValid;
			set
			{
				// The event is raised only on a real change, so setting the same value twice never
				// notifies subscribers.
				if (_isValid != value)
				{
					_isValid = value;
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}
		/// <summary>
		/// Validation rules
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary>
		/// Revalidate this instance
		/// </summary>
		public bool ValidateThis()
		{
			// Only rules that return a non-empty message record an error. A rule returning null or
			// an empty string does not clear an error set earlier, so IsValidEntity reflects every
			// error still held by the base class, not just the rules evaluated now.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// The entity counts as valid when the per-field error dictionary is null or empty.
			// IsValidEntity raises ValidationChanged only when the value actually flips.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public  static PTOMRoleUserRelations Relations
		{
			// A new relations object is built on every access, so cache the result in hot loops.
			get	{ return new PTOMRoleUserRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>The prefetch path to use for fetches for this entity type when using path</summary>
		public static IPrefetchPathElement2 PrefetchPathPTOMRole
		{
			// Many-to-one path from this link to its role, built on the first and only relation
			// registered for "PTOMRole".
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PTOMRoleEntityFactory))), (IEntityRelation)GetRelationsForField("PTOMRole")[0], (int)ShipSure.DAL.EntityType.PTOMRoleUserEntity, (int)ShipSure.DAL.EntityType.PTOMRoleEntity, 0, null, null, null, null, "PTOMRole", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		/// <summary>The prefetch path to use for fetches for this entity type when using path</summary>
		public static IPrefetchPathElement2 PrefetchPathUserDetail
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetail")[0], (int)ShipSure.DAL.EntityType.PTOMRoleUserEntity, (int)ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable per field</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable of this entity instance</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The Rowguid property of the Entity PTOMRoleUser</summary>
		public virtual Guid Rowguid
		{
			get { return (Guid)GetValue((int)PTOMRoleUserFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PTOMRoleUserFieldIndex.Rowguid, value); }
		}

		/// <summary>The TroId property of the Entity PTOMRoleUser</summary>
		public virtual string TroId
		{
			get { return (string)GetValue((int)PTOMRoleUserFieldIndex.TroId, true); }
			set	{ SetValue((int)PTOMRoleUserFieldIndex.TroId, value); }
		}

		/// <summary>The TruCreatedBy property of the Entity PTOMRoleUser</summary>
		public virtual string TruCreatedBy
		{
			get { return (string)GetValue((int)PTOMRoleUserFieldIndex.TruCreatedBy, true); }
			set	{ SetValue((int)PTOMRoleUserFieldIndex.TruCreatedBy, value); }
		}

		/// <summary>The TruCreatedOn property of the Entity PTOMRoleUser</summary>
		public virtual DateTime TruCreatedOn
		{
			get { return (DateTime)GetValue((int)PTOMRoleUserFieldIndex.TruCreatedOn, true); }
			set	{ SetValue((int)PTOMRoleUserFieldIndex.TruCreatedOn, value); }
		}

		/// <summary>The TruId property of the Entity PTOMRoleUser</summary>
		public virtual string TruId
		{
			get { return (string)GetValue((int)PTOMRoleUserFieldIndex.TruId, true); }
			set	{ SetValue((int)PTOMRoleUserFieldIndex.TruId, value); }
		}

		/// <summary>The TruUpdatedBy property of the Entity PTOMRoleUser</summary>
		public virtual string TruUpdatedBy
		{
			get { return (string)GetValue((int)PTOMRoleUserFieldIndex.TruUpdatedBy, true); }
			set	{ SetValue((int)PTOMRoleUserFieldIndex.TruUpdatedBy, value); }
		}

		/// <summary>The TruUpdatedOn property of the Entity PTOMRoleUser</summary>
		public virtual DateTime TruUpdatedOn
		{
			get { return (DateTime)GetValue((int)PTOMRoleUserFieldIndex.TruUpdatedOn, true); }
			set	{ SetValue((int)PTOMRoleUserFieldIndex.TruUpdatedOn, value); }
		}

		/// <summary>The UsrId property of the Entity PTOMRoleUser</summary>
		public virtual string UsrId
		{
			get { return (string)GetValue((int)PTOMRoleUserFieldIndex.UsrId, true); }
			set	{ SetValue((int)PTOMRoleUserFieldIndex.UsrId, value); }
		}

		/// <summary>Gets / sets related entity of type 'PTOMRoleEntity' which has to be set using a fetch action earlier.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PTOMRoleEntity PTOMRole
		{
			get { return _pTOMRole; }
			set
			{
				// While deserializing, the related entity is wired directly through the sync
				// setup. Otherwise the navigator setter also updates the opposite side's
				// "PTOMRoleUsers" collection.
				if(this.IsDeserializing)
				{
					SetupSyncPTOMRole(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PTOMRoleUsers", "PTOMRole", _pTOMRole, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'UserDetailEntity' which has to be set using a fetch action earlier.</summary>
		[System.ComponentModel.Browsable(false)]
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
					SetSingleRelatedEntityNavigator(value, "PTOMRoleUsers", "UserDetail", _userDetail, true); 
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

		/// <summary>Returns the ShipSure.DAL.EntityType enum value for this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)ShipSure.DAL.EntityType.PTOMRoleUserEntity; }
		}

				/// <summary>Performs the desync setup when a FK field has been set. It will desync the current related entity, referenced by the FK field
		/// which is identified by the passed in index.</summary>
		/// <param name="fieldIndex">Identifying the FK field for which the current related entity has to be desynced.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing the TroId or UsrId foreign key drops the currently referenced related
			// entity, so the object reference can never point at a row the key no longer names.
			// The FK fields themselves are not reset here.
			switch((PTOMRoleUserFieldIndex)fieldIndex)
			{
				case PTOMRoleUserFieldIndex.TroId:
					DesetupSyncPTOMRole(true, false);
					break;
				case PTOMRoleUserFieldIndex.UsrId:
					DesetupSyncUserDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// This method is recursive meaning that it performs the same operation on the related entity found with the assigned related entity, which is called the opposite entity
		/// and the related property name, which will be the mapped property name on the opposite entity</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity to use in the operation.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PTOMRole":
					this.PTOMRole = (PTOMRoleEntity)entity;
					break;
				case "UserDetail":
					this.UserDetail = (UserDetailEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations which are specific for the fieldname specified. I.e. for 'Employee' this property will return the relations for fields in Employee which are mapped onto relations.
		/// For fieldname '', an empty collection is returned.</summary>
		/// <param name="fieldName">Name of the fieldname to get the specific relations for.</param>
		/// <returns>Collection with relations for the fieldname specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations which are specific for the fieldname specified. I.e. for 'Employee' this method will return the relations for fields in Employee which are mapped onto relations.
		/// For fieldname '' or a not mapped fieldname, an empty collection is returned.</summary>
		/// <param name="fieldName">Name of the fieldname to get the specific relations for.</param>
		/// <returns>Collection with relations for the fieldname specified</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Unknown or empty field names yield an empty collection rather than an error, so
			// callers indexing [0] must pass "PTOMRole" or "UserDetail".
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PTOMRole":
					toReturn.Add(PTOMRoleUserEntity.Relations.PTOMRoleEntityUsingTroId);
					break;
				case "UserDetail":
					toReturn.Add(PTOMRoleUserEntity.Relations.UserDetailEntityUsingUsrId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the object has any one-way relations set. This can be for example a many-to-one relation set on this entity or a one-on-one relation.
		/// By calling this method it is made save to discard this object to make it a candidate for the GarbageCollector without creating an island of orphan objects.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>false if the object has no relations set which would hinder it to be collected by the Garbage Collector, otherwise true</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity to add to the aggregate collection or one-on-one reference class navigator field</param>
		/// <param name="fieldName">The field which points to the entity specified</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PTOMRole":
					SetupSyncPTOMRole(relatedEntity);
					break;
				case "UserDetail":
					SetupSyncUserDetail(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property by either setting to null or removing from the collection the related entity in the property.
		/// This method is recursive meaning that it performs the same operation on the related entity found with the assigned related entity, which is called the opposite entity
		/// and the related property name, which will be the mapped property name on the opposite entity</summary>
		/// <param name="relatedEntity">Related entity instance to unset. If not the correct type, the method returns without performing additional actions.</param>
		/// <param name="fieldName">the field which points to the entity specified</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will call the method on the related entity which will mark the opposite entity.
		/// collection to be marked as dirty instead of removing the entity from the collection.</param>

		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PTOMRole":
					// Unsetting from the related side resets TroId but does not signal back to the
					// role, so the removal does not loop between the two entities.
					DesetupSyncPTOMRole(false, true);
					break;
				case "UserDetail":
					DesetupSyncUserDetail(false, true);
					break;
				default:
					break;
			}
		}


		/// <summary>Gets all related data objects, as long as they're directly related to this entity, any other entity is not in the collection</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This link has no children, so there are no depending entities.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets all related data objects, as long as they're directly related to this entity, any other entity is not in the collection</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The role and user are dependent-related entities: in a recursive save they are
			// persisted before this link, so their keys exist when TroId and UsrId are written.
			if(_pTOMRole!=null)
			{
				toReturn.Add(_pTOMRole);
			}
			if(_userDetail!=null)
			{
				toReturn.Add(_userDetail);
			}

			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>List with entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				// An entity marked for deletion serializes its related role and user as null, so
				// the deserialized copy carries no references to them.
				info.AddValue("_pTOMRole", (!this.MarkedForDeletion?_pTOMRole:null));
				info.AddValue("_userDetail", (!this.MarkedForDeletion?_userDetail:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PTOMRoleUserRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PTOMRole' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPTOMRole()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter matches on this entity's current TroId; with a null TroId the predicate
			// compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PTOMRoleFields.TroId, null, ComparisonOperator.Equal, this.TroId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'UserDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches UserDetail rows on this entity's current UsrId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.UsrId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PTOMRoleUserEntityFactory));
		}

		/// <summary>Adds the member entity collections queue to queue provided for recursive fetch</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from member entity collections queue to queue provided for recursive fetch</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Determines whether this entity has populated member entity collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var result = false;
			return result || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates the member entity collections queue for recursive save</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary>Gets a dictionary of the names and references of all related entities which have to be persisted. The name can be used in e.g. GetMemberEntityCollection</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("PTOMRole", _pTOMRole);
			toReturn.Add("UserDetail", _userDetail);
			return toReturn;
		}
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the property hashtable. This method is called when the static ctor is called</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an empty property table so lookups by field name never miss;
			// a new mapped field needs its own entry here.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TroId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TruCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TruCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TruId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TruUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TruUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrId", fieldHashtable);
		}
				/// <summary>Desets the sync for a related entity of type 'PTOMRole' which is related to this entity by a relation of type 'many-to-one' using a predicate expression. The related entity is obtained by a property found with name 'PTOMRole'</summary>
		/// <param name="signalRelatedEntity">if set to true it will call the method on the related entity which will mark the opposite entity collection to be marked as dirty instead of removing the entity from the collection, 
		/// otherwise it will remove this entity from the opposite entity mirror.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields to their default value (without firing events)</param>
		private void DesetupSyncPTOMRole(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field is cleared after the base call because the base call still needs the old
			// reference to unhook the property-changed handler and to update the role's
			// "PTOMRoleUsers" collection.
			this.PerformDesetupSyncRelatedEntity( _pTOMRole, new System.ComponentModel.PropertyChangedEventHandler( OnPTOMRolePropertyChanged ), "PTOMRole", StaticPTOMRoleUserRelations.PTOMRoleEntityUsingTroIdStatic, true, signalRelatedEntity, "PTOMRoleUsers", resetFKFields, new int[] { (int)PTOMRoleUserFieldIndex.TroId } );
			_pTOMRole = null;
		}

		/// <summary>setups the sync logic for member _pTOMRole</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type relatedEntity</param>
		private void SetupSyncPTOMRole(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op; this keeps the FK fields and event
			// wiring from being torn down and rebuilt. Otherwise the old link is removed, with its
			// FK reset, before the new one is attached.
			if(_pTOMRole==relatedEntity)
			{
				return;
			}
			DesetupSyncPTOMRole(true, true);
			_pTOMRole = (PTOMRoleEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _pTOMRole, new System.ComponentModel.PropertyChangedEventHandler( OnPTOMRolePropertyChanged ), "PTOMRole", StaticPTOMRoleUserRelations.PTOMRoleEntityUsingTroIdStatic, true, new string[] {  } );
		
		}



		/// <summary>Handles property changed events of a related entity of type 'PTOMRole'.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The arguments of the event</param>
		private void OnPTOMRolePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default: break;
			}
		}
				/// <summary>Desets the sync for a related entity of type 'UserDetail' which is related to this entity by a relation of type 'many-to-one' using a predicate expression. The related entity is obtained by a property found with name 'UserDetail'</summary>
		/// <param name="signalRelatedEntity">if set to true it will call the method on the related entity which will mark the opposite entity collection to be marked as dirty instead of removing the entity from the collection, 
		/// otherwise it will remove this entity from the opposite entity mirror.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields to their default value (without firing events)</param>
		private void DesetupSyncUserDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _userDetail, new System.ComponentModel.PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", StaticPTOMRoleUserRelations.UserDetailEntityUsingUsrIdStatic, true, signalRelatedEntity, "PTOMRoleUsers", resetFKFields, new int[] { (int)PTOMRoleUserFieldIndex.UsrId } );
			_userDetail = null;
		}

		/// <summary>setups the sync logic for member _userDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type relatedEntity</param>
		private void SetupSyncUserDetail(IEntityCore relatedEntity)
		{
			// Same rule as for PTOMRole: re-assigning the current UserDetail does nothing, and a
			// different value first detaches the old one and resets UsrId.
			if(_userDetail==relatedEntity)
			{
				return;
			}
			DesetupSyncUserDetail(true, true);
			_userDetail = (UserDetailEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _userDetail, new System.ComponentModel.PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", StaticPTOMRoleUserRelations.UserDetailEntityUsingUsrIdStatic, true, new string[] {  } );
		
		}



		/// <summary>Handles property changed events of a related entity of type 'UserDetail'.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The arguments of the event</param>
		private void OnUserDetailPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default: break;
			}
		}





		/// <summary>Initializes this entity with the specified validator and generates the fields collection. You can also specify fields to exclude. With this constructor the class will be setup to not save any non-pk fields which aren't passed into the constructor.</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">The fields.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields are used as they are; otherwise a fresh field set is created before
			// members are initialized.
			Fields = fields ?? CreateFields();
			Validator = validator;

			InitClassMembers();
			
			OnInitialized();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		///<summary>
		/// Set auditing fields.
		///</summary>
		private void SetAuditFields()
		{
			// Audit stamping needs an IContextUserService registered with the service locator.
			// Fields are matched by name suffix, so TruCreatedBy, TruCreatedOn, TruUpdatedBy and
			// TruUpdatedOn are all caught, and any field added later with the same ending will be
			// stamped too.
			var currentUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created fields are only written while the entity is new. Updated fields are
				// written on every save, including the first, so on insert both pairs get the same
				// user and nearly the same local time.
				if (IsNew && fieldName.EndsWith("CreatedBy"))
				{
					// A null current user id leaves the existing CreatedBy or UpdatedBy value in
					// place rather than clearing it. GetCurrentUser is called again for the
					// assignment, so it must return a consistent user within one save.
					if (currentUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
					}
				}
				if (IsNew && fieldName.EndsWith("CreatedOn"))
				{
					// DateTime.Now is local server time, not UTC. Readers comparing these stamps
					// across machines must allow for the time zone.
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
				
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (currentUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
			
		}

		/// <summary>
		/// If set to True, it will bypass the auto auditing (I.E. Created By, Created On etc). <br/> Should only be set in use of a local TransactionScope.<br/>
		/// Should be reset to false at end of usage.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		
		/// <summary>
		/// Action before an entity is saved to the database. If the user is registered in the service locator as IContextUserService 
		/// all entities that contains a property that ends the names with either 'CreatedBy' or 'CreatedOn' or 'UpdatedBy' or 'UpdatedOn'
		/// will automatically have this value set according to when an entity is saved into the database
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true no audit field is touched, so the caller must have
			// filled CreatedBy, CreatedOn, UpdatedBy and UpdatedOn itself. The flag stays set on
			// the instance until the caller clears it.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			
			
			// Validation runs after the audit fields are stamped, so rules that inspect the audit
			// values see the values about to be written. Key generation comes after validation, so
			// a rule on the key sees it still null on a new entity.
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
				
				// A failed validation aborts the save by throwing. The message lists each
				// per-field error on its own line after a fixed heading; when the error dictionary
				// is null the heading is thrown alone.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
				 Environment.NewLine + sb.ToString(), this);
			}

			// Only new entities with exactly one primary-key field of type string and no current
			// value get a generated key. A composite key, a non-string key or an already set key
			// is left untouched, so a caller-assigned TruId always survives the save.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(String))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator is only asked for a value when it accepts this entity
							// as a standard identifier; otherwise the key stays null and the save
							// goes ahead with whatever the database does with it.
							if (generator.IsEvraToStandardIdentifier(this))
							{
								var value = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = value;
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Records an error for the named field and raises PropertyChanged so bound UIs show it.
		/// Like ValidateThis, it marks the field without re-evaluating IsValidEntity.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

	}
}
