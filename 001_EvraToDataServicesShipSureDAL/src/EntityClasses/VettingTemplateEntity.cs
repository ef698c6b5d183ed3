using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Linq;
using System.Text;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using System.Xml.Serialization;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'VettingTemplate'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class VettingTemplateEntity : CommonEntityBase
	{
		/// <summary>
		/// Maps a field name to a rule that returns an error message, or null or empty when the
		/// value is acceptable.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Class Member Declarations
		private EntityCollection<VettingRequestEntity> _vettingRequests;
		private RoleEntity _role;
		private UserDetailEntity _userDetail;
		private VesselUserEntity _vesselUser;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static VettingTemplateEntity()
		{
			// Runs once per type, before the first instance, so the custom property tables are
			// never null when read.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public VettingTemplateEntity():base("VettingTemplateEntity")
		{
			// Fields are created before any property can be read or set. Overrides of
			// OnInitializing run before Fields exists.
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VettingTemplateEntity(IEntityFields2 fields):base("VettingTemplateEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this VettingTemplateEntity</param>
		public VettingTemplateEntity(IValidator validator):base("VettingTemplateEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="vtId">PK value for VettingTemplate which data should be fetched into this VettingTemplate object</param>
		public VettingTemplateEntity(System.String vtId):base("VettingTemplateEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned only after initialization, because SetValue needs the field set
			// created by InitClassEmpty.
			this.VtId = vtId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="vtId">PK value for VettingTemplate which data should be fetched into this VettingTemplate object</param>
		/// <param name="validator">The custom validator object for this VettingTemplateEntity</param>
		public VettingTemplateEntity(System.String vtId, IValidator validator):base("VettingTemplateEntity")
		{
			InitClassEmpty(validator, null);
			this.VtId = vtId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VettingTemplateEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();

			// These keys must match those written in GetObjectData. With Fast optimization nothing
			// is written under them, so they must not be read either.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vettingRequests = (EntityCollection<VettingRequestEntity>)info.GetValue("_vettingRequests", typeof(EntityCollection<VettingRequestEntity>));
				_role = (RoleEntity)info.GetValue("_role", typeof(RoleEntity));
				if(_role!=null)
				{
					// Reattaches this entity's AfterSave handler to the restored related entity,
					// so a save of that entity is still seen here after deserialization.
					_role.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userDetail = (UserDetailEntity)info.GetValue("_userDetail", typeof(UserDetailEntity));
				if(_userDetail!=null)
				{
					_userDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselUser = (VesselUserEntity)info.GetValue("_vesselUser", typeof(VesselUserEntity));
				if(_vesselUser!=null)
				{
					_vesselUser.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs after all related members are restored, so fixup sees the complete graph.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}



		/// <summary>Performs the desync setup when a FK field has changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((VettingTemplateFieldIndex)fieldIndex)
			{
				// SubmittedBy is the foreign key for both UserDetail and VesselUser, so changing
				// it detaches both navigators. The field is not reset, because it holds the new
				// value just assigned.
				case VettingTemplateFieldIndex.SubmittedBy:
					DesetupSyncUserDetail(true, false);
					DesetupSyncVesselUser(true, false);
					break;
				// SubmittedByRoleId only backs the Role navigator.
				case VettingTemplateFieldIndex.SubmittedByRoleId:
					DesetupSyncRole(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Role":
					this.Role = (RoleEntity)entity;
					break;
				case "UserDetail":
					this.UserDetail = (UserDetailEntity)entity;
					break;
				case "VesselUser":
					this.VesselUser = (VesselUserEntity)entity;
					// Prefetch assigns single related entities through the public navigators, so
					// sync and foreign key handling apply.
					break;
				case "VettingRequests":
					this.VettingRequests.Add((VettingRequestEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations collection for a field of a given field name and this entity's type</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>The relations collection.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>
		/// An unknown field name yields an empty collection rather than an error.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "Role":
					relations.Add(VettingTemplateEntity.Relations.RoleEntityUsingSubmittedByRoleId);
					break;
				case "UserDetail":
					relations.Add(VettingTemplateEntity.Relations.UserDetailEntityUsingSubmittedBy);
					break;
				case "VesselUser":
					relations.Add(VettingTemplateEntity.Relations.VesselUserEntityUsingSubmittedBy);
					break;
				case "VettingRequests":
					relations.Add(VettingTemplateEntity.Relations.VettingRequestEntityUsingVtId);
					break;
				default:
					break;
			}
			return relations;
		}
		
		/// <summary>Checks if the two related entity instance settings overlap because they are the same element in the same role. If so, it throws an exception.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>False</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelationsToRemove = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// There are no one-way relations here, so the answer comes from the base class alone.
			return (numberOfOneWayRelationsToRemove > 0 || base.CheckOneWayRelations(propertyName));
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection. Doesn't do any referential integrity constraint check.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field mapping onto the related entity to set. For example: "Customer" when Customer references with 1:1</param>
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
				case "VesselUser":
					SetupSyncVesselUser(relatedEntity);
					break;
				case "VettingRequests":
					this.VettingRequests.Add((VettingRequestEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity by the entity specified. If this entity is a collection, it will remove that related entity from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of field mapping onto the related entity to unset. For example: "Customer" when Customer references with 1:1</param>
		/// <param name="signalRelatedEntityManyToOne">flag indicating if the relationship requested for this unset action is a many-to-one. If so, the SyncNav for the inverse direction
		/// for the 1:N has to be executed on the other side, to get the opposite relations in sync.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				// The other side started this unset, so it is not signalled back. The foreign key
				// field is reset to match the removed reference.
				case "Role":
					DesetupSyncRole(false, true);
					break;
				case "UserDetail":
					DesetupSyncUserDetail(false, true);
					break;
				case "VesselUser":
					DesetupSyncVesselUser(false, true);
					break;
				case "VettingRequests":
					base.PerformRelatedEntityRemoval(this.VettingRequests, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Gets a List of all entity objects which depend on this entity. These entities have to be persisted after this entity.
		/// </summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing is saved after this entity. VettingRequests are handled as member
			// collections instead.
			List<IEntity2> toReturn = new List<IEntity2>();
	

			return toReturn;
		}
		
		/// <summary>
		/// Gets a List of all entity objects which this entity depends on. These entities have to be persisted first, otherwise this enity will not be saved.
		/// </summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Referenced entities are saved before this one so their keys exist when the foreign
			// key fields are written.
			if(_role!=null)
			{
				toReturn.Add(_role);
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
		
		/// <summary>Gets a list of all member EntityCollections owned by this entity. An EntityCollection is a member collection when its an EntityCollection which is populated with entities related to this entity
		/// and should be deleted when this entity is deleted. </summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Reading VettingRequests creates the collection if absent, so the list always holds a
			// non-null entry.
			toReturn.Add(VettingRequests);

			return toReturn;
		}

		#region Custom Serialization code
		/// <summary> GetObjectData, gets the object data for serialization, required by the framework</summary>
		/// <remarks>INTERNAL USE ONLY!!</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{				
				// An empty collection, or any related data of an entity marked for deletion, is
				// written as null. After deserialization the VettingRequests getter then creates a
				// fresh collection on demand.
				info.AddValue("_vettingRequests", ((_vettingRequests!=null) && (_vettingRequests.Count>0) && !this.MarkedForDeletion)?_vettingRequests:null);
				info.AddValue("_role", (!this.MarkedForDeletion?_role:null));
				info.AddValue("_userDetail", (!this.MarkedForDeletion?_userDetail:null));
				info.AddValue("_vesselUser", (!this.MarkedForDeletion?_vesselUser:null));
			}
			base.GetObjectData(info, context);
		}
		#endregion

		
		/// <summary>Gets all the relations this entity is at the one side of an one-mn or one-one relation. If the entity is a sub-type, it will merge the relations from the super-type so
		/// polymorphism on that level is correctly supported. This method is used for deletion logic.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VettingTemplateRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'VettingRequest' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVettingRequests()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on this entity's current VtId. A null VtId produces a predicate compared
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VettingRequestFields.VtId, null, ComparisonOperator.Equal, this.VtId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Role' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoRole()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Role is matched on RoleIdentifier using SubmittedByRoleId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RoleFields.RoleIdentifier, null, ComparisonOperator.Equal, this.SubmittedByRoleId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'UserDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// UserDetail and VesselUser are both matched on UsrId using the same SubmittedBy
			// value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.SubmittedBy));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VesselUser' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselUser()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselUserFields.UsrId, null, ComparisonOperator.Equal, this.SubmittedBy));
			return bucket;
		}

		/// <summary>Creates entity fields object for this entity. Used in constructor to setup this entity in a polymorphic scenario.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VettingTemplateEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue order must mirror dequeue order in GetFromMemberEntityCollectionsQueue: base
			// collections first, then _vettingRequests.
			collectionsQueue.Enqueue(this._vettingRequests);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same order as AddToMemberEntityCollectionsQueue. A mismatch would
			// assign the wrong collection or throw on the cast.
			this._vettingRequests = (EntityCollection<VettingRequestEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// True once the collection object exists, even when it holds no entities.
			toReturn |= (this._vettingRequests != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Uses one flag from requiredQueue per member collection. Null is enqueued when this
			// collection is not required.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VettingRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VettingRequestEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Role", _role);
			toReturn.Add("UserDetail", _userDetail);
			toReturn.Add("VesselUser", _vesselUser);
			toReturn.Add("VettingRequests", _vettingRequests);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty table, so a lookup by any field name shown below succeeds.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Status", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SubmittedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SubmittedByRoleId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SubmittedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Version", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtId", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _role</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRole(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_role, new PropertyChangedEventHandler(OnRolePropertyChanged), "Role", StaticVettingTemplateRelations.RoleEntityUsingSubmittedByRoleIdStatic, true, signalRelatedEntity, "VettingTemplates", resetFKFields, new int[] { (int)VettingTemplateFieldIndex.SubmittedByRoleId });
			_role = null;
		}

		/// <summary> setups the sync logic for member _role</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRole(IEntityCore relatedEntity)
		{
			// Compares by reference. Assigning the instance already held does nothing, which
			// avoids a pointless detach that would reset the foreign key.
			if((object)_role!=(object)relatedEntity)
			{
				// The previous entity is detached first, with its foreign key reset and its side
				// signalled, before the new one is attached.
				DesetupSyncRole(true, true);
				_role = (RoleEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_role, new PropertyChangedEventHandler(OnRolePropertyChanged), "Role", StaticVettingTemplateRelations.RoleEntityUsingSubmittedByRoleIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnRolePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary> Removes the sync logic for member _userDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_userDetail, new PropertyChangedEventHandler(OnUserDetailPropertyChanged), "UserDetail", StaticVettingTemplateRelations.UserDetailEntityUsingSubmittedByStatic, true, signalRelatedEntity, "VettingTemplates", resetFKFields, new int[] { (int)VettingTemplateFieldIndex.SubmittedBy });
			_userDetail = null;
		}

		/// <summary> setups the sync logic for member _userDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetail(IEntityCore relatedEntity)
		{
			// Same reference check as for Role. UserDetail and VesselUser share SubmittedBy, so
			// replacing either one resets that shared field.
			if((object)_userDetail!=(object)relatedEntity)
			{
				DesetupSyncUserDetail(true, true);
				_userDetail = (UserDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_userDetail, new PropertyChangedEventHandler(OnUserDetailPropertyChanged), "UserDetail", StaticVettingTemplateRelations.UserDetailEntityUsingSubmittedByStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnUserDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary> Removes the sync logic for member _vesselUser</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselUser(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_vesselUser, new PropertyChangedEventHandler(OnVesselUserPropertyChanged), "VesselUser", StaticVettingTemplateRelations.VesselUserEntityUsingSubmittedByStatic, true, signalRelatedEntity, "VettingTemplates", resetFKFields, new int[] { (int)VettingTemplateFieldIndex.SubmittedBy });
			_vesselUser = null;
		}

		/// <summary> setups the sync logic for member _vesselUser</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselUser(IEntityCore relatedEntity)
		{
			// Same reference check. Detaching the previous VesselUser also resets SubmittedBy,
			// which UserDetail relies on too.
			if((object)_vesselUser!=(object)relatedEntity)
			{
				DesetupSyncVesselUser(true, true);
				_vesselUser = (VesselUserEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_vesselUser, new PropertyChangedEventHandler(OnVesselUserPropertyChanged), "VesselUser", StaticVettingTemplateRelations.VesselUserEntityUsingSubmittedByStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnVesselUserPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VettingTemplateEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given. Otherwise a new field set is created through the
			// entity factory.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		
		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static VettingTemplateRelations Relations
		{
			// A new relations object is built on each access.
			get	{ return new VettingTemplateRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties 
		{
			get { return _customProperties;}
		}

		/// <summary>Returns the relations between VettingTemplateEntity and VettingRequestEntity over the 1:n relation they have, using the relation between the fields: VettingTemplate.VtId - VettingRequest.VtId</summary>
		public static IPrefetchPathElement2 PrefetchPathVettingRequests
		{
			// Index 0 relies on GetRelationsForField adding exactly one relation for this name.
			get	{ return new PrefetchPathElement2(new EntityCollection<VettingRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VettingRequestEntityFactory))), (IEntityRelation)GetRelationsForField("VettingRequests")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VettingTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VettingRequestEntity, 0, null, null, null, null, "VettingRequests", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Returns the relation between VettingTemplateEntity and RoleEntity over the m:1 relation they have, using the relation between the fields: VettingTemplate.SubmittedByRoleId - Role.RoleIdentifier</summary>
		public static IPrefetchPathElement2 PrefetchPathRole
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RoleEntityFactory))), (IEntityRelation)GetRelationsForField("Role")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VettingTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, 0, null, null, null, null, "Role", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns the relation between VettingTemplateEntity and UserDetailEntity over the m:1 relation they have, using the relation between the fields: VettingTemplate.SubmittedBy - UserDetail.UsrId</summary>
		public static IPrefetchPathElement2 PrefetchPathUserDetail
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VettingTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns the relation between VettingTemplateEntity and VesselUserEntity over the m:1 relation they have, using the relation between the fields: VettingTemplate.SubmittedBy - VesselUser.UsrId</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselUser
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselUserEntityFactory))), (IEntityRelation)GetRelationsForField("VesselUser")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VettingTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselUserEntity, 0, null, null, null, null, "VesselUser", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType 
		{
			get { return VettingTemplateEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return VettingTemplateEntity.FieldsCustomProperties;}
		}

		/// <summary> Gets or sets the CreatedBy property. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "VettingTemplate"."CreatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)VettingTemplateFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)VettingTemplateFieldIndex.CreatedBy, value);}
		}

		/// <summary> Gets or sets the CreatedOn property. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "VettingTemplate"."CreatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> CreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VettingTemplateFieldIndex.CreatedOn, false); }
			set	{ SetValue((int)VettingTemplateFieldIndex.CreatedOn, value);}
		}

		/// <summary> Gets or sets the IsActive property. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "VettingTemplate"."IsActive".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean IsActive
		{
			get { return (System.Boolean)GetValue((int)VettingTemplateFieldIndex.IsActive, true); }
			set	{ SetValue((int)VettingTemplateFieldIndex.IsActive, value);}
		}

		/// <summary> Gets or sets the Name property. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "VettingTemplate"."Name".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)VettingTemplateFieldIndex.Name, true); }
			set	{ SetValue((int)VettingTemplateFieldIndex.Name, value);}
		}

		/// <summary> Gets or sets the Rowguid property. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "VettingTemplate"."rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VettingTemplateFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VettingTemplateFieldIndex.Rowguid, value);}
		}

		/// <summary> Gets or sets the Status property. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "VettingTemplate"."Status".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String Status
		{
			get { return (System.String)GetValue((int)VettingTemplateFieldIndex.Status, true); }
			set	{ SetValue((int)VettingTemplateFieldIndex.Status, value);}
		}

		/// <summary> Gets or sets the SubmittedBy property. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "VettingTemplate"."SubmittedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String SubmittedBy
		{
			get { return (System.String)GetValue((int)VettingTemplateFieldIndex.SubmittedBy, true); }
			set	{ SetValue((int)VettingTemplateFieldIndex.SubmittedBy, value);}
		}

		/// <summary> Gets or sets the SubmittedByRoleId property. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "VettingTemplate"."SubmittedByRoleId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String SubmittedByRoleId
		{
			get { return (System.String)GetValue((int)VettingTemplateFieldIndex.SubmittedByRoleId, true); }
			set	{ SetValue((int)VettingTemplateFieldIndex.SubmittedByRoleId, value);}
		}

		/// <summary> Gets or sets the SubmittedDate property. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "VettingTemplate"."SubmittedDate".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> SubmittedDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VettingTemplateFieldIndex.SubmittedDate, false); }
			set	{ SetValue((int)VettingTemplateFieldIndex.SubmittedDate, value);}
		}

		/// <summary> Gets or sets the UpdatedBy property. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "VettingTemplate"."UpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)VettingTemplateFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)VettingTemplateFieldIndex.UpdatedBy, value);}
		}

		/// <summary> Gets or sets the UpdatedOn property. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "VettingTemplate"."UpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> UpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VettingTemplateFieldIndex.UpdatedOn, false); }
			set	{ SetValue((int)VettingTemplateFieldIndex.UpdatedOn, value);}
		}

		/// <summary> Gets or sets the Version property. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "VettingTemplate"."Version".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 18, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> Version
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)VettingTemplateFieldIndex.Version, false); }
			set	{ SetValue((int)VettingTemplateFieldIndex.Version, value);}
		}

		/// <summary> Gets or sets the VtId property. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "VettingTemplate"."VtId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String VtId
		{
			get { return (System.String)GetValue((int)VettingTemplateFieldIndex.VtId, true); }
			set	{ SetValue((int)VettingTemplateFieldIndex.VtId, value);}
		}

		/// <summary> Gets the collection of related entities of type 'VettingRequestEntity' which are related to this entity over the 1:n relation 'FK_VettingRequest_VettingTemplate'.<br/><br/>
		/// <br/>Multiplicity: <b>1:n</b></summary>
		[TypeContainedAttribute(typeof(VettingRequestEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VettingRequestEntity> VettingRequests
		{
			get { return GetOrCreateEntityCollection<VettingRequestEntity, VettingRequestEntityFactory>("VettingTemplate", true, false, ref _vettingRequests); }
		}

		/// <summary> Gets / sets related entity of type 'RoleEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// Represents the navigator (functionality) for the Elements ('m:1') at the m-side of the relations. </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual RoleEntity Role
		{
			get { return _role; }
			// During deserialization the full navigator logic is bypassed, because the other side
			// of the graph may not be restored yet. Only local sync is set up.
			set { if(base.IsDeserializing) { SetupSyncRole(value); } else { SetSingleRelatedEntityNavigator(value, "VettingTemplates", "Role", _role, true); } }
		}

		/// <summary> Gets / sets related entity of type 'UserDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// Represents the navigator (functionality) for the Users ('m:1') at the m-side of the relations. </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual UserDetailEntity UserDetail
		{
			get { return _userDetail; }
			set { if(base.IsDeserializing) { SetupSyncUserDetail(value); } else { SetSingleRelatedEntityNavigator(value, "VettingTemplates", "UserDetail", _userDetail, true); } }
		}

		/// <summary> Gets / sets related entity of type 'VesselUserEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// Represents the navigator (functionality) for the Users ('m:1') at the m-side of the relations. </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselUserEntity VesselUser
		{
			get { return _vesselUser; }
			set { if(base.IsDeserializing) { SetupSyncVesselUser(value); } else { SetSingleRelatedEntityNavigator(value, "VettingTemplates", "VesselUser", _vesselUser, true); } }
		}

		/// <summary> Gets the inheritance hierarchy type value.<br/>
		/// <b>Note:</b> The inheritance model in use is <see cref="InheritanceHierarchyType.None"/> , however the inheritance info is created for the supplied entity inheritance information. Though valid, this information is most likely not used for the given entity, hence this information is for informational purposes only.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary> Returns the int value of this entity's type, used for polymorphic fetches.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VettingTemplateEntity;}}
		#endregion

		#region Custom Entity code

		/// <summary>
		/// Method called from the constructor for additional initialization. Also called after the entity has been cloned, to get a correct setup of the clone.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion

		#region Custom Member Names
		/// <summary>
		/// Static class for getting the member names of this entity
		/// </summary>
		public static class MemberNames
		{
			/// <summary>
			/// The static structure provides the member names for the navigator
			/// </summary>
			public static readonly string Role = "Role";
			public static readonly string UserDetail = "UserDetail";
			public static readonly string VesselUser = "VesselUser";
			public static readonly string VettingRequests = "VettingRequests";
		}
		#endregion

		#region IValidation code
		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only when the value actually changes, not on every
				// assignment.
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

		public bool ValidateThis()
		{
			// With no rules registered, the loop does nothing and validity rests only on errors
			// already recorded on the fields.
			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// The error is recorded against the rule's key, so keys must be field names
					// for the error to appear on the right property. PropertyChanged is then
					// raised so bound views refresh the error display.
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}

			// Validity reflects every field error currently recorded, not only the rules run
			// above. Errors set through SetRelatedEntityFieldError or elsewhere also make the
			// entity invalid. This loop only adds errors and never removes them.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;

		}
		#endregion

		#region Auto Audit code
		/// <summary>
		/// Stamps audit fields by name suffix, so any field whose name ends in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is affected. Created values are written only while the
		/// entity is new. Updated values are written on every save, including the first insert.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved through the service locator on every save. A missing registration fails
			// here, before validation runs.
			var currentUserIdentifierService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var field in this.Fields.GetFieldNames())
			{
				if ((this.IsNew))
				{
					// If the current user has a null UserId, the field keeps its previous value
					// rather than being cleared.
					if (field.EndsWith("CreatedBy"))
						if (currentUserIdentifierService.GetCurrentUser().UserId != null)
							this.Fields[field].CurrentValue = currentUserIdentifierService.GetCurrentUser().UserId;
					// DateTime.Now is local server time, not UTC.
					if (field.EndsWith("CreatedOn"))
						this.Fields[field].CurrentValue = DateTime.Now;
				}

				if (field.EndsWith("UpdatedBy"))
					if (currentUserIdentifierService.GetCurrentUser().UserId != null)
						this.Fields[field].CurrentValue = currentUserIdentifierService.GetCurrentUser().UserId;
				if (field.EndsWith("UpdatedOn"))
					this.Fields[field].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// Set by callers who write the audit fields themselves. It lasts until reset, so it
		/// applies to every later save of this instance.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		#endregion

		#region BeforeSave code
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true, the Created and Updated fields keep whatever the
			// caller set, including null.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after audit stamping, so the stamped values are what gets checked,
			// and before key generation, so no key is drawn for an entity that will be rejected.
			if (!ValidateThis())
			{
				var errors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var entry in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(entry.Value);
					}
				}
				// Each field's error text is appended on its own line after the fixed message. The
				// entity is passed along so callers can inspect which fields failed.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			// A key is generated only for a new entity with exactly one primary key field of type
			// string whose value is still null. An empty string counts as already set and is kept.
			// Composite or non-string keys are never touched.
			if (this.IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof (string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator decides whether this entity uses its standard
							// identifier scheme. When it says no, the key stays null and the save
							// goes ahead without a generated value.
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								var uid = keyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = uid;
							}

						}
					}
				}
			}
		}
		#endregion

        #region Custom method

        /// <summary>
        /// Lets code outside this entity flag a field, for example after checking related data, and
        /// notifies bound views. The error then makes ValidateThis return false.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }

        #endregion


    }
}
