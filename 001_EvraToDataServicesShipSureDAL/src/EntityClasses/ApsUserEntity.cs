using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;
using System.Linq;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ApsUser'.<br/><br/></summary>
	[Serializable]
	public partial class ApsUserEntity : CommonEntityBase
	{
		private EntityCollection<ApsUserVesselGroupEntity>	_apsUserVesselGroups;
		private ApsSiteSettingEntity _apsSiteSetting;
		private UserDetailEntity _userDetail;
		private VesselUserEntity _vesselUser;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Statics
		static ApsUserEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

		/// <summary> CTor</summary>
		public ApsUserEntity() : base("ApsUserEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ApsUserEntity(IEntityFields2 fields) : base("ApsUserEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ApsUserEntity</param>
		public ApsUserEntity(IValidator validator) : base("ApsUserEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="ausId">PK value for ApsUser which data should be fetched into this ApsUser object</param>
		public ApsUserEntity(System.String ausId) : base("ApsUserEntity")
		{
			InitClassEmpty(null, null);
			this.AusId = ausId;
		}

		/// <summary> CTor</summary>
		/// <param name="ausId">PK value for ApsUser which data should be fetched into this ApsUser object</param>
		/// <param name="validator">The custom validator object for this ApsUserEntity</param>
		public ApsUserEntity(System.String ausId, IValidator validator) : base("ApsUserEntity")
		{
			InitClassEmpty(validator, null);
			this.AusId = ausId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ApsUserEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization, the related members are not read here because GetObjectData
			// did not write them, so the two branches must stay symmetric.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_apsUserVesselGroups = (EntityCollection<ApsUserVesselGroupEntity>)info.GetValue("_apsUserVesselGroups", typeof(EntityCollection<ApsUserVesselGroupEntity>));
				_apsSiteSetting = (ApsSiteSettingEntity)info.GetValue("_apsSiteSetting", typeof(ApsSiteSettingEntity));
				if(_apsSiteSetting!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscriptions on the
					// related entities must be re-attached after they are read back.
					_apsSiteSetting.AfterSave+=new EventHandler(OnEntityAfterSave);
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
				// Fixup must run after every member has been restored so it sees the complete
				// graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing an FK field drops the cached related entity that no longer matches the new
			// value. UsrId feeds both UserDetail and VesselUser, so both are released when it
			// changes.
			switch((ApsUserFieldIndex)fieldIndex)
			{
				case ApsUserFieldIndex.AsiIdSiteSetting:
					DesetupSyncApsSiteSetting(true, false);
					break;
				case ApsUserFieldIndex.UsrId:
					DesetupSyncUserDetail(true, false);
					DesetupSyncVesselUser(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ApsSiteSetting":
					this.ApsSiteSetting = (ApsSiteSettingEntity)entity;
					break;
				case "UserDetail":
					this.UserDetail = (UserDetailEntity)entity;
					break;
				case "VesselUser":
					this.VesselUser = (VesselUserEntity)entity;
					break;
				case "ApsUserVesselGroups":
					this.ApsUserVesselGroups.Add((ApsUserVesselGroupEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ApsUserEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "ApsSiteSetting":
					toReturn.Add(Relations.ApsSiteSettingEntityUsingAsiIdSiteSetting);
					break;
				case "UserDetail":
					toReturn.Add(Relations.UserDetailEntityUsingUsrId);
					break;
				case "VesselUser":
					toReturn.Add(Relations.VesselUserEntityUsingUsrId);
					break;
				case "ApsUserVesselGroups":
					toReturn.Add(Relations.ApsUserVesselGroupEntityUsingAusId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation/ which is single sided</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations itself, so the answer for null
					// depends only on the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ApsSiteSetting":
					SetupSyncApsSiteSetting(relatedEntity);
					break;
				case "UserDetail":
					SetupSyncUserDetail(relatedEntity);
					break;
				case "VesselUser":
					SetupSyncVesselUser(relatedEntity);
					break;
				case "ApsUserVesselGroups":
					this.ApsUserVesselGroups.Add((ApsUserVesselGroupEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ApsSiteSetting":
					DesetupSyncApsSiteSetting(false, true);
					break;
				case "UserDetail":
					DesetupSyncUserDetail(false, true);
					break;
				case "VesselUser":
					DesetupSyncVesselUser(false, true);
					break;
				case "ApsUserVesselGroups":
					this.PerformRelatedEntityRemoval(this.ApsUserVesselGroups, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing here depends on this entity for a recursive save; the vessel group
			// collection is handled as a member collection.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These
		/// entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The site setting, user detail and vessel user are saved before this entity, so their
			// keys exist when the FK fields are written.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_apsSiteSetting!=null)
			{
				toReturn.Add(_apsSiteSetting);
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

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.ApsUserVesselGroups);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any entity marked for deletion, is written as null, so
				// related data of a deleted entity never travels with it.
				info.AddValue("_apsUserVesselGroups", ((_apsUserVesselGroups!=null) && (_apsUserVesselGroups.Count>0) && !this.MarkedForDeletion)?_apsUserVesselGroups:null);
				info.AddValue("_apsSiteSetting", (!this.MarkedForDeletion?_apsSiteSetting:null));
				info.AddValue("_userDetail", (!this.MarkedForDeletion?_userDetail:null));
				info.AddValue("_vesselUser", (!this.MarkedForDeletion?_vesselUser:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ApsUserRelations().GetAllRelations();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ApsUserEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// This must mirror the order used in GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue, base first then this collection, or the
			// collections end up on the wrong members.
			collectionsQueue.Enqueue(this._apsUserVesselGroups);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._apsUserVesselGroups = (EntityCollection<ApsUserVesselGroupEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A non-null collection counts as populated even when empty.
			toReturn |=(this._apsUserVesselGroups != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One required flag is consumed per collection. False yields a null slot so the queue
			// positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsUserVesselGroupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsUserVesselGroupEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ApsSiteSetting", _apsSiteSetting);
			toReturn.Add("UserDetail", _userDetail);
			toReturn.Add("VesselUser", _vesselUser);
			toReturn.Add("ApsUserVesselGroups", _apsUserVesselGroups);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AsiIdSiteSetting", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AusActiveApsUser", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AusCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AusCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AusCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AusId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AusTransactionCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AusUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AusUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrId", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _apsSiteSetting</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncApsSiteSetting(bool signalRelatedEntity, bool resetFKFields)
		{
			// The same index list is used for both the signal and the FK reset. The member is
			// cleared afterwards whether or not a related entity was set.
			this.PerformDesetupSyncRelatedEntity( _apsSiteSetting, new PropertyChangedEventHandler( OnApsSiteSettingPropertyChanged ), "ApsSiteSetting", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsUserRelations.ApsSiteSettingEntityUsingAsiIdSiteSettingStatic, true, signalRelatedEntity, "ApsUsers", resetFKFields, new int[] { (int)ApsUserFieldIndex.AsiIdSiteSetting } );
			_apsSiteSetting = null;
		}

		/// <summary> setups the sync logic for member _apsSiteSetting</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsSiteSetting(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op, which avoids needless unhooking and FK
			// resets.
			if(_apsSiteSetting!=relatedEntity)
			{
				// The old related entity is unhooked and its FK fields reset before the new one is
				// attached.
				DesetupSyncApsSiteSetting(true, true);
				_apsSiteSetting = (ApsSiteSettingEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _apsSiteSetting, new PropertyChangedEventHandler( OnApsSiteSettingPropertyChanged ), "ApsSiteSetting", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsUserRelations.ApsSiteSettingEntityUsingAsiIdSiteSettingStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnApsSiteSettingPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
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
			// Resetting here clears UsrId, which is shared with VesselUser.
			this.PerformDesetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsUserRelations.UserDetailEntityUsingUsrIdStatic, true, signalRelatedEntity, "ApsUsers", resetFKFields, new int[] { (int)ApsUserFieldIndex.UsrId } );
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
				this.PerformSetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsUserRelations.UserDetailEntityUsingUsrIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnUserDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vesselUser</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselUser(bool signalRelatedEntity, bool resetFKFields)
		{
			// Resetting here clears UsrId, which is shared with UserDetail.
			this.PerformDesetupSyncRelatedEntity( _vesselUser, new PropertyChangedEventHandler( OnVesselUserPropertyChanged ), "VesselUser", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsUserRelations.VesselUserEntityUsingUsrIdStatic, true, signalRelatedEntity, "ApsUsers", resetFKFields, new int[] { (int)ApsUserFieldIndex.UsrId } );
			_vesselUser = null;
		}

		/// <summary> setups the sync logic for member _vesselUser</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselUser(IEntityCore relatedEntity)
		{
			if(_vesselUser!=relatedEntity)
			{
				DesetupSyncVesselUser(true, true);
				_vesselUser = (VesselUserEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesselUser, new PropertyChangedEventHandler( OnVesselUserPropertyChanged ), "VesselUser", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsUserRelations.VesselUserEntityUsingUsrIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnVesselUserPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ApsUserEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

#region Class Property Declarations

	/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
	public static ApsUserRelations Relations
	{
		// A new relations object is built on every access.
		get	{ return new ApsUserRelations(); }
	}
	
	/// <summary> The custom properties for this entity type.</summary>
	public new static Dictionary<string, string> CustomProperties
	{
		get { return _customProperties; }
	}

	/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ApsUserVesselGroup' for this entity.</summary>
	/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
	public static IPrefetchPathElement2 PrefetchPathApsUserVesselGroups
	{
		// The relation is taken as the first entry, so GetRelationsForField must keep returning
		// exactly one relation for this name.
		get	{ return new PrefetchPathElement2( new EntityCollection<ApsUserVesselGroupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsUserVesselGroupEntityFactory))), (IEntityRelation)GetRelationsForField("ApsUserVesselGroups")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsUserEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsUserVesselGroupEntity, 0, null, null, null, null, "ApsUserVesselGroups", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
	}

	/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ApsSiteSetting' for this entity.</summary>
	/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
	public static IPrefetchPathElement2 PrefetchPathApsSiteSetting
	{
		get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsSiteSettingEntityFactory))),	(IEntityRelation)GetRelationsForField("ApsSiteSetting")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsUserEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsSiteSettingEntity, 0, null, null, null, null, "ApsSiteSetting", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
	}

	/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserDetail' for this entity.</summary>
	/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
	public static IPrefetchPathElement2 PrefetchPathUserDetail
	{
		get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))),	(IEntityRelation)GetRelationsForField("UserDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsUserEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
	}

	/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselUser' for this entity.</summary>
	/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
	public static IPrefetchPathElement2 PrefetchPathVesselUser
	{
		get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselUserEntityFactory))),	(IEntityRelation)GetRelationsForField("VesselUser")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsUserEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselUserEntity, 0, null, null, null, null, "VesselUser", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
	}


	/// <summary>The custom properties for the type of this entity instance.</summary>
	[Browsable(false)]
	[XmlIgnore]
	protected override Dictionary<string, string> CustomPropertiesOfType
	{
		get { return ApsUserEntity.CustomProperties; }
	}

	/// <summary> The custom properties for the fields of this entity type. The Key is the fieldname and the value is the Hashtable with the custom properties
	/// for that field.</summary>
	public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
	{
		get { return _fieldsCustomProperties; }
	}

	/// <summary>The custom properties for the fields of the type of this entity instance. The Key is the fieldname and the value is the Hashtable with the custom properties
	/// for that field.</summary>
	[Browsable(false), XmlIgnore]
	protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
	{
		get { return ApsUserEntity.FieldsCustomProperties; }
	}

	/// <summary> The AsiIdSiteSetting property of the Entity ApsUser<br/><br/></summary>
	public virtual System.String AsiIdSiteSetting
	{
		get { return (System.String)GetValue((int)ApsUserFieldIndex.AsiIdSiteSetting, true); }
		set	{ SetValue((int)ApsUserFieldIndex.AsiIdSiteSetting, value); }
	}

	/// <summary> The AusActiveApsUser property of the Entity ApsUser<br/><br/></summary>
	public virtual System.Boolean AusActiveApsUser
	{
		get { return (System.Boolean)GetValue((int)ApsUserFieldIndex.AusActiveApsUser, true); }
		set	{ SetValue((int)ApsUserFieldIndex.AusActiveApsUser, value); }
	}

	/// <summary> The AusCancelled property of the Entity ApsUser<br/><br/></summary>
	public virtual System.Boolean AusCancelled
	{
		get { return (System.Boolean)GetValue((int)ApsUserFieldIndex.AusCancelled, true); }
		set	{ SetValue((int)ApsUserFieldIndex.AusCancelled, value); }
	}

	/// <summary> The AusCreatedBy property of the Entity ApsUser<br/><br/></summary>
	public virtual System.String AusCreatedBy
	{
		get { return (System.String)GetValue((int)ApsUserFieldIndex.AusCreatedBy, true); }
		set	{ SetValue((int)ApsUserFieldIndex.AusCreatedBy, value); }
	}

	/// <summary> The AusCreatedOn property of the Entity ApsUser<br/><br/></summary>
	public virtual System.DateTime AusCreatedOn
	{
		get { return (System.DateTime)GetValue((int)ApsUserFieldIndex.AusCreatedOn, true); }
		set	{ SetValue((int)ApsUserFieldIndex.AusCreatedOn, value); }
	}

	/// <summary> The AusId property of the Entity ApsUser<br/><br/></summary>
	public virtual System.String AusId
	{
		get { return (System.String)GetValue((int)ApsUserFieldIndex.AusId, true); }
		set	{ SetValue((int)ApsUserFieldIndex.AusId, value); }
	}

	/// <summary> The AusTransactionCode property of the Entity ApsUser<br/><br/></summary>
	public virtual System.String AusTransactionCode
	{
		get { return (System.String)GetValue((int)ApsUserFieldIndex.AusTransactionCode, true); }
		set	{ SetValue((int)ApsUserFieldIndex.AusTransactionCode, value); }
	}

	/// <summary> The AusUpdatedBy property of the Entity ApsUser<br/><br/></summary>
	public virtual System.String AusUpdatedBy
	{
		get { return (System.String)GetValue((int)ApsUserFieldIndex.AusUpdatedBy, true); }
		set	{ SetValue((int)ApsUserFieldIndex.AusUpdatedBy, value); }
	}

	/// <summary> The AusUpdatedOn property of the Entity ApsUser<br/><br/></summary>
	public virtual System.DateTime AusUpdatedOn
	{
		get { return (System.DateTime)GetValue((int)ApsUserFieldIndex.AusUpdatedOn, true); }
		set	{ SetValue((int)ApsUserFieldIndex.AusUpdatedOn, value); }
	}

	/// <summary> The Rowguid property of the Entity ApsUser<br/><br/></summary>
	public virtual System.Guid Rowguid
	{
		get { return (System.Guid)GetValue((int)ApsUserFieldIndex.Rowguid, true); }
		set	{ SetValue((int)ApsUserFieldIndex.Rowguid, value); }
	}

	/// <summary> The UsrId property of the Entity ApsUser<br/><br/></summary>
	public virtual System.String UsrId
	{
		get { return (System.String)GetValue((int)ApsUserFieldIndex.UsrId, true); }
		set	{ SetValue((int)ApsUserFieldIndex.UsrId, value); }
	}

	/// <summary> Gets the EntityCollection with the related entities of type 'ApsUserVesselGroupEntity' which are related to this entity via a relation of type '1:n'.</summary>
	[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ApsUserVesselGroupEntity))]
	public virtual EntityCollection<ApsUserVesselGroupEntity> ApsUserVesselGroups
	{
		// The collection is created lazily on first access, so reading this property makes
		// HasPopulatedMemberEntityCollections return true.
		get { return GetOrCreateEntityCollection<ApsUserVesselGroupEntity, ApsUserVesselGroupEntityFactory>("ApsUser", true, false, ref _apsUserVesselGroups); }
	}

	/// <summary> Gets / sets related entity of type 'ApsSiteSettingEntity' which is related to this entity via a relation of type 'm:1'.</summary>
	[System.ComponentModel.Browsable(false)]
	public virtual ApsSiteSettingEntity ApsSiteSetting
	{
		get
		{
			return _apsSiteSetting;
		}
		set
		{
			// During deserialization only the local sync is set up, without notifying the other
			// side, because that side may still be incomplete.
			if(this.IsDeserializing)
			{
				SetupSyncApsSiteSetting(value);
			}
			else
			{
				SetSingleRelatedEntityNavigator(value, "ApsUsers", "ApsSiteSetting", _apsSiteSetting, true); 
			}
		}
	}

	/// <summary> Gets / sets related entity of type 'UserDetailEntity' which is related to this entity via a relation of type 'm:1'.</summary>
	[System.ComponentModel.Browsable(false)]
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
				SetupSyncUserDetail(value);
			}
			else
			{
				SetSingleRelatedEntityNavigator(value, "ApsUsers", "UserDetail", _userDetail, true); 
			}
		}
	}

	/// <summary> Gets / sets related entity of type 'VesselUserEntity' which is related to this entity via a relation of type 'm:1'.</summary>
	[System.ComponentModel.Browsable(false)]
	public virtual VesselUserEntity VesselUser
	{
		get
		{
			return _vesselUser;
		}
		set
		{
			if(this.IsDeserializing)
			{
				SetupSyncVesselUser(value);
			}
			else
			{
				SetSingleRelatedEntityNavigator(value, "ApsUsers", "VesselUser", _vesselUser, true); 
			}
		}
	}

	/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateexpression and relationcollection which represents
	/// the relation which can be used to query for the Relationinfo of entityset ApsUserVesselGroup.</summary>
	/// <returns>IRelationPredicateBucket ready to use for querying the related entities.</returns>
	public virtual IRelationPredicateBucket GetRelationInfoApsUserVesselGroups()
	{
		IRelationPredicateBucket toReturn = new RelationPredicateBucket();
		// The filter uses the current AusId value, so a new entity without a key yet matches on
		// null.
		toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(ApsUserVesselGroupFields.AusId, null, ComparisonOperator.Equal, this.AusId));
		return toReturn;
	}

	/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateexpression and relationcollection which represents
	/// the relation which can be used to query for the Relationinfo of entityset ApsSiteSetting.</summary>
	/// <returns>IRelationPredicateBucket ready to use for querying the related entities.</returns>
	public virtual IRelationPredicateBucket GetRelationInfoApsSiteSetting()
	{
		IRelationPredicateBucket toReturn = new RelationPredicateBucket();
		toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(ApsSiteSettingFields.AsiId, null, ComparisonOperator.Equal, this.AsiIdSiteSetting));
		return toReturn;
	}

	/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateexpression and relationcollection which represents
	/// the relation which can be used to query for the Relationinfo of entityset UserDetail.</summary>
	/// <returns>IRelationPredicateBucket ready to use for querying the related entities.</returns>
	public virtual IRelationPredicateBucket GetRelationInfoUserDetail()
	{
		IRelationPredicateBucket toReturn = new RelationPredicateBucket();
		toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.UsrId));
		return toReturn;
	}

	/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateexpression and relationcollection which represents
	/// the relation which can be used to query for the Relationinfo of entityset VesselUser.</summary>
	/// <returns>IRelationPredicateBucket ready to use for querying the related entities.</returns>
	public virtual IRelationPredicateBucket GetRelationInfoVesselUser()
	{
		IRelationPredicateBucket toReturn = new RelationPredicateBucket();
		toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesselUserFields.UsrId, null, ComparisonOperator.Equal, this.UsrId));
		return toReturn;
	}

#endregion

	#region Included code

	/// <summary>Gets the type of the hierarchy this entity is in.</summary>
	protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
	{
		get { return InheritanceHierarchyType.None; }
	}
	
	/// <summary>Determines whether this entity is a subtype of another entity, i.e. it is in a hierarchy and not the root type</summary>
	protected override bool LLBLGenProIsSubType
	{
		get { return false; }
	}

	/// <summary>Returns the id of the entity type of this entity.</summary>
	[Browsable(false)]
	[XmlIgnore]
	protected override int LLBLGenProEntityTypeValue
	{
		get { return (int)EntityType.ApsUserEntity; }
	}

	/// <summary> Code which is executed when the entity is initialized.</summary>
	protected override void OnInitialized()
	{
		base.OnInitialized();
	}

	#endregion

	#region ImplementedInterfaces

	public event EventHandler ValidationChanged;
	private bool _isValid;

	/// <summary>
	/// Defines if the entity is valid or not. Raises ValidationChanged when the value changes.
	/// </summary>
	public bool IsValidEntity
	{
		get { return _isValid; }
		// ValidationChanged fires only when the value actually flips, not on every assignment.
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
	#endregion

	#region Entity validation logic

	/// <summary>
	/// Runs all the validation rules for this entity and sets the errors they produce.
	/// Flags IsValidEntity with the outcome.
	/// </summary>
	public bool ValidateThis()
	{
		foreach (var validationrule in _validationRules)
		{
			var result = validationrule.Value();
			// A rule reports failure by returning a non-empty string, and null or empty means the
			// rule passed. A passing rule does not clear an error that an earlier run set on the
			// same field.
			if (!string.IsNullOrEmpty(result))
			{
                SetEntityFieldError(validationrule.Key, result, false);
				// Raising the property change lets bound UI pick up the new field error.
				OnPropertyChanged(validationrule.Key);
			}
		}

	    // Validity is judged from the whole error dictionary, not just from the rules run above.
	    // Errors set earlier through SetRelatedEntityFieldError or by the base class therefore
	    // also make the entity invalid, and a null dictionary counts as valid.
	    IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

		return IsValidEntity;
	}

    #endregion

    #region Audit Fields

    private void SetAuditFields()
    {
        // The current user service is resolved through the service locator on every save, so a
        // container with IContextUserService registered must be set up before any save is
        // attempted.
        var currentUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

        // Fields are matched by name suffix, so any field whose name ends in CreatedBy, CreatedOn,
        // UpdatedBy or UpdatedOn is stamped. For this entity those are AusCreatedBy, AusCreatedOn,
        // AusUpdatedBy and AusUpdatedOn.
        foreach (var field in Fields.GetFieldNames())
        {
            // The created fields are stamped only while the entity is new. The updated fields are
            // stamped on every save, including the first.
            if (IsNew)
            {
                if (field.EndsWith("CreatedBy"))
                {
                    // When the current user has no UserId, the CreatedBy value is kept rather than
                    // overwritten with null. The timestamps are still set regardless of the user.
                    if (currentUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[field].CurrentValue = currentUserService.GetCurrentUser().UserId;
                    }
                }

                if (field.EndsWith("CreatedOn"))
                {
                    // DateTime.Now records local server time, not UTC.
                    Fields[field].CurrentValue = DateTime.Now;
                }
            }

            if (field.EndsWith("UpdatedBy") && currentUserService.GetCurrentUser().UserId != null)
            {
                Fields[field].CurrentValue = currentUserService.GetCurrentUser().UserId;
            }

            if (field.EndsWith("UpdatedOn"))
            {
                Fields[field].CurrentValue = DateTime.Now;
            }
        }
    }

    #endregion

    public bool ByPassAutoAuditing { get; set; }

	protected override void OnBeforeEntitySave()
	{
		// The base hook runs first, so anything it changes is visible to the audit, validation and
		// key steps below.
		base.OnBeforeEntitySave();

		// ByPassAutoAuditing skips only the audit stamping. Validation and key generation still
		// run.
		if (!ByPassAutoAuditing)
		{
			SetAuditFields();
		}

		// Validation runs after the audit fields are set, so rules that inspect CreatedBy,
		// CreatedOn, UpdatedBy or UpdatedOn see the values about to be written. Swapping the order
		// would validate stale audit values.
		if (!ValidateThis())
		{
			var sb = new StringBuilder();
			if (DataErrorInfoErrorsPerField != null)
			{
				foreach (var item in DataErrorInfoErrorsPerField)
				{
					sb.Append(Environment.NewLine);
					sb.Append(item.Value);
				}
			}
			// Reaching here aborts the save before key generation runs, so a new entity that fails
			// validation never receives a generated primary key. The message lists each field
			// error on its own line, and is empty of details when DataErrorInfoErrorsPerField is
			// null.
			throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb,this);
		}

		// A key is generated only for a new entity with exactly one string primary key field whose
		// value is still null. Composite keys, non-string keys and any key already assigned by the
		// caller are left untouched.
		if (IsNew)
		{
			if (PrimaryKeyFields.Count == 1)
			{
				//Perform this logic only if there is one primary key
				if (PrimaryKeyFields[0].DataType == typeof(string))
				{
					//Checking if ID generation is necessary
					if (PrimaryKeyFields[0].CurrentValue == null)
					{
						var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
						// The generator is asked whether this entity uses the standard identifier,
						// and only then produces a key. If it declines, the key stays null and the
						// save proceeds with it.
						if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
						{
							var primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
							PrimaryKeyFields[0].CurrentValue = primaryKey;
						}
					}
				}
			}
		}
	}

    /// <summary>
    /// Lets outside code attach an error to a field, and the next ValidateThis will then report the
    /// entity as invalid.
    /// </summary>
    public void SetRelatedEntityFieldError(string fieldname, string result)
    {
        SetEntityFieldError(fieldname, result, false);
        OnPropertyChanged(fieldname);
    }

    #region MemberNames static class

    public static class MemberNames
    {
        /// <summary>
        /// Each value is the plain member name, matching the keys used in GetRelatedData and
        /// SetRelatedEntityProperty.
        /// </summary>
        public static readonly string ApsSiteSetting = nameof(ApsSiteSetting);
        public static readonly string UserDetail = nameof(UserDetail);
        public static readonly string VesselUser = nameof(VesselUser);
        public static readonly string ApsUserVesselGroups = nameof(ApsUserVesselGroups);
    }

    #endregion
}
}
