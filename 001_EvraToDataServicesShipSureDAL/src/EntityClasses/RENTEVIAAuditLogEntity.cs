using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
using System.Xml.Serialization;
using System.Data;
using System.Linq.Expressions;
using System.Runtime.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using HelperClassesRRT = EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'RENTEVIAAuditLog'.<br/><br/>
	/// </summary>
	[Serializable]
	public partial class RENTEVIAAuditLogEntity : CommonEntityBase
	{
		/// <summary>
		/// Navigator backing fields for the four many-to-one relations; each is kept paired with
		/// its FK field (EceId, EdlId, EalId, VesId) by the SetupSync/DesetupSync methods below.
		/// </summary>
		private RENTEVIAAuditLogEventTypeEntity _renteViaAuditLogEventType;
		private RenteviaDetailEntity _renteviaDetail;
		private EnvmanAttributeLookupEntity _envmanAttributeLookup;
		private VesselEntity _vessel;
		/// <summary>
		/// Shared by all instances and filled once by the static constructor; callers must treat
		/// these dictionaries as read-only.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Holds the result of the last ValidateThis call; changed only through IsValidEntity so
		/// that ValidationChanged is raised.
		/// </summary>
		private bool _isValid;

		#region Statics

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static RENTEVIAAuditLogEntity()
		{
			// Runs before any instance exists, so CustomProperties and FieldsCustomProperties are
			// never null when an instance reads them.
			SetupCustomPropertyHashtables();
		}
		/// <summary>Sets the custom data elemnts</summary>
		public void SetLogProperties(string renteviaDetailId, string stageId, string description, string oldValue, string newValue, string eventType, string vesselId)
		{
			// Setting these FK fields through their properties lets the runtime desync any related
			// entity already loaded whose key no longer matches.
			this.EdlId = renteviaDetailId;
			this.EalId = stageId;
			this.EclDescription = description;
			this.EclOldValue = oldValue;
			this.EclNewValue = newValue;
			this.EceId = eventType;
			this.VesId = vesselId;

			// GetInstance resolves from whatever locator is current at call time, so a container
			// must be set before this method is called.
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			if (userService != null)
			{
				var con = userService.GetCurrentUser();

				// The role is set only when the user has at least one role; otherwise
				// RoleIdentifier keeps any earlier value, which stays null on a new entity.
				if (con != null && con.Roles != null && con.Roles.Any())
				{
					// The primary role wins only when its RoleId has non-whitespace text;
					// otherwise the first listed role is used. Example: primary RoleId "  " with
					// Roles ["A","B"] gives "A".
					this.RoleIdentifier = con.PrimaryRole != null && !string.IsNullOrWhiteSpace(con.PrimaryRole.RoleId) ? con.PrimaryRole.RoleId : con.Roles[0].RoleId;
				}
			}
		}

		#endregion

		/// <summary>
		/// Field name mapped to a check that returns an error text, where null or empty means the
		/// field passed. Nothing in these files adds a rule, so ValidateThis finds only errors set
		/// elsewhere.
		/// </summary>
		readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>> ();

		#region Methods

		/// <summary> CTor</summary>
		public RENTEVIAAuditLogEntity():base("RENTEVIAAuditLogEntity")
		{
			// Fields is created here and the members initialized before the instance is used; the
			// other constructors go through the same path.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the Fields property. Cannot be null</param>
		/// <exception cref="ArgumentNullException">If <i>fields</i> is null</exception>
		public RENTEVIAAuditLogEntity(IEntityFields2 fields):base("RENTEVIAAuditLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this entity instance</param>
		public RENTEVIAAuditLogEntity(IValidator validator):base("RENTEVIAAuditLogEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor for fetching - for internal use only.</summary>
		/// <param name="eclId">PK value for RENTEVIAAuditLog which data should be fetched into this RENTEVIAAuditLog object</param>
		public RENTEVIAAuditLogEntity(System.String eclId):base("RENTEVIAAuditLogEntity")
		{
			// The key is set after init, because InitClassEmpty replaces Fields and would drop a
			// value assigned earlier.
			InitClassEmpty(null, null);
			this.EclId = eclId;
		}

		/// <summary> CTor for fetching - for internal use only.</summary>
		/// <param name="eclId">PK value for RENTEVIAAuditLog which data should be fetched into this RENTEVIAAuditLog object</param>
		/// <param name="validator">The custom validator object for this entity instance</param>
		public RENTEVIAAuditLogEntity(System.String eclId, IValidator validator):base("RENTEVIAAuditLogEntity")
		{
			InitClassEmpty(validator, null);
			this.EclId = eclId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected RENTEVIAAuditLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// A field initializer does not run on the deserialization path, so the rules
			// dictionary must be created here or ValidateThis would hit a null.
			_validationRules = new Dictionary<string, Func<string>>();

			// In fast mode the related entities are not written by GetObjectData, so there is
			// nothing to read back here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_renteViaAuditLogEventType = (RENTEVIAAuditLogEventTypeEntity)info.GetValue("_renteViaAuditLogEventType", typeof(RENTEVIAAuditLogEventTypeEntity));
				if(_renteViaAuditLogEventType!=null)
				{
					// The AfterSave handler is added again after reading because event handlers
					// are not serialized.
					_renteViaAuditLogEventType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_renteviaDetail = (RenteviaDetailEntity)info.GetValue("_renteviaDetail", typeof(RenteviaDetailEntity));
				if(_renteviaDetail!=null)
				{
					_renteviaDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_envmanAttributeLookup = (EnvmanAttributeLookupEntity)info.GetValue("_envmanAttributeLookup", typeof(EnvmanAttributeLookupEntity));
				if(_envmanAttributeLookup!=null)
				{
					_envmanAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs only after all four navigators are restored, so the fixup sees a complete
				// related-entity graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}


		/// <summary>Performs the desync setup when a FK field value has been changed. The related entity is retrieved and desync'ed from this entity</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A changed FK value no longer matches the loaded related entity, so that navigator is
			// detached. The FK is not reset, because it now holds the new value.
			switch((RENTEVIAAuditLogFieldIndex)fieldIndex)
			{
				case RENTEVIAAuditLogFieldIndex.EalId:
					DesetupSyncEnvmanAttributeLookup(true, false);
					break;
				case RENTEVIAAuditLogFieldIndex.EceId:
					DesetupSyncRENTEVIAAuditLogEventType(true, false);
					break;
				case RENTEVIAAuditLogFieldIndex.EdlId:
					DesetupSyncRenteviaDetail(true, false);
					break;
				case RENTEVIAAuditLogFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "RENTEVIAAuditLogEventType":
					this.RENTEVIAAuditLogEventType = (RENTEVIAAuditLogEventTypeEntity)entity;
					break;
				case "RenteviaDetail":
					this.RenteviaDetail = (RenteviaDetailEntity)entity;
					break;
				case "EnvmanAttributeLookup":
					this.EnvmanAttributeLookup = (EnvmanAttributeLookupEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations for field of the passed in type name.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relation objects which apply to the specified field.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Instance hook for the runtime; it forwards to the static method so that derived
			// types can reuse it.
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for field.</summary>
		/// <remarks>This method is static to make it usable for inheriting entities which are stored in a separate file. This method can be used to obtain
		/// the relations available in this entity for the specified field.</remarks>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relation objects which apply to the specified field.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Returns an empty collection for an unknown name, never null. The prefetch path
			// getters index [0] on the result and need a matching name.
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "RENTEVIAAuditLogEventType":
					toReturn.Add(Relations.RENTEVIAAuditLogEventTypeEntityUsingEceId);
					break;
				case "RenteviaDetail":
					toReturn.Add(Relations.RenteviaDetailEntityUsingEdlId);
					break;
				case "EnvmanAttributeLookup":
					toReturn.Add(Relations.EnvmanAttributeLookupEntityUsingEalId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary> Checks one-way relations which can't be solved by default. </summary>
		/// <returns>true if all one-way relations for the field specified have object available in the webservice, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are defined, so the counter stays 0 and the result always comes
			// from the base class.
			var _retval_ = 0;
			switch(propertyName)
			{
				case null:
					return _retval_ > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary>Sets the related entity property to the entity specified. For one-way relations, the fieldname is used to discern the right navigator property</summary>
		/// <param name="relatedEntity">Related entity, can be NULL in the case of m:1 relations.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "RENTEVIAAuditLogEventType":
					SetupSyncRENTEVIAAuditLogEventType(relatedEntity);
					break;
				case "RenteviaDetail":
					SetupSyncRenteviaDetail(relatedEntity);
					break;
				case "EnvmanAttributeLookup":
					SetupSyncEnvmanAttributeLookup(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary> Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">Signaling if RelatedEntity m:1 signals this entity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "RENTEVIAAuditLogEventType":
					// Unlike the FK-change path, this detaches without signalling the other side
					// and resets the FK field to clear the link.
					DesetupSyncRENTEVIAAuditLogEventType(false, true);
					break;
				case "RenteviaDetail":
					DesetupSyncRenteviaDetail(false, true);
					break;
				case "EnvmanAttributeLookup":
					DesetupSyncEnvmanAttributeLookup(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the related entities of type 'ManyToOne'.</summary>
		/// <remarks>Only related entities are returned which are currently in memory, so entities living in the persistent storage are not returned from this photo.</remarks>
		/// <returns>List of found related entities of type 'ManyToOne'</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity has no related entities that must be saved after it, so the list is
			// always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets the related entities of type 'OneToMany', of this entity, of the type which depend on this entity.</summary>
		/// <remarks>Only related entities are returned which are currently in memory, so entities living in the persistent storage are not returned from this photo.</remarks>
		/// <returns>List of found related entities of type 'OneToMany'</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The many-to-one targets hold the primary keys this entity's FKs refer to, so they
			// are returned here for saving before this row.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_renteViaAuditLogEventType != null)
			{
				toReturn.Add(_renteViaAuditLogEventType);
			}
			if(_renteviaDetail != null)
			{
				toReturn.Add(_renteviaDetail);
			}
			if(_envmanAttributeLookup != null)
			{
				toReturn.Add(_envmanAttributeLookup);
			}
			if(_vessel != null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}


		/// <summary>Gets a List of all entity collections stored as member variables in this entity.</summary>
		/// <remarks>Only related entity collections are returned which are currently in memory, so entity collections living in the persistent storage are not returned from this photo.<br/><br/>
		/// 
		/// This method is used by llblgen pro runtime internally, but as well by solutions like Self-Servicing. Please test your code using related entity collections extensively, as they can also be made
		/// part of a self-servicing save cycle.</remarks>
		/// <returns>Definitive list of all entity collections referenced by this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Navigators of an entity marked for deletion are written as null so the deleted
				// entity's relations are not carried in the payload.
				info.AddValue("_renteViaAuditLogEventType", (!this.MarkedForDeletion?_renteViaAuditLogEventType:null));
				info.AddValue("_renteviaDetail", (!this.MarkedForDeletion?_renteviaDetail:null));
				info.AddValue("_envmanAttributeLookup", (!this.MarkedForDeletion?_envmanAttributeLookup:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the RENTEVIAAuditLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RENTEVIAAuditLogRelations().GetAllRelations();
		}


		/// <summary>Adds the member entity collections queue with the collections it has in reference</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue specified with its own collections</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity instance has populated member entity collections with at least one entity.</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets a dictionary with the datamembers of this object and the values they contain, used for serialization purposes.</summary>
		/// <returns>dictionary with field values for the datamembers in this object</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// All four keys are always added, null included, so readers see a fixed set of
			// members.
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("RENTEVIAAuditLogEventType", _renteViaAuditLogEventType);
			toReturn.Add("RenteviaDetail", _renteviaDetail);
			toReturn.Add("EnvmanAttributeLookup", _envmanAttributeLookup);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
            this.PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_END			
			OnInitClassMembersComplete();
		}

		/// <summary>Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every persisted field gets an empty entry so that a lookup by field name finds a
			// key; a new field needs a line added here.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EceId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EclCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EclCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EclDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EclId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EclNewValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EclOldValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EclUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EclUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EdlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary>Desetups the sync logic for member _renteViaAuditLogEventType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRENTEVIAAuditLogEventType(bool signalRelatedEntity, bool resetFKFields)
		{
			// The EceId index passed here is the field cleared when resetFKFields is true; the
			// handler must be the same delegate target added at setup so that it is removed.
			base.PerformDesetupSyncRelatedEntity(_renteViaAuditLogEventType, new PropertyChangedEventHandler(OnRENTEVIAAuditLogEventTypePropertyChanged), "RENTEVIAAuditLogEventType", StaticRENTEVIAAuditLogRelations.RENTEVIAAuditLogEventTypeEntityUsingEceIdStatic, true, signalRelatedEntity, "RENTEVIAAuditLogs", resetFKFields, new int[] { (int)RENTEVIAAuditLogFieldIndex.EceId } );		
			_renteViaAuditLogEventType = null;
		}
		
		/// <summary>Setups the sync logic for member _renteViaAuditLogEventType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRENTEVIAAuditLogEventType(IEntityCore relatedEntity)
		{
			// Reference comparison: setting the same instance again does nothing, which avoids a
			// detach and reattach cycle.
			if(_renteViaAuditLogEventType!=relatedEntity)
			{		
				// The old entity is detached with FK reset before the new one is attached, so the
				// FK never holds a stale key between the two steps.
				DesetupSyncRENTEVIAAuditLogEventType(true, true);
				_renteViaAuditLogEventType = (RENTEVIAAuditLogEventTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _renteViaAuditLogEventType, new PropertyChangedEventHandler( OnRENTEVIAAuditLogEventTypePropertyChanged ), "RENTEVIAAuditLogEventType", StaticRENTEVIAAuditLogRelations.RENTEVIAAuditLogEventTypeEntityUsingEceIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from related entities of type RENTEVIAAuditLogEventTypeEntity</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">PropertyChangedEvent arguments</param>
		private void OnRENTEVIAAuditLogEventTypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Property changes from the related entity are observed but nothing reacts yet; new
			// cases go here.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Desetups the sync logic for member _renteviaDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRenteviaDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_renteviaDetail, new PropertyChangedEventHandler(OnRenteviaDetailPropertyChanged), "RenteviaDetail", StaticRENTEVIAAuditLogRelations.RenteviaDetailEntityUsingEdlIdStatic, true, signalRelatedEntity, "RENTEVIAAuditLogs", resetFKFields, new int[] { (int)RENTEVIAAuditLogFieldIndex.EdlId } );		
			_renteviaDetail = null;
		}
		
		/// <summary>Setups the sync logic for member _renteviaDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRenteviaDetail(IEntityCore relatedEntity)
		{
			if(_renteviaDetail!=relatedEntity)
			{		
				DesetupSyncRenteviaDetail(true, true);
				_renteviaDetail = (RenteviaDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _renteviaDetail, new PropertyChangedEventHandler( OnRenteviaDetailPropertyChanged ), "RenteviaDetail", StaticRENTEVIAAuditLogRelations.RenteviaDetailEntityUsingEdlIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from related entities of type RenteviaDetailEntity</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">PropertyChangedEvent arguments</param>
		private void OnRenteviaDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Desetups the sync logic for member _envmanAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncEnvmanAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_envmanAttributeLookup, new PropertyChangedEventHandler(OnEnvmanAttributeLookupPropertyChanged), "EnvmanAttributeLookup", StaticRENTEVIAAuditLogRelations.EnvmanAttributeLookupEntityUsingEalIdStatic, true, signalRelatedEntity, "RENTEVIAAuditLogs", resetFKFields, new int[] { (int)RENTEVIAAuditLogFieldIndex.EalId } );		
			_envmanAttributeLookup = null;
		}
		
		/// <summary>Setups the sync logic for member _envmanAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEnvmanAttributeLookup(IEntityCore relatedEntity)
		{
			if(_envmanAttributeLookup!=relatedEntity)
			{		
				DesetupSyncEnvmanAttributeLookup(true, true);
				_envmanAttributeLookup = (EnvmanAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _envmanAttributeLookup, new PropertyChangedEventHandler( OnEnvmanAttributeLookupPropertyChanged ), "EnvmanAttributeLookup", StaticRENTEVIAAuditLogRelations.EnvmanAttributeLookupEntityUsingEalIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from related entities of type EnvmanAttributeLookupEntity</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">PropertyChangedEvent arguments</param>
		private void OnEnvmanAttributeLookupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Desetups the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", StaticRENTEVIAAuditLogRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "RENTEVIAAuditLogs", resetFKFields, new int[] { (int)RENTEVIAAuditLogFieldIndex.VesId } );		
			_vessel = null;
		}
		
		/// <summary>Setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticRENTEVIAAuditLogRelations.VesselEntityUsingVesIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from related entities of type VesselEntity</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">PropertyChangedEvent arguments</param>
		private void OnVesselPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A caller-given fields object is used as is; only null leads to new default fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Runs after Fields and Validator are assigned, because the hooks it calls may read
			// both.
			InitClassMembers();


			OnInitialized();
		}
	


		#endregion

		#region Custom Property Hashtable Setup


		/// <summary> Retrieves an info object which represents the relation between the current entrance in the model and the endpoint of the prefetch path entrance.</summary>
		/// <returns>A PredicateBucket containing a predicate expression which represents the relation info to traverse to get to the result of the prefetch</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRENTEVIAAuditLogEventType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
 			// Matches on the current EceId; a null key produces a predicate that finds no rows.
 			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RENTEVIAAuditLogEventTypeFields.EceId, null, ComparisonOperator.Equal, this.EceId));
			return bucket;
		}
		
		/// <summary> Retrieves an info object which represents the relation between the current entrance in the model and the endpoint of the prefetch path entrance.</summary>
		/// <returns>A PredicateBucket containing a predicate expression which represents the relation info to traverse to get to the result of the prefetch</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRenteviaDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
 			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RenteviaDetailFields.EdlId, null, ComparisonOperator.Equal, this.EdlId));
			return bucket;
		}
		
		/// <summary> Retrieves an info object which represents the relation between the current entrance in the model and the endpoint of the prefetch path entrance.</summary>
		/// <returns>A PredicateBucket containing a predicate expression which represents the relation info to traverse to get to the result of the prefetch</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
 			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanAttributeLookupFields.EalId, null, ComparisonOperator.Equal, this.EalId));
			return bucket;
		}
		
		/// <summary> Retrieves an info object which represents the relation between the current entrance in the model and the endpoint of the prefetch path entrance.</summary>
		/// <returns>A PredicateBucket containing a predicate expression which represents the relation info to traverse to get to the result of the prefetch</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
 			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}
		
		/// <summary>Returns a new IEntityFactory instance for the type of this entity</summary>
		/// <returns>A new, ready to use IEntityFactory instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// Factories are cached per type, so repeated calls return a shared factory instead of
			// making new ones.
			return EntityFactoryCache2.GetEntityFactory(typeof(RENTEVIAAuditLogEntityFactory));
		}
		
		#endregion
		
		#region Included Code

		#endregion

	}

}
