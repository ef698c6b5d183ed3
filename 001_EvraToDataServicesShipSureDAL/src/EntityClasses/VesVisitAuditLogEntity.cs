using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'VesVisitAuditLog'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class VesVisitAuditLogEntity : EvraTo.DataServices.ShipSure.DAL.CommonEntityBase
		{
		private VesVisitAuditEventTypeEntity _vesVisitAuditEventType;
		private UserDetailEntity _userDetail;
		private bool _isValid;

		/// <summary>
		/// Sets log
		/// </summary>
		public void SetLogProperties(string vstId, string inspectionEventId, string eventMessage)
		{
			VstId = vstId;
			// Assigning VaeId goes through SetValue, which can detach a VesVisitAuditEventType
			// object that no longer matches this key.
			VaeId = inspectionEventId;
			ValAction = eventMessage;
			// The user lookup only sets Roleidentifier. VstId, VaeId and ValAction are assigned
			// even when no service or user is available.
			var service = ServiceLocator.Current.GetInstance<IContextUserService>();
			if (service != null)
			{
				var contextUser = service.GetCurrentUser();
				if(contextUser != null && contextUser.Roles != null && contextUser.Roles.Any())
				{
					// The primary role is used when it has a non-blank id. Otherwise the first
					// entry in Roles is used, which may itself be null or blank. With no roles,
					// Roleidentifier keeps its earlier value.
					Roleidentifier = contextUser.PrimaryRole !=null && !string.IsNullOrWhiteSpace(contextUser.PrimaryRole.RoleId) ? contextUser.PrimaryRole.RoleId :contextUser.Roles[0].RoleId;
				}
			}
		}
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>
		/// All names of fields mapped onto a relation. Usable for In-Memory filtering
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name VesVisitAuditEventType</summary>
			public static readonly string VesVisitAuditEventType = "VesVisitAuditEventType";
			/// <summary>Member name UserDetail</summary>
			public static readonly string UserDetail = "UserDetail";
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static VesVisitAuditLogEntity()
		{
			// Runs once per type, before any instance exists, so every instance shares the same
			// custom property tables.
			SetupCustomPropertyHashtables();
		}
		
		#region Static affected relations code

		#region Validation rules

		/// <summary>
		/// Validation rules registered by paths.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#endregion
		#endregion
		
		/// <summary> CTor</summary>
		public VesVisitAuditLogEntity():base("VesVisitAuditLogEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesVisitAuditLogEntity(IEntityFields2 fields):base("VesVisitAuditLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VesVisitAuditLogEntity</param>
		public VesVisitAuditLogEntity(IValidator validator):base("VesVisitAuditLogEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="valId">PK value for VesVisitAuditLog which data should be fetched into this VesVisitAuditLog object</param>
		public VesVisitAuditLogEntity(System.String valId):base("VesVisitAuditLogEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, so only ValId is filled. Nothing is fetched
			// here.
			ValId = valId;
		}

		/// <summary> CTor</summary>
		/// <param name="valId">PK value for VesVisitAuditLog which data should be fetched into this VesVisitAuditLog object</param>
		/// <param name="validator">The custom validator object for this VesVisitAuditLogEntity</param>
		public VesVisitAuditLogEntity(System.String valId, IValidator validator):base("VesVisitAuditLogEntity")
		{
			InitClassEmpty(validator, null);
			// The key is set after initialization, so only ValId is filled. Nothing is fetched
			// here.
			ValId = valId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesVisitAuditLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers do not run during deserialization, so the rules dictionary is
			// recreated here.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast serialization the related entities were never written, so they are not
			// read back and both navigators stay null.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vesVisitAuditEventType = (VesVisitAuditEventTypeEntity)info.GetValue("_vesVisitAuditEventType", typeof(VesVisitAuditEventTypeEntity));
				if(_vesVisitAuditEventType!=null)
				{
					// Event subscriptions are not serialized, so the AfterSave handlers are
					// reattached to each restored related entity.
					_vesVisitAuditEventType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userDetail = (UserDetailEntity)info.GetValue("_userDetail", typeof(UserDetailEntity));
				if(_userDetail!=null)
				{
					_userDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// This must run after both related entities have been restored.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When an FK field is set directly, the related object that no longer matches it is
			// dropped. FK values are not reset (false) because the new value must stay.
			switch((VesVisitAuditLogFieldIndex)fieldIndex)
			{
				case VesVisitAuditLogFieldIndex.VaeId:
					// VaeId backs the VesVisitAuditEventType navigator.
					DesetupSyncVesVisitAuditEventType(true, false);
					break;
				case VesVisitAuditLogFieldIndex.ValUpdatedBy:
					// ValUpdatedBy backs the UserDetail navigator.
					DesetupSyncUserDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "VesVisitAuditEventType":
					VesVisitAuditEventType = (VesVisitAuditEventTypeEntity)entity;
					break;
				case "UserDetail":
					UserDetail = (UserDetailEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations an entity of this type has for a specific fieldname. Needed for collecting related entities.</summary>
		/// <param name="fieldName">Name of the field for which the relations have to be updated </param>
		/// <returns>Found relations.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		/// <summary>Gets the relations an entity of this type has for a specific fieldname. (Static method for static [Relations] property).
		/// Needed for collecting related entities.</summary>
		/// <param name="fieldName">Name of the field for which the relations have to be updated</param>
		/// <returns>Found relations.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "VesVisitAuditEventType":
					toReturn.Add(Relations.VesVisitAuditEventTypeEntityUsingVaeId);
					break;
				case "UserDetail":
					toReturn.Add(Relations.UserDetailEntityUsingValUpdatedBy);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int setCount = 0;
			switch(propertyName)
			{
				case null:
					// setCount is always 0, so the answer comes from the base class.
					return ((setCount > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "VesVisitAuditEventType":
					SetupSyncVesVisitAuditEventType(relatedEntity);
					break;
				case "UserDetail":
					SetupSyncUserDetail(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "VesVisitAuditEventType":
					DesetupSyncVesVisitAuditEventType(false, true);
					break;
				case "UserDetail":
					DesetupSyncUserDetail(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary> Gets a list of all entities this entity currently depends on, as Entity instances.</summary>
		/// <returns>List with entities this entity currently depends on.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The audit log's own key is generated locally, so no related entity must be saved
			// first.
			return toReturn;
		}
	
		/// <summary> Gets a list of all entities which depend on this entity currently, as Entity instances.</summary>
		/// <returns>List with entities which depend on this entity currently.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Event type and user are both returned here, so a deep save processes them together
			// with this entity.
			if(_vesVisitAuditEventType!=null)
			{
				toReturn.Add(_vesVisitAuditEventType);
			}
			if(_userDetail!=null)
			{
				toReturn.Add(_userDetail);
			}
			return toReturn;
		}

		/// <summary> Gets a list with all the EntityCollections which store entities releated to this entity. As EntityCollections are references counted,
		/// the objects in the returned list have to have their ref counts decremented when they are removed, instead of just be GCed.</summary>
		/// <returns>List with EntityCollections which are member of this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Serializes the related entities of this entity, unless fast serialization is used.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info,StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so
				// deleting it does not carry them along.
				info.AddValue("_vesVisitAuditEventType", (!this.MarkedForDeletion?_vesVisitAuditEventType:null));
				info.AddValue("_userDetail", (!this.MarkedForDeletion?_userDetail:null));
			}
			
			// The base call writes the fields and must run whatever optimization mode is in use.
			base.GetObjectData(info, context);
		}
		
		/// <summary> Creates the filter to use in the PK relation to UserDetail for UC (ValUpdatedBy)</summary>
		/// <returns>the filter to use for the Unique constraint in PK relation to UserDetail</returns>
		public IPredicateExpression  ConstructFilterForUCValUpdatedBy()
		{
			var filter = new PredicateExpression();
			// The filter uses the current, possibly unsaved, ValUpdatedBy value, including null.
			filter.Add(VesVisitAuditLogFields.ValUpdatedBy == this.Fields.GetCurrentValue((int)VesVisitAuditLogFieldIndex.ValUpdatedBy));
			return filter;
		}

		/// <summary>Gets the relations of this entity, usable for UElements which run on this entity.</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesVisitAuditLogRelations().GetAllRelations();
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection 
		/// to fetch the related entity of type 'VesVisitAuditEventType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesVisitAuditEventType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This filters on the current VaeId, so an unsaved change is used. No relation is
			// added, so the event type is fetched directly.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesVisitAuditEventTypeFields.VaeId, null, ComparisonOperator.Equal, this.VaeId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection 
		/// to fetch the related entity of type 'UserDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches UserDetail.UsrId against ValUpdatedBy. This is the same pairing the
			// UserDetail relation uses.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.ValUpdatedBy));
			return bucket;
		}
		

		/// <summary> Creates a new entity factory for entities related to this entity.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesVisitAuditLogEntityFactory));
		}
		/// <summary>Adds the member entity collections to the collections queue.</summary>
		/// <param name="collectionsQueue">Queue to add the member entity collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections from queue. Used by DataAccessAdapter for deep saves</summary>
		/// <param name="collectionsQueue">Queue to get the member entity collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates entity collections and required sorters for the entity collections which are member of this entity. They are also
		/// initialized with a related parameter, which points back to this entity</summary>
		/// <param name="collectionsQueue">Collections queue.</param>
		/// <param name="requiredQueue">Required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary>Copies the related info to the passed in dictionary. This can be used in a polymorphic hierarchy to copy back the data from a sub type to
		/// to a super type instance.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("VesVisitAuditEventType", _vesVisitAuditEventType);
			toReturn.Add("UserDetail", _userDetail);
			return toReturn;
		}
		/// <summary>InitClassMembers</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty table, so a lookup by any mapped field name succeeds.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DefId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MacId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Roleidentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VaeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ValAction", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ValId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ValNewValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ValOldValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ValUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ValUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ValUpdatedUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VstId", fieldHashtable);
		}

		/// <summary>Remove the sync logic for member _vesVisitAuditEventType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesVisitAuditEventType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vesVisitAuditEventType, new PropertyChangedEventHandler( OnVesVisitAuditEventTypePropertyChanged ), "VesVisitAuditEventType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesVisitAuditLogRelations.VesVisitAuditEventTypeEntityUsingVaeIdStatic, true, signalRelatedEntity, "VesVisitAuditLogs", resetFKFields, new int[] { (int)VesVisitAuditLogFieldIndex.VaeId } );
			// The field is cleared only after the base call, which still needs the old instance to
			// unsubscribe from it.
			_vesVisitAuditEventType = null;
		}

		/// <summary>setups the sync logic for member _vesVisitAuditEventType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesVisitAuditEventType(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op, so handlers are not attached twice.
			if(_vesVisitAuditEventType!=relatedEntity)
			{		
				// The old entity is unhooked and the FK fields are reset before the new one is
				// attached. Passing true also tells the old entity to drop this one from its
				// "VesVisitAuditLogs" side.
				DesetupSyncVesVisitAuditEventType(true, true);
				_vesVisitAuditEventType = (VesVisitAuditEventTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesVisitAuditEventType, new PropertyChangedEventHandler( OnVesVisitAuditEventTypePropertyChanged ), "VesVisitAuditEventType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesVisitAuditLogRelations.VesVisitAuditEventTypeEntityUsingVaeIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications on the opposite instance. If the opposite instance has changed its PK, it will adjust the local FK fields / properties</summary>
		/// <param name="sender">The opposite entity</param>
		/// <param name="e">The property changed notification data</param>
		private void OnVesVisitAuditEventTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No PK change on the event type needs local handling, so every notification is
			// ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Remove the sync logic for member _userDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesVisitAuditLogRelations.UserDetailEntityUsingValUpdatedByStatic, true, signalRelatedEntity, "VesVisitAuditLog", resetFKFields, new int[] { (int)VesVisitAuditLogFieldIndex.ValUpdatedBy } );
			// The field is cleared only after the base call, which still needs the old instance to
			// unsubscribe from it.
			_userDetail = null;
		}

		/// <summary>setups the sync logic for member _userDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetail(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op, so handlers are not attached twice.
			if(_userDetail!=relatedEntity)
			{		
				// The previous user entity is unhooked and ValUpdatedBy is reset before the new
				// one is attached.
				DesetupSyncUserDetail(true, true);
				_userDetail = (UserDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesVisitAuditLogRelations.UserDetailEntityUsingValUpdatedByStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications on the opposite instance. If the opposite instance has changed its PK, it will adjust the local FK fields / properties</summary>
		/// <param name="sender">The opposite entity</param>
		/// <param name="e">The property changed notification data</param>
		private void OnUserDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No PK change on the user entity needs local handling, so every notification is
			// ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class empty</summary>
		/// <param name="validator">The validator object for this VesVisitAuditLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as they are. Otherwise a fresh field set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// New instances are audited automatically unless a caller opts out afterwards.
			this.ByPassAutoAuditing = false;
			// Members are initialized only after Fields exists, because the dependency-injection
			// step may read it.
			InitClassMembers();
			OnInitialized();
		}
		/// <summary> Creates the relations class which provides the navigator properties, it's prefetch paths and the customer properties and it's fieldsCustomProperties</summary>
		/// <returns></returns>
		public static new VesVisitAuditLogRelations Relations
		{
			get	{ return new VesVisitAuditLogRelations(); }
		}
		/// <summary>Gets the CustomProperties of this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		/// <summary>Gets the PrefetchPath to be used for prefetching the related entity of this entity, which is of type VesVisitAuditEventType, if there is exactly one related entity of that type.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesVisitAuditEventType
		{
			get
			{
				// The [0] index relies on GetRelationsForField returning exactly one relation for
				// this name. An unknown name would throw.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesVisitAuditEventTypeEntityFactory))), (IEntityRelation)GetRelationsForField("VesVisitAuditEventType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesVisitAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesVisitAuditEventTypeEntity, 0, null, null, null, null, "VesVisitAuditEventType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the PrefetchPath to be used for prefetching the related entity of this entity, which is of type UserDetail, if there is exactly one related entity of that type.</summary>
		public static IPrefetchPathElement2 PrefetchPathUserDetail
		{
			get
			{
				// This path is declared OneToOne, unlike the ManyToOne path for the event type.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesVisitAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);
			}
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets the FieldsCustomProperties of this entity type</summary>
		public static Dictionary<string,Dictionary<string,string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties for the fields for this entity type. The properties are and should be filled per fieldname, mentioned in the ObjectMetaData class
		/// in the .cs file for the entity</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>Gets or sets the AppId field. </summary>
		/// <remarks>Mapped on  table field: "VES_VISIT_AUDIT_LOG"."APP_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 64.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String AppId
		{
			get { return (System.String)GetValue((int)VesVisitAuditLogFieldIndex.AppId, true); }
			set	{ SetValue((int)VesVisitAuditLogFieldIndex.AppId, value); }
		}

		/// <summary>Gets or sets the DefId field. </summary>
		/// <remarks>Mapped on  table field: "VES_VISIT_AUDIT_LOG"."DEF_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 64.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String DefId
		{
			get { return (System.String)GetValue((int)VesVisitAuditLogFieldIndex.DefId, true); }
			set	{ SetValue((int)VesVisitAuditLogFieldIndex.DefId, value); }
		}

		/// <summary>Gets or sets the MacId field. </summary>
		/// <remarks>Mapped on  table field: "VES_VISIT_AUDIT_LOG"."MAC_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 64.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String MacId
		{
			get { return (System.String)GetValue((int)VesVisitAuditLogFieldIndex.MacId, true); }
			set	{ SetValue((int)VesVisitAuditLogFieldIndex.MacId, value); }
		}

		/// <summary>Gets or sets the Roleidentifier field. </summary>
		/// <remarks>Mapped on  table field: "VES_VISIT_AUDIT_LOG"."ROLEIDENTIFIER".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 64.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String Roleidentifier
		{
			get { return (System.String)GetValue((int)VesVisitAuditLogFieldIndex.Roleidentifier, true); }
			set	{ SetValue((int)VesVisitAuditLogFieldIndex.Roleidentifier, value); }
		}

		/// <summary>Gets or sets the Rowguid field. </summary>
		/// <remarks>Mapped on  table field: "VES_VISIT_AUDIT_LOG"."ROWGUID".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.Guid Rowguid
		{
			// Rowguid is a non-nullable Guid. An unset value reads as Guid.Empty.
			get { return (System.Guid)GetValue((int)VesVisitAuditLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesVisitAuditLogFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets or sets the VaeId field. </summary>
		/// <remarks>Mapped on  table field: "VES_VISIT_AUDIT_LOG"."VAE_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 64.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.String VaeId
		{
			get { return (System.String)GetValue((int)VesVisitAuditLogFieldIndex.VaeId, true); }
			set	{ SetValue((int)VesVisitAuditLogFieldIndex.VaeId, value); }
		}

		/// <summary>Gets or sets the ValAction field. </summary>
		/// <remarks>Mapped on  table field: "VES_VISIT_AUDIT_LOG"."VAL_ACTION".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 4096.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String ValAction
		{
			// Up to 4096 characters. ValOldValue and ValNewValue allow up to 8192.
			get { return (System.String)GetValue((int)VesVisitAuditLogFieldIndex.ValAction, true); }
			set	{ SetValue((int)VesVisitAuditLogFieldIndex.ValAction, value); }
		}

		/// <summary>Gets or sets the ValId field. </summary>
		/// <remarks>Mapped on  table field: "VES_VISIT_AUDIT_LOG"."VAL_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 64.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): False, True, False</remarks>
		public virtual System.String ValId
		{
			get { return (System.String)GetValue((int)VesVisitAuditLogFieldIndex.ValId, true); }
			set	{ SetValue((int)VesVisitAuditLogFieldIndex.ValId, value); }
		}

		/// <summary>Gets or sets the ValNewValue field. </summary>
		/// <remarks>Mapped on  table field: "VES_VISIT_AUDIT_LOG"."VAL_NEW_VALUE".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 8192.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String ValNewValue
		{
			get { return (System.String)GetValue((int)VesVisitAuditLogFieldIndex.ValNewValue, true); }
			set	{ SetValue((int)VesVisitAuditLogFieldIndex.ValNewValue, value); }
		}

		/// <summary>Gets or sets the ValOldValue field. </summary>
		/// <remarks>Mapped on  table field: "VES_VISIT_AUDIT_LOG"."VAL_OLD_VALUE".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 8192.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String ValOldValue
		{
			get { return (System.String)GetValue((int)VesVisitAuditLogFieldIndex.ValOldValue, true); }
			set	{ SetValue((int)VesVisitAuditLogFieldIndex.ValOldValue, value); }
		}

		/// <summary>Gets or sets the ValUpdatedBy field. </summary>
		/// <remarks>Mapped on  table field: "VES_VISIT_AUDIT_LOG"."VAL_UPDATED_BY".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.String ValUpdatedBy
		{
			// Capped at 50 characters, unlike the other string keys, which allow 64.
			get { return (System.String)GetValue((int)VesVisitAuditLogFieldIndex.ValUpdatedBy, true); }
			set	{ SetValue((int)VesVisitAuditLogFieldIndex.ValUpdatedBy, value); }
		}

		/// <summary>Gets or sets the ValUpdatedOn field. </summary>
		/// <remarks>Mapped on  table field: "VES_VISIT_AUDIT_LOG"."VAL_UPDATED_ON".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.DateTime ValUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesVisitAuditLogFieldIndex.ValUpdatedOn, true); }
			set	{ SetValue((int)VesVisitAuditLogFieldIndex.ValUpdatedOn, value); }
		}

		/// <summary>Gets or sets the ValUpdatedUtc field. </summary>
		/// <remarks>Mapped on  table field: "VES_VISIT_AUDIT_LOG"."VAL_UPDATED_UTC".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.Nullable<System.DateTime> ValUpdatedUtc
		{
			// Passing false makes the getter return null when the column holds no value, which the
			// nullable type needs.
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesVisitAuditLogFieldIndex.ValUpdatedUtc, false); }
			set	{ SetValue((int)VesVisitAuditLogFieldIndex.ValUpdatedUtc, value); }
		}

		/// <summary>Gets or sets the VstId field. </summary>
		/// <remarks>Mapped on  table field: "VES_VISIT_AUDIT_LOG"."VST_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 64.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.String VstId
		{
			get { return (System.String)GetValue((int)VesVisitAuditLogFieldIndex.VstId, true); }
			set	{ SetValue((int)VesVisitAuditLogFieldIndex.VstId, value); }
		}

		/// <summary>Gets the related entity of type 'VesVisitAuditEventTypeEntity' which is related to this entity.</summary>
		[Browsable(false)]
		public virtual VesVisitAuditEventTypeEntity VesVisitAuditEventType
		{
			get
			{
				return _vesVisitAuditEventType;
			}
			set
			{
				// During deserialization only the local sync is set up, because the other side is
				// still being restored.
				if(IsDeserializing)
				{
					SetupSyncVesVisitAuditEventType(value);
				}
				else
				{
					// Many-to-one: the base class also keeps the event type's "VesVisitAuditLogs"
					// collection in step.
					SetSingleRelatedEntityNavigator(value, "VesVisitAuditLogs", "VesVisitAuditEventType", _vesVisitAuditEventType, true);
				}
			}
		}

		/// <summary>Gets the related entity of type 'UserDetailEntity' which is related to this entity.</summary>
		[Browsable(false)]
		public virtual UserDetailEntity UserDetail
		{
			get
			{
				return _userDetail;
			}
			set
			{
				// During deserialization the link is set directly and the user entity is told
				// about it by name, without raising change events.
				if(IsDeserializing)
				{
					SetupSyncUserDetail(value);
					CallSetRelatedEntityDuringDeserialization(value, "VesVisitAuditLog");
				}
				else
				{
					if(value==null)
					{
						// A change notification is raised only when there was a related entity to
						// remove. Setting null twice raises it at most once.
						bool hadValue = (_userDetail!=null);
						this.DesetupSyncUserDetail(true, true);
						if(hadValue)
						{
							this.OnPropertyChanged("UserDetail");
						}
					}
					else
					{
						if(_userDetail!=value)
						{
							// One-to-one: the user entity is linked back first, then local sync is
							// set up, so both sides point at each other.
							value.SetRelatedEntity(this, "VesVisitAuditLog");
							SetupSyncUserDetail(value);
						}
					}
				}
			}
		}


		/// <summary>Gets the InheritanceHierarchyType value to write to the new row which represents this entity in the database</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is a subtype of another entity (so: not in the root of a potential entity hierarchy). </summary>
		/// <remarks>By default this will return false, however for entities which are in a TargetPerEntity hierarchy, this will return true.</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the value of the "Entity type" field in the row representing this entity. For non-hierarchical entity usage, this value
		/// will also be saved in the entity's row (as the field mapped onto the Inheritance field is a normale field) so it can also be used in 
		/// non-hierarchical scenario's, to indicate the used entity type for the row in the table. The values to return for each entity is listed at the
		/// entity's documentation page (single entity) or inheritance hierarchy page (hierarchies). </summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesVisitAuditLogEntity; }
		}
		
		/// <summary>Called when this entity instance has been initialized. Only called if the constructor was called which will execute execution of the code. If deserialized,
		/// this method is not signaled.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// Only constructed instances start valid. A deserialized instance does not run this,
			// so IsValidEntity stays false until ValidateThis runs.
			this._isValid = true;
		}
		/// <summary>Event to propagate validation logic result to the view</summary>
		public event EventHandler ValidationChanged;
		/// <summary>This property indicates the validity of the entity</summary>
		public bool IsValidEntity {
		    get
		    {
		        return _isValid;
		    }
		    // ValidationChanged fires only on a true/false transition. Setting the same value
		    // repeatedly raises nothing.
		    set
		    {
		        //Call the event only if the validation state has changed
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
		/// <summary>Validation logic</summary>
        public bool ValidateThis()
        {
            //Invoke the entity specific validation code
            foreach (var validationRule in _validationRules)
            {
                // A rule returns null or empty for success. Any other text becomes the error on
                // the field named by its key.
                var result = validationRule.Value.Invoke();
                if (!string.IsNullOrEmpty(result))
                {
                    // Errors are only added here, never cleared. An error set earlier keeps the
                    // entity invalid even after its rule passes.
                    this.SetEntityFieldError(validationRule.Key, result, false);
                    OnPropertyChanged(validationRule.Key);
                }
            }

            //Set the validity according to the errors defined
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            
            return IsValidEntity;
        }
        /// <summary>Sets audit fields</summary>
        private void SetAuditFields()
        {
			// The service is resolved once per save, but GetCurrentUser is called again for every
			// matching field.
			var service = ServiceLocator.Current.GetInstance<IContextUserService>();
            //Set audit information
            foreach (string fieldName in this.Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    // None of this entity's fields ends in CreatedBy or CreatedOn, so this branch
                    // sets nothing here.
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the existing ValUpdatedBy in place instead of
                        // clearing it.
                        if (service.GetCurrentUser().UserId != null)
                        {
							this.Fields[fieldName].CurrentValue = service.GetCurrentUser().UserId;
                        }
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
						this.Fields[fieldName].CurrentValue = System.DateTime.Now;
                    }
                }
                // Matches by name suffix, so ValUpdatedBy and ValUpdatedOn are stamped.
                // ValUpdatedUtc does not end in "UpdatedOn" and is left unchanged.
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    var currentUser = service.GetCurrentUser();
                    if (currentUser != null && currentUser.UserId != null)
                    {
						this.Fields[fieldName].CurrentValue = currentUser.UserId;
                    }
                }
                // This is local time, taken separately for each field, so values stamped in one
                // pass can differ by a few ticks.
                if (fieldName.EndsWith("UpdatedOn"))
                {
					this.Fields[fieldName].CurrentValue = System.DateTime.Now;
                }
            }
        }

		public bool ByPassAutoAuditing {get; set;}

        /// <summary>Execute logic before entity save</summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            if (!this.ByPassAutoAuditing)
            {
                // When ByPassAutoAuditing is true, ValUpdatedBy and ValUpdatedOn keep whatever the
                // caller set. Both columns are non-nullable, so the caller must then fill them.
                SetAuditFields();
            }
            
			//Validate the data
			if (!ValidateThis())
            {
                var errors = new System.Text.StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(error.Value);
                    }
                }
                // Audit stamping runs before validation, so the rules see the ValUpdatedBy and
                // ValUpdatedOn values that will be saved. Key generation runs after validation, so
                // no rule can depend on a generated ValId. Any failure throws and aborts the save,
                // and each field error is listed on its own line.
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);

            }
            //Generate the primary key if is not set
            if (this.IsNew)
            {
                // Generation applies only to a new entity whose key is a single string field,
                // which here is ValId.
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // Only a null key is replaced. An empty string counts as already set and
                        // is saved as it is.
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard key
							// format. If it does not, ValId stays null here.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string standardKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = standardKey;
							}
                        }
                    }
                }
            }

            
        }

        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Unlike ValidateThis, this does not recompute IsValidEntity. The flag changes only on
            // the next validation.
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
	}
}
