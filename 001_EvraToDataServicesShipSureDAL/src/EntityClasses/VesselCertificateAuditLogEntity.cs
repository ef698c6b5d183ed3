using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.Shared.Enumerations.Common;
using System.Text;
using EvraTo.DataServices.Shared;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'VesselCertificateAuditLog'.<br/><br/></summary>
	[Serializable]
	public partial class VesselCertificateAuditLogEntity : CommonEntityBase
	{
		private RoleEntity _role;
		private VesselEntity _vessel;
		private VesselCertificateAuditEventTypeEntity _vesselCertificateAuditEventType;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END		
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

        /// <summary> Sets the common audit properties for a log.
        /// Explicitly sets current time as UTC.</summary>
        public void SetLogProperties(string vesselId, string vesselCertificateId, VesselCertificateAuditEventType eventType, string eventMessage, string remark)
        {
            // Resolved once per call. The role lookup below is skipped when resolution yields
            // null, leaving Roleidentifier unchanged.
            IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
        
            // Setting these FK fields in turn desyncs any already attached related entity, through
            // PerformDesyncSetupFKFieldChange.
            VesId = vesselId;
            // Stored as UTC, whereas the save-time stamps ValCreatedOn and ValUpdatedOn use local
            // time.
            ValUpdatedUtc = DateTime.UtcNow;
            // Only the first 250 characters are kept. A 300-character message is stored as its
            // first 250 characters, and a 40-character message is stored whole. A null message
            // throws here, before any later field is set, so VesId and ValUpdatedUtc are already
            // assigned by then.
            ValEvent = eventMessage.Length > 250 ? eventMessage.Substring(0, 250) : eventMessage;
            // The enum is stored directly in the vet_id column. This same field is the key used by
            // the VesselCertificateAuditEventType relation.
            VetId = eventType;
            ValRemark = remark;
            ScrId = vesselCertificateId;

            if (contextUserService != null)
            {
                IUser user = contextUserService.GetCurrentUser();
                // A missing user, or a user with no roles, leaves Roleidentifier as it was. The
                // log row can then be saved with no role, since the column is nullable.
                if (user != null)
                    if (user.Roles != null && user.Roles.Any())
                        Roleidentifier = user.PrimaryRole.RoleId != default ? user.PrimaryRole.RoleId : user.Roles[0].RoleId;
            }
        }

		/// <summary>
		/// Runs once per type, before any instance, so the static custom property tables are never
		/// null when read.
		/// </summary>
		static VesselCertificateAuditLogEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Starts empty, so ValidateThis passes unless rules are added or errors are set elsewhere.
		/// It is recreated in the deserialization constructor because rules are delegates and are
		/// not carried across serialization.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public VesselCertificateAuditLogEntity():base("VesselCertificateAuditLogEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to control what properties will be initialized.</param>
		public VesselCertificateAuditLogEntity(IEntityFields2 fields):base("VesselCertificateAuditLogEntity")
		{
			InitClassEmpty(null, fields);
		
		}
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VesselCertificateAuditLogEntity</param>
		public VesselCertificateAuditLogEntity(IValidator validator):base("VesselCertificateAuditLogEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="valId">PK value for VesselCertificateAuditLog which data should be fetched into this VesselCertificateAuditLog object</param>
		public VesselCertificateAuditLogEntity(System.String valId):base("VesselCertificateAuditLogEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only marks which row to fetch. Data is loaded by a later fetch, and
			// OnBeforeEntitySave keeps this key when saving as new.
			this.ValId = valId;
		}
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VesselCertificateAuditLogEntity</param>
		/// <param name="valId">PK value for VesselCertificateAuditLog which data should be fetched into this VesselCertificateAuditLog object</param>
		public VesselCertificateAuditLogEntity(System.String valId, IValidator validator):base("VesselCertificateAuditLogEntity")
		{
			InitClassEmpty(validator, null);
			this.ValId = valId;
		}
		/// <summary> Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesselCertificateAuditLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The field initializer does not run for this constructor path's delegates from the
			// stream, so the dictionary is created explicitly. Without this, ValidateThis would
			// throw on a deserialized instance.
			_validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization the related entities are not written by GetObjectData, so
			// there is nothing to read back here. Both methods must check the same setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_role = (RoleEntity)info.GetValue("_role", typeof(RoleEntity));
				if(_role!=null)
				{
					// The AfterSave hook is re-attached so this entity still reacts when the
					// related entity is saved. Event subscriptions do not survive serialization.
					_role.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselCertificateAuditEventType = (VesselCertificateAuditEventTypeEntity)info.GetValue("_vesselCertificateAuditEventType", typeof(VesselCertificateAuditEventTypeEntity));
				if(_vesselCertificateAuditEventType!=null)
				{
					_vesselCertificateAuditEventType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// This runs after the related entities are restored, so field info is fixed up
				// with the graph already in place.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		/// <param name="fieldIndex">PLEASE USE THE ENUM VesselCertificateAuditLogFieldIndex.X to specify fieldIndex!</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing an FK field directly detaches the matching related entity, so a stale Role,
			// Vessel or event type object never disagrees with the new key. True signals the
			// related side; false keeps the new FK value instead of resetting it.
			switch((VesselCertificateAuditLogFieldIndex)fieldIndex)
			{
				case VesselCertificateAuditLogFieldIndex.Roleidentifier:
					DesetupSyncRole(true, false);
					break;
				case VesselCertificateAuditLogFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				case VesselCertificateAuditLogFieldIndex.VetId:
					DesetupSyncVesselCertificateAuditEventType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity to set the property to.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Role":
					this.Role = (RoleEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "VesselCertificateAuditEventType":
					this.VesselCertificateAuditEventType = (VesselCertificateAuditEventTypeEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations this entity has for the field specified by the fieldname specified, and return these relations as a collection.</summary>
		/// <param name="fieldName">Name of the field (as mentioned in the .xml) to get the relations for.</param>
		/// <returns>Collection with relations which are needed to fulfill multi-field references.</returns>
		/// <remarks>Method not in the Interface, so only usable when working with this concrete type. Is internally used by the GetRelations method.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>
		/// An unknown field name yields an empty collection, not an exception.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "Role":
					relations.Add(VesselCertificateAuditLogEntity.Relations.RoleEntityUsingRoleidentifier);
					break;
				case "Vessel":
					relations.Add(VesselCertificateAuditLogEntity.Relations.VesselEntityUsingVesId);
					break;
				case "VesselCertificateAuditEventType":
					relations.Add(VesselCertificateAuditLogEntity.Relations.VesselCertificateAuditEventTypeEntityUsingVetId);
					break;
				default:
					break;
			}
			return relations;
		}

			/// <summary> Checks if for the specified property we have to prefetch one-way. </summary>
			/// <param name="propertyName">The name of the property to test.</param>
			/// <returns>true if prefetch is needed, false otherwise</returns>
			protected override bool CheckOneWayRelations(string propertyName)
			{
				int numberOfOneWayRelations = 0;
				switch(propertyName)
				{
					case null:
						// No one-way relations exist here, so the count stays 0 and the base class
						// decides.
						return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
					default:
						return base.CheckOneWayRelations(propertyName);
				}
			}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity, which has to be set in the property specified</param>
		/// <param name="fieldName">name of the field which links to the related entity, used to test direction</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Role":
					this.SetupSyncRole(relatedEntity);
					break;
				case "Vessel":
					this.SetupSyncVessel(relatedEntity);
					break;
				case "VesselCertificateAuditEventType":
					this.SetupSyncVesselCertificateAuditEventType(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection</summary>
		/// <param name="relatedEntity">Related entity, which has to be unset in the property specified</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Role":
					// Unsetting from the related side resets the FK field, so Roleidentifier is
					// cleared together with the reference.
					DesetupSyncRole(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "VesselCertificateAuditEventType":
					DesetupSyncVesselCertificateAuditEventType(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities referenced by this entity through a depth-first search.</summary>
		/// <returns>List of all dependent entities recursively, so entities for which this entity is a dependency or a dependent</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because this entity has no dependents. Its related entities are only things it
			// depends on, listed by GetDependentRelatedEntities.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities (related entity or entity collection) containing one or more references by this entity.</summary>
		/// <returns>List of all entities (related entity or entity collection) containing one or more references by this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only attached related entities are returned. These are saved before this row so
			// their keys exist when the FKs are written.
			if(_role!=null)
			{
				toReturn.Add(_role);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_vesselCertificateAuditEventType!=null)
			{
				toReturn.Add(_vesselCertificateAuditEventType);
			}

			return toReturn;
		}

		/// <summary> Gets a list of all member collections containing references.</summary>
		/// <returns>List of all entity collections (1:n) containing references moved out of this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Gets the object graph for serialization. This will include sub graphs of the dependent and referenced entities.</summary>
		/// <param name="info">The Serialization info object containing the serialization array. This array will be grown from this call.</param>
		/// <param name="context">The context for serialization, required by GetObjectData.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Related entities of an entity marked for deletion are written as null, so
				// deserializing it does not rebuild references to them.
				info.AddValue("_role", (!this.MarkedForDeletion?_role:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_vesselCertificateAuditEventType", (!this.MarkedForDeletion?_vesselCertificateAuditEventType:null));
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);
		}
				
		/// <summary>Returns all IEntityRelation objects which represent all relations this entity has</summary>
		/// <returns>list with IEntityRelation named relation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesselCertificateAuditLogRelations().GetAllRelations();
		}

		/// <summary>Gets the relation info for the Role pseudo property, which represents the related entity/entity collection as an IRelationPredicateBucket object.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoRole()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The bucket filters Role on the current FK value. A null Roleidentifier compares
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RoleFields.RoleIdentifier, null, ComparisonOperator.Equal, this.Roleidentifier));
			return bucket;
		}

		/// <summary>Gets the relation info for the Vessel pseudo property, which represents the related entity/entity collection as an IRelationPredicateBucket object.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Gets the relation info for the VesselCertificateAuditEventType pseudo property, which represents the related entity/entity collection as an IRelationPredicateBucket object.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselCertificateAuditEventType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselCertificateAuditEventTypeFields.VetId, null, ComparisonOperator.Equal, this.VetId));
			return bucket;
		}

		/// <summary> Creates a new IEntityFactory2 instance which is capable of producing instances of this type of entity.</summary>
		/// <returns> A new IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesselCertificateAuditLogEntityFactory));
		}
		
		/// <summary> Adds the member collections to the collections queue (m:1, 1:1). This method is used by the CommonEntityBase.AddToTransactionsQueue() to prevent lengthy CommonEntityBase.AddToTransactionsQueue() overloads.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary> Gets from the collections queue the member collections (m:1, 1:1). This method is used by the CommonEntityBase.GetFromTransactionsQueue() to prevent lengthy CommonEntityBase.GetFromTransactionsQueue() overloads.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if the entity has populated member entity collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn =false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary> Adds the member collections to the collections queue (m:1, 1:1).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue, which contains per element if prefetch is required for that element.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary> Gets a dictionary containing all the related entities, per relation name.</summary>
		/// <returns>A dictionary containing all the related entities, per relation name</returns>
		/// <remarks>Used by DataAccessAdapter, more specifically TypedListDAO to perform the prefetch action for typed lists.</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Entries are added even when null, so consumers always find all three keys.
			toReturn.Add("Role", _role);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("VesselCertificateAuditEventType", _vesselCertificateAuditEventType);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty table. Lookups by any field name therefore succeed and
			// return no properties, rather than failing on a missing key.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Roleidentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ValCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ValCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ValEvent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ValId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ValRemark", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ValUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ValUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ValUpdatedUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VetId", fieldHashtable);
		}

		/// <summary>Desetups the sync logic for member _role</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRole(bool signalRelatedEntity, bool resetFKFields)
		{
			// "VesselCertificateAuditLogs" is the name of the navigator on the Role side that is
			// updated when signalling.
			base.PerformDesetupSyncRelatedEntity(_role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselCertificateAuditLogRelations.RoleEntityUsingRoleidentifierStatic, true, signalRelatedEntity, "VesselCertificateAuditLogs", resetFKFields, new int[] { (int)VesselCertificateAuditLogFieldIndex.Roleidentifier } );
			_role = null;
		}
		
		/// <summary>setups the sync logic for member _role</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRole(IEntityCore relatedEntity)
		{
			// Re-assigning the same instance is a no-op. Without this check, the desync below
			// would clear the FK and then re-add the event handlers.
			if(_role== relatedEntity)
			{
				return;
			}
			// The previous role is detached and signalled before the new one is attached. This
			// keeps a single PropertyChanged subscription per related entity.
			DesetupSyncRole(true, true);
			_role = (RoleEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselCertificateAuditLogRelations.RoleEntityUsingRoleidentifierStatic, true, new string[] {  } );
		}
		
		/// <summary>Event handler registered by this entity for the PropertyChanged event of the related entity named Role. It will set the fields of this entity which are mapped onto fields of the related entity to the corresponding values.</summary>
		/// <remarks>It will also check for removal from the DAO if DAO is of type ITypedListDAO.</remarks>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance containing the event data.</param>
		private void OnRolePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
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
			// The Vessel-side navigator is named "VesselCertificateAuditLog", singular, unlike the
			// Role and event-type sides. The same name is used in the Vessel setter and must stay
			// in step with it.
			base.PerformDesetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselCertificateAuditLogRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "VesselCertificateAuditLog", resetFKFields, new int[] { (int)VesselCertificateAuditLogFieldIndex.VesId } );
			_vessel = null;
		}
		
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel== relatedEntity)
			{
				return;
			}
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselCertificateAuditLogRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Event handler registered by this entity for the PropertyChanged event of the related entity named Vessel. It will set the fields of this entity which are mapped onto fields of the related entity to the corresponding values.</summary>
		/// <remarks>It will also check for removal from the DAO if DAO is of type ITypedListDAO.</remarks>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance containing the event data.</param>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		/// <summary>Desetups the sync logic for member _vesselCertificateAuditEventType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselCertificateAuditEventType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vesselCertificateAuditEventType, new PropertyChangedEventHandler( OnVesselCertificateAuditEventTypePropertyChanged ), "VesselCertificateAuditEventType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselCertificateAuditLogRelations.VesselCertificateAuditEventTypeEntityUsingVetIdStatic, true, signalRelatedEntity, "VesselCertificateAuditLogs", resetFKFields, new int[] { (int)VesselCertificateAuditLogFieldIndex.VetId } );
			_vesselCertificateAuditEventType = null;
		}
		
		/// <summary>setups the sync logic for member _vesselCertificateAuditEventType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselCertificateAuditEventType(IEntityCore relatedEntity)
		{
			if(_vesselCertificateAuditEventType== relatedEntity)
			{
				return;
			}
			DesetupSyncVesselCertificateAuditEventType(true, true);
			_vesselCertificateAuditEventType = (VesselCertificateAuditEventTypeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vesselCertificateAuditEventType, new PropertyChangedEventHandler( OnVesselCertificateAuditEventTypePropertyChanged ), "VesselCertificateAuditEventType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselCertificateAuditLogRelations.VesselCertificateAuditEventTypeEntityUsingVetIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Event handler registered by this entity for the PropertyChanged event of the related entity named VesselCertificateAuditEventType. It will set the fields of this entity which are mapped onto fields of the related entity to the corresponding values.</summary>
		/// <remarks>It will also check for removal from the DAO if DAO is of type ITypedListDAO.</remarks>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance containing the event data.</param>
		private void OnVesselCertificateAuditEventTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesselCertificateAuditLogEntity</param> 
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given. Only when null is a fresh field set created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Gets the relations objects for this entity as a collection.</summary>
		public static VesselCertificateAuditLogRelations Relations
		{
			// A new relations object is returned on each access, so callers may not rely on
			// reference equality between reads.
			get { return new VesselCertificateAuditLogRelations(); }
		}
		
		/// <summary>Gets a static collection with all properties of this entity that have custom properties.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Gets the prefetch path element by navigator name Role</summary>
		public static IPrefetchPathElement2 PrefetchPathRole
		{
			get
			{
				// Index 0 is safe because GetRelationsForField always adds exactly one relation
				// for "Role". Renaming the case label there would make this throw.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RoleEntityFactory))), (IEntityRelation)GetRelationsForField("Role")[0], ( (int)(EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCertificateAuditLogEntity))
					, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, 0, null, null, null, null, "Role", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Gets the prefetch path element by navigator name Vessel</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], ( (int)(EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCertificateAuditLogEntity))
					, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Gets the prefetch path element by navigator name VesselCertificateAuditEventType</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselCertificateAuditEventType
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselCertificateAuditEventTypeEntityFactory))), (IEntityRelation)GetRelationsForField("VesselCertificateAuditEventType")[0], ( (int)(EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCertificateAuditLogEntity))
					, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCertificateAuditEventTypeEntity, 0, null, null, null, null, "VesselCertificateAuditEventType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		

		/// <summary>Gets a polymorphic hashtable with all the custom properties which are typed on this type. SHOULD BE USED FOR READ-ONLY PURPOSES ONLY!</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return VesselCertificateAuditLogEntity.CustomProperties; }
		}

		/// <summary>Gets a static collection with all properties of this entity that have field level custom properties.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Gets a polymorphic hashtable with all the field custom properties which are typed on this type. SHOULD BE USED FOR READ-ONLY PURPOSES ONLY!</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return VesselCertificateAuditLogEntity.FieldsCustomProperties; }
		}
		/// <summary> The Roleidentifier property of the Entity VesselCertificateAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCertificateAuditLog"."roleidentifier"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 510<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String Roleidentifier
		{
			get { return (System.String)GetValue((int)VesselCertificateAuditLogFieldIndex.Roleidentifier, true); }
			set	{ SetValue((int)VesselCertificateAuditLogFieldIndex.Roleidentifier, value); }
		}
		/// <summary> The Rowguid property of the Entity VesselCertificateAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCertificateAuditLog"."rowguid"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesselCertificateAuditLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesselCertificateAuditLogFieldIndex.Rowguid, value); }
		}
		/// <summary> The ScrId property of the Entity VesselCertificateAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCertificateAuditLog"."scr_id"<br/>
		/// Table field type characteristics (type, precision, scale, length): Char, 0, 0, 32<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String ScrId
		{
			get { return (System.String)GetValue((int)VesselCertificateAuditLogFieldIndex.ScrId, true); }
			set	{ SetValue((int)VesselCertificateAuditLogFieldIndex.ScrId, value); }
		}
		/// <summary> The ValCreatedBy property of the Entity VesselCertificateAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCertificateAuditLog"."val_created_by"<br/>
		/// Table field type characteristics (type, precision, scale, length): Char, 0, 0, 16<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String ValCreatedBy
		{
			get { return (System.String)GetValue((int)VesselCertificateAuditLogFieldIndex.ValCreatedBy, true); }
			set	{ SetValue((int)VesselCertificateAuditLogFieldIndex.ValCreatedBy, value); }
		}
		/// <summary> The ValCreatedOn property of the Entity VesselCertificateAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCertificateAuditLog"."val_created_on"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.Nullable<System.DateTime> ValCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesselCertificateAuditLogFieldIndex.ValCreatedOn, false); }
			set	{ SetValue((int)VesselCertificateAuditLogFieldIndex.ValCreatedOn, value); }
		}
		/// <summary> The ValEvent property of the Entity VesselCertificateAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCertificateAuditLog"."val_event"<br/>
		/// Table field type characteristics (type, precision, scale, length): Char, 0, 0, 256<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String ValEvent
		{
			get { return (System.String)GetValue((int)VesselCertificateAuditLogFieldIndex.ValEvent, true); }
			set	{ SetValue((int)VesselCertificateAuditLogFieldIndex.ValEvent, value); }
		}
		/// <summary> The ValId property of the Entity VesselCertificateAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCertificateAuditLog"."val_id"<br/>
		/// Table field type characteristics (type, precision, scale, length): Char, 0, 0, 32<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/>
		/// </remarks>
		public virtual System.String ValId
		{
			get { return (System.String)GetValue((int)VesselCertificateAuditLogFieldIndex.ValId, true); }
			set	{ SetValue((int)VesselCertificateAuditLogFieldIndex.ValId, value); }
		}
		/// <summary> The ValRemark property of the Entity VesselCertificateAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCertificateAuditLog"."val_remark"<br/>
		/// Table field type characteristics (type, precision, scale, length): Char, 0, 0, 1020<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String ValRemark
		{
			get { return (System.String)GetValue((int)VesselCertificateAuditLogFieldIndex.ValRemark, true); }
			set	{ SetValue((int)VesselCertificateAuditLogFieldIndex.ValRemark, value); }
		}
		/// <summary> The ValUpdatedBy property of the Entity VesselCertificateAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCertificateAuditLog"."val_updated_by"<br/>
		/// Table field type characteristics (type, precision, scale, length): Char, 0, 0, 16<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String ValUpdatedBy
		{
			get { return (System.String)GetValue((int)VesselCertificateAuditLogFieldIndex.ValUpdatedBy, true); }
			set	{ SetValue((int)VesselCertificateAuditLogFieldIndex.ValUpdatedBy, value); }
		}
		/// <summary> The ValUpdatedOn property of the Entity VesselCertificateAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCertificateAuditLog"."val_updated_on"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.DateTime ValUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesselCertificateAuditLogFieldIndex.ValUpdatedOn, true); }
			set	{ SetValue((int)VesselCertificateAuditLogFieldIndex.ValUpdatedOn, value); }
		}
		/// <summary> The ValUpdatedUtc property of the Entity VesselCertificateAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCertificateAuditLog"."val_updated_utc"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.Nullable<System.DateTime> ValUpdatedUtc
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesselCertificateAuditLogFieldIndex.ValUpdatedUtc, false); }
			set	{ SetValue((int)VesselCertificateAuditLogFieldIndex.ValUpdatedUtc, value); }
		}
		/// <summary> The VesId property of the Entity VesselCertificateAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCertificateAuditLog"."ves_id"<br/>
		/// Table field type characteristics (type, precision, scale, length): Char, 0, 0, 8<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)VesselCertificateAuditLogFieldIndex.VesId, true); }
			set	{ SetValue((int)VesselCertificateAuditLogFieldIndex.VesId, value); }
		}
		/// <summary> The VetId property of the Entity VesselCertificateAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCertificateAuditLog"."vet_id"<br/>
		/// Table field type characteristics (type, precision, scale, length): Char, 0, 0, 64<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual EvraTo.DataServices.Shared.Enumerations.Common.VesselCertificateAuditEventType VetId
		{
			get { return (EvraTo.DataServices.Shared.Enumerations.Common.VesselCertificateAuditEventType)GetValue((int)VesselCertificateAuditLogFieldIndex.VetId, true); }
			set	{ SetValue((int)VesselCertificateAuditLogFieldIndex.VetId, value); }
		}

		/// <summary>Gets / sets related entity of type 'RoleEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual RoleEntity Role
		{
			get { return _role; }
			set
			{
				// During deserialization the sync is set up directly, without the navigator logic
				// that would touch the related entity's collections while the graph is still being
				// rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncRole(value);
				}
				else
				{
					// Outside deserialization the framework navigator handles both sides of the
					// relation and the FK field.
					SetSingleRelatedEntityNavigator(value, "VesselCertificateAuditLogs", "Role", _role, true);
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesselCertificateAuditLog", "Vessel", _vessel, true);
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'VesselCertificateAuditEventTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual VesselCertificateAuditEventTypeEntity VesselCertificateAuditEventType
		{
			get { return _vesselCertificateAuditEventType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselCertificateAuditEventType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesselCertificateAuditLogs", "VesselCertificateAuditEventType", _vesselCertificateAuditEventType, true);
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		/// <summary>Gets whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCertificateAuditLogEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode

        /// <summary>
        ///     Event is raised whenever data validation status of BaseEntity changes
        /// </summary>
        public event EventHandler ValidationChanged;

        private bool _isValid;

        /// <summary>
        ///     A valid entitiy represents an entity that forms a meaningful consistent representation of the data it
        ///     represents. Typically all business rules and data validations have been applied to this entity. The entity
        ///     is accepted as being consistent representation of the data it represents. The entity can be saved.
        /// </summary>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // The event fires only on an actual change. Repeated validations with the same
                // outcome raise nothing.
                if (_isValid == value)
                    return;

                _isValid = value;
                if (ValidationChanged != null)
                    ValidationChanged(this, EventArgs.Empty);

            }
        }

        /// <summary>
        ///     Check if this entity satisfies all business validations for a valid data representation.
        /// </summary>
        /// <returns>True if all validations are passed, false otherwise</returns>
        public bool ValidateThis()
        {
            // Every rule is evaluated, not only up to the first failure. A rule returning null or
            // empty means the field passed. Errors from earlier runs are never cleared here, so a
            // field flagged once stays flagged until its error is reset elsewhere.
            foreach (KeyValuePair<string, Func<string>> validationRule in _validationRules)
            {
                var data = validationRule.Value();
                if (string.IsNullOrEmpty(data))
                    continue;
                // The error is stored without appending. OnPropertyChanged then lets bound views
                // re-read the field's error state.
                SetEntityFieldError(validationRule.Key, data, false);
                OnPropertyChanged(validationRule.Key);
            }

            // Validity is judged from all recorded field errors, including those set through
            // SetRelatedEntityFieldError, not just the rules run above.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        private void SetAuditFields()
        {
            // Resolved on every save. With no registration, the service locator throws before any
            // field is stamped.
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (var fieldname in this.Fields.GetFieldNames())
            {
                // Created stamps are written only while the entity is new. Updated stamps are
                // rewritten on every save, so after the first save the created values stay fixed
                // and the updated values track the latest save.
                if (IsNew)
                {
                    // Fields are matched by name suffix, not by index. Here that catches
                    // ValCreatedBy, ValCreatedOn, ValUpdatedBy and ValUpdatedOn. ValUpdatedUtc
                    // ends in "Utc" and is not touched here; it is set only by SetLogProperties.
                    if (fieldname.EndsWith("CreatedBy"))
                    {
                        // GetCurrentUser is called again for the assignment. The written value is
                        // whatever the second call returns. A null UserId leaves the field's
                        // existing value in place rather than clearing it.
                        if (contextUserService.GetCurrentUser()?.UserId != null)
                            Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser()?.UserId;

                    }

                    // Local time, unlike ValUpdatedUtc, which SetLogProperties fills with UTC. The
                    // two "updated" columns on one row can differ by the server's UTC offset.
                    if (fieldname.EndsWith("CreatedOn"))
                        Fields[fieldname].CurrentValue = DateTime.Now; // we are using local
                }

                if (fieldname.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser()?.UserId != null)
                        Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser()?.UserId;
                }

                if (fieldname.EndsWith("UpdatedOn"))
                    Fields[fieldname].CurrentValue = DateTime.Now; // we are using local
            }
        }

        /// <summary>
        /// False by default, so stamps are written unless a caller opts out before saving.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// The order is: stamp audit fields, validate, then assign a key. Any failure along the way
        /// stops the save.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // ByPassAutoAuditing leaves the created/updated user and time fields exactly as the
            // caller set them, for example when copying rows with their original stamps.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Validation runs after the audit stamps are written, so rules that read the created
            // or updated fields see the values about to be saved.
            if (!ValidateThis())
            {
                // Each field's error text goes on its own line after the fixed heading. With two
                // failing fields the message ends with two lines, one per field error.
                var errorMessages = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                    foreach (var item in DataErrorInfoErrorsPerField)
                    {
                        errorMessages.Append(Environment.NewLine);
                        errorMessages.Append(item.Value);
                    }
                // Throwing here aborts the save before any key is generated. A failed save never
                // consumes a generated key.
                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " +
                    Environment.NewLine + errorMessages.ToString(), this);
            }

            if (IsNew)
            {
                // A generated key is only assigned when the primary key is a single string field.
                // ValId is the single string key here, so this holds for new log rows, but a
                // composite or non-string key would skip generation entirely.
                if (PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType== typeof(string) )
                {
                    // A key already assigned, by the ValId constructor or by a caller, is kept as
                    // is. Only a null key is replaced. An empty string is not null and is kept
                    // too.
                    if (PrimaryKeyFields[0].CurrentValue == null)
                    {
                        // only set the primary key if it is not set.
                        var key = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<
                            IPrimaryKeyGenerator>();

                        // The generator decides whether this entity uses the standard identifier
                        // scheme. When it returns false, the key stays null and the save goes
                        // ahead with no key assigned here.
                        if (key.IsEvraToStandardIdentifier(this))
                        {
                            var result = key.GeneratePrimaryKey(this);
                            PrimaryKeyFields[0].CurrentValue = result; 
                        }
                    }
                }
            }
        }
        /// <summary>
        ///     Sets an error on the given field and raises the property changed notification for it.
        /// </summary>
        /// <param name="fieldname">Name of the field the error applies to.</param>
        /// <param name="result">The error message.</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Unlike the rule errors in ValidateThis, this error is set by callers directly. It
            // still counts against IsValidEntity on the next validation.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Included code for the class, member region. </summary>
		public static class MemberNames
		{
			/// <summary>Role</summary>
			public static readonly string Role = "Role";
			/// <summary>Vessel</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>VesselCertificateAuditEventType</summary>
			public static readonly string VesselCertificateAuditEventType = "VesselCertificateAuditEventType";
		}
    }
}
