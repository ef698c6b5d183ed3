using System;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'OperatingChartAuditLog'.<br/><br/></summary>
	[global::System.Serializable]
	public class OperatingChartAuditLogEntity : CommonEntityBase
	{
		private OperatingChartEventTypeEntity _operatingChartEventType;
		private RoleEntity _role;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid = false;

        /// <summary>Sets the log properties of this entity from the current user, the passed in changes and the event type.</summary>
        public void SetLogProperties(string chh_Id, string actionChanges, global::EvraTo.DataServices.Shared.Enumerations.Accounts.OperatingChartEventType eventType)
        {
            var luser = global::Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<global::EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            // When no user service or current user is available, the user and role fields are left
            // as they were, and the description, chart id, time and event type are still set.
            if (luser != null)
            {
                var lcurrentuser = luser.GetCurrentUser();
                if (lcurrentuser != null)
                {
                    OcaUpdatedBy = lcurrentuser.UserId;

                    // A user with a null or empty role list leaves RoleIdentifier as it was.
                    if (lcurrentuser.Roles != null && lcurrentuser.Roles.Any())
                    {
                        // The primary role's id is preferred. The first role in the list is used
                        // only when that id is null, and the role is left unset when the user has
                        // no roles.
                        RoleIdentifier = (lcurrentuser.PrimaryRole.RoleId == null) ? lcurrentuser.Roles[0].RoleId : lcurrentuser.PrimaryRole.RoleId;
                    }
                }

            }

            // The description is capped at 500 characters, so a 750-character change text keeps
            // only characters 0 to 499. actionChanges must not be null, because its Length is
            // read.
            OcaEventDesc = actionChanges.Length > 500 ? actionChanges.Substring(0, 500) : actionChanges;
            ChhId = chh_Id;
            OcaUpdatedUtc = DateTime.UtcNow;
            // The event type enum is stored as its key value in OceId. Setting OceId, a foreign
            // key field, detaches any loaded OperatingChartEventType entity through
            // PerformDesyncSetupFKFieldChange.
            OceId = global::EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(eventType);
        }

		/// <summary>
		/// Fills the shared per-field custom property tables once for the type, before any instance
		/// uses them.
		/// </summary>
		static OperatingChartAuditLogEntity()
		{
			SetupCustomPropertyHashtables();
		}
		private readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();


		/// <summary>Initializes a new instance of the <see cref="OperatingChartAuditLogEntity"/> class.</summary>
		public OperatingChartAuditLogEntity():base("OperatingChartAuditLogEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="OperatingChartAuditLogEntity"/> class using a SelfServicingEntityFields instance.</summary>
		/// <remarks>This constructor will make the passed in fields object the gateway fields object for this entity.</remarks>
		public OperatingChartAuditLogEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("OperatingChartAuditLogEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>Initializes a new instance of the <see cref="OperatingChartAuditLogEntity"/> class using a validator object.</summary>
		public OperatingChartAuditLogEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("OperatingChartAuditLogEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="OperatingChartAuditLogEntity"/> class.</summary>
		/// <param name="ocaId">PK value for OperatingChartAuditLog which data should be fetched into this OperatingChartAuditLog object</param>
		public OperatingChartAuditLogEntity(System.String ocaId):base("OperatingChartAuditLogEntity")
		{
			InitClassEmpty(null, null);
			this.OcaId = ocaId;
		}

		/// <summary>Initializes a new instance of the <see cref="OperatingChartAuditLogEntity"/> class.</summary>
		/// <param name="ocaId">PK value for OperatingChartAuditLog which data should be fetched into this OperatingChartAuditLog object</param>
		/// <param name="validator">The custom validator object for this OperatingChartAuditLogEntity</param>
		public OperatingChartAuditLogEntity(System.String ocaId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("OperatingChartAuditLogEntity")
		{
			InitClassEmpty(validator, null);
			this.OcaId = ocaId;
		}

		/// <summary>Initializes a new instance of the <see cref="OperatingChartAuditLogEntity"/> class from a serialization stream.</summary>
		/// <param name="info">Serialization info class instance</param>
		/// <param name="context">The serialization context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected OperatingChartAuditLogEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// The field initializer does not run for this constructor's deserialized instance in a
			// usable way, so the rule dictionary is created again here.
			_validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
			// With Fast serialization the related entities are not written by GetObjectData, so
			// they are read back only in the other modes. The two methods must stay in step.
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_operatingChartEventType = (OperatingChartEventTypeEntity)info.GetValue("_operatingChartEventType", typeof(OperatingChartEventTypeEntity));
				if(_operatingChartEventType != null)
				{
					// Re-attaching AfterSave lets this entity react when a related entity it
					// depends on is saved after deserialization.
					_operatingChartEventType.AfterSave+=new global::System.EventHandler(base.OnEntityAfterSave);
				}
				_role = (RoleEntity)info.GetValue("_role", typeof(RoleEntity));
				if(_role != null)
				{
					_role.AfterSave+=new global::System.EventHandler(base.OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed. The related entity, if any, will be dereferenced (but not saved or deleted).</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field drops the matching related entity, so the navigator
			// never points at an entity with a different key.
			switch((OperatingChartAuditLogFieldIndex)fieldIndex)
			{
				case OperatingChartAuditLogFieldIndex.OceId:
					DesetupSyncOperatingChartEventType(true, false);
					break;
				case OperatingChartAuditLogFieldIndex.RoleIdentifier:
					DesetupSyncRole(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
			
		/// <summary>This function sets the member entity based on the passed in name of the relation which will be mapped to a property on this entity</summary>
		/// <param name="propertyName">Name of the property which represents a member entity</param>
		/// <param name="entity">Entity which will be set as an member entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "OperatingChartEventType":
					OperatingChartEventType = (OperatingChartEventTypeEntity)entity;
					break;
				case "Role":
					Role = (RoleEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity for a particular fieldname. Used by prefetch path logic.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Filled relation collection.</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity for a particular fieldname. Used by prefetch path logic.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Filled relation collection.</returns>
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			var relations = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "OperatingChartEventType":
					relations.Add(OperatingChartAuditLogEntity.Relations.OperatingChartEventTypeEntityUsingOceId);
					break;
				case "Role":
					relations.Add(OperatingChartAuditLogEntity.Relations.RoleEntityUsingRoleIdentifier);
					break;
				default:
					break;
			}
			return relations;
		}


		/// <summary>Returns true if the passed in propertyname should check for one way relations, if any. Override in deriving classes if they have circular relations with overlapping foreign key field sets (e.g. Northwind Employee.ReportsTo-Employee.EmployeeID)</summary>
		/// <param name="propertyName">property name to evaluate</param>
		/// <returns>true if the related property has to be looked up in the OneWayRelatedEntities collection of CommonEntityBase.</returns>
		/// <remarks>See also ReadyForOneWayRelations</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are defined here, so the result is always the base class
			// answer.
			int oneWayCount=0;
			switch(propertyName)
			{
				default:
					break;
			}
			return ((oneWayCount > 0) || (base.CheckOneWayRelations(propertyName)));
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="relatedEntity">Related entity.</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "OperatingChartEventType":
					SetupSyncOperatingChartEventType(relatedEntity);
					break;
				case "Role":
					SetupSyncRole(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "OperatingChartEventType":
					DesetupSyncOperatingChartEventType(false, true);
					break;
				case "Role":
					DesetupSyncRole(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced within this entity (so which directly depend on this entity). Used by recursive saves</summary>
		/// <returns>IEnumerable with referenced entities</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities referencing this entity (so this entity directly depends on these entities). Used by recursive saves</summary>
		/// <returns>IEnumerable with referencing entities</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// Referenced entities are returned as entities this one depends on, so a recursive
			// save can write them before this record.
			var toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_operatingChartEventType!=null)
			{
				toReturn.Add(_operatingChartEventType);
			}
			if(_role!=null)
			{
				toReturn.Add(_role);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Used by recursive validation</summary>
		/// <returns>SimpleValidatableEntityCollections</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Implementation of the GetObjectData function for the SerializationInfo of this entity. Used for serialization</summary>
		/// <param name="info">Serialization info class instance</param>
		/// <param name="context">The serialization context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) 
		{
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Related entities are not serialized for an entity marked for deletion; they are
				// written as null instead.
				info.AddValue("_operatingChartEventType", (!this.MarkedForDeletion?_operatingChartEventType:null));
				info.AddValue("_role", (!this.MarkedForDeletion?_role:null));

			}
			base.GetObjectData(info, context);	// Serialize base class + add base class (Load functions can add more)
		}
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.OperatingChartAuditLogRelations().GetAllRelations();
		}




		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'OperatingChartEventTypeEntity'.</summary>
		/// <returns>the filled bucket</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoOperatingChartEventType()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.OperatingChartEventTypeFields.OceId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.OceId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'RoleEntity'.</summary>
		/// <returns>the filled bucket</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoRole()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.RoleFields.RoleIdentifier, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RoleIdentifier));
			return bucket;
		}

		/// <summary>Returns a new IEntityFactory2 instance which is capable of creating instances of this entity.</summary>
		/// <returns></returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.OperatingChartAuditLogEntityFactory));
		}

		/// <summary>Adds all known member entity collections to the collectionsqueue parameter for further processing in recursive loops.</summary>
		/// <param name="collectionsQueue"></param>
		protected override void AddToMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets all known member entity collections from the collectionsQueue and recurses into them.</summary>
		/// <param name="collectionsQueue"></param>
		protected override void GetFromMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines if the entity has any reference or member collection fields which are populated.</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Add all known member entity collections to the queue with a boolean flag denoting if that collection is required to continue with recursion.</summary>
		/// <param name="collectionsQueue"></param>
		/// <param name="requiredQueue"></param>
		protected override void CreateMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, global::System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Fills a dictionary with the data which should end up in the DataTransfer property for the IDao framework.  The dictionary's keys are the properties to use from
		/// this entity instance, the values are the objects to use in the DataTransfer property for the corresponding key.</summary>
		/// <returns></returns>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("OperatingChartEventType", _operatingChartEventType);
			toReturn.Add("Role", _role);
			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the Custom Property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OcaEventDesc", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OcaId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OcaUpdatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OcaUpdatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OcaUpdatedUtc", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OceId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		

		/// <summary>Removes the sync logic for member _operatingChartEventType</summary>
		private void DesetupSyncOperatingChartEventType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _operatingChartEventType, new global::System.ComponentModel.PropertyChangedEventHandler( OnOperatingChartEventTypePropertyChanged ), "OperatingChartEventType", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticOperatingChartAuditLogRelations.OperatingChartEventTypeEntityUsingOceIdStatic, true, signalRelatedEntity, "OperatingChartAuditLogs", resetFKFields, new int[] { (int)OperatingChartAuditLogFieldIndex.OceId } );
			_operatingChartEventType = null;
		}
		
		/// <summary>setups the sync logic for member _operatingChartEventType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncOperatingChartEventType(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Assigning the same instance again returns early, which avoids detaching and
			// reattaching the event handlers.
			if(_operatingChartEventType==relatedEntity)
			{
				return;
			}
			// The old entity is detached, and its foreign key reset, before the new one is
			// attached, so only one entity is ever linked.
			DesetupSyncOperatingChartEventType(true, true);
			_operatingChartEventType = (OperatingChartEventTypeEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _operatingChartEventType, new global::System.ComponentModel.PropertyChangedEventHandler( OnOperatingChartEventTypePropertyChanged ), "OperatingChartEventType", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticOperatingChartAuditLogRelations.OperatingChartEventTypeEntityUsingOceIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Event handler for the OnPropertyChanged event of the entity pointed by the OperatingChartEventType member of this entity. Is used to executed logic which has to be executed when a property of the related entity has changed.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnOperatingChartEventTypePropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary>Removes the sync logic for member _role</summary>
		private void DesetupSyncRole(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _role, new global::System.ComponentModel.PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticOperatingChartAuditLogRelations.RoleEntityUsingRoleIdentifierStatic, true, signalRelatedEntity, "OperatingChartAuditLogs", resetFKFields, new int[] { (int)OperatingChartAuditLogFieldIndex.RoleIdentifier } );
			_role = null;
		}
		
		/// <summary>setups the sync logic for member _role</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRole(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_role==relatedEntity)
			{
				return;
			}
			DesetupSyncRole(true, true);
			_role = (RoleEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _role, new global::System.ComponentModel.PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticOperatingChartAuditLogRelations.RoleEntityUsingRoleIdentifierStatic, true, new string[] {  } );
		}
		
		/// <summary>Event handler for the OnPropertyChanged event of the entity pointed by the Role member of this entity. Is used to executed logic which has to be executed when a property of the related entity has changed.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnRolePropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this OperatingChartAuditLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// A caller-supplied field set becomes this entity's fields; otherwise a fresh, empty
			// field set is created.
			this.Fields = fields ?? CreateFields();
			Validator = validator;

			InitClassMembers();
			OnInitialized();
		}

		

		/// <summary>Gets the relations collection strongly-typed available for the relations of this entity.</summary>
		public static global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.OperatingChartAuditLogRelations Relations
		{
			get	{ return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.OperatingChartAuditLogRelations(); }
		}

		/// <summary>Gets the custom properties hashtable per field.</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'OperatingChartEventType'.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathOperatingChartEventType
		{
			// The element uses the first relation for the field name. It is a many-to-one prefetch
			// from this audit log to its event type.
			get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.OperatingChartEventTypeEntityFactory))),	(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("OperatingChartEventType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OperatingChartAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OperatingChartEventTypeEntity, 0, null, null, null, null, "OperatingChartEventType", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Role'.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathRole
		{
			get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RoleEntityFactory))),	(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Role")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OperatingChartAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, 0, null, null, null, null, "Role", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Custom Properties of this type</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return OperatingChartAuditLogEntity.CustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable per field.</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Custom Properties of this type per field</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return OperatingChartAuditLogEntity.FieldsCustomProperties; }

		}

		/// <summary>The ChhId property of the Entity OperatingChartAuditLog<br/><br/></summary>
		public virtual System.String ChhId
		{
			get { return (System.String)GetValue((int)OperatingChartAuditLogFieldIndex.ChhId, true); }
			set	{ SetValue((int)OperatingChartAuditLogFieldIndex.ChhId, value); }		}

		/// <summary>The OcaEventDesc property of the Entity OperatingChartAuditLog<br/><br/></summary>
		public virtual System.String OcaEventDesc
		{
			get { return (System.String)GetValue((int)OperatingChartAuditLogFieldIndex.OcaEventDesc, true); }
			set	{ SetValue((int)OperatingChartAuditLogFieldIndex.OcaEventDesc, value); }		}

		/// <summary>The OcaId property of the Entity OperatingChartAuditLog<br/><br/></summary>
		public virtual System.String OcaId
		{
			get { return (System.String)GetValue((int)OperatingChartAuditLogFieldIndex.OcaId, true); }
			set	{ SetValue((int)OperatingChartAuditLogFieldIndex.OcaId, value); }		}

		/// <summary>The OcaUpdatedBy property of the Entity OperatingChartAuditLog<br/><br/></summary>
		public virtual System.String OcaUpdatedBy
		{
			get { return (System.String)GetValue((int)OperatingChartAuditLogFieldIndex.OcaUpdatedBy, true); }
			set	{ SetValue((int)OperatingChartAuditLogFieldIndex.OcaUpdatedBy, value); }		}

		/// <summary>The OcaUpdatedOn property of the Entity OperatingChartAuditLog<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> OcaUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)OperatingChartAuditLogFieldIndex.OcaUpdatedOn, false); }
			set	{ SetValue((int)OperatingChartAuditLogFieldIndex.OcaUpdatedOn, value); }		}

		/// <summary>The OcaUpdatedUtc property of the Entity OperatingChartAuditLog<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> OcaUpdatedUtc
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)OperatingChartAuditLogFieldIndex.OcaUpdatedUtc, false); }
			set	{ SetValue((int)OperatingChartAuditLogFieldIndex.OcaUpdatedUtc, value); }		}

		/// <summary>The OceId property of the Entity OperatingChartAuditLog<br/><br/></summary>
		public virtual System.String OceId
		{
			get { return (System.String)GetValue((int)OperatingChartAuditLogFieldIndex.OceId, true); }
			set	{ SetValue((int)OperatingChartAuditLogFieldIndex.OceId, value); }		}

		/// <summary>The RoleIdentifier property of the Entity OperatingChartAuditLog<br/><br/></summary>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)OperatingChartAuditLogFieldIndex.RoleIdentifier, true); }
			set	{ SetValue((int)OperatingChartAuditLogFieldIndex.RoleIdentifier, value); }		}

		/// <summary>The Rowguid property of the Entity OperatingChartAuditLog<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)OperatingChartAuditLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)OperatingChartAuditLogFieldIndex.Rowguid, value); }		}

		/// <summary> Gets or sets the OperatingChartEventTypeEntity instance which is related to this entity with a relation of type 'm:1'.</summary>

		[global::System.ComponentModel.Browsable(false)]

		public virtual OperatingChartEventTypeEntity OperatingChartEventType
		{
			get { return _operatingChartEventType; }
			set { 
				// During deserialization the link is set up directly, without the navigator logic
				// that would signal the related entity's collection.
				if(base.IsDeserializing)
				{
					SetupSyncOperatingChartEventType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "OperatingChartAuditLogs", "OperatingChartEventType", _operatingChartEventType, true); 
				}
			}
		}

		/// <summary> Gets or sets the RoleEntity instance which is related to this entity with a relation of type 'm:1'.</summary>

		[global::System.ComponentModel.Browsable(false)]

		public virtual RoleEntity Role
		{
			get { return _role; }
			set { 
				if(base.IsDeserializing)
				{
					SetupSyncRole(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "OperatingChartAuditLogs", "Role", _role, true); 
				}
			}
		}

		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;} }
		protected override bool LLBLGenProIsSubType { get { return false;} }

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{ 
			get { return (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.OperatingChartAuditLogEntity;}
		}


		/// <summary>Method which is called when a new Inheritance related Entity object is created</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Event that is fired when IsValidEntity changes (when validation succeeds or fails)
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Boolean that indicates whether the data on this modelobject is valid.
		/// </summary>
		public bool IsValidEntity 
		{ 
			get { return _isValid; }
			set
			{
				// The event fires only on a real change, so repeated validation with the same
				// outcome stays silent.
				if (!_isValid.Equals(value))
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			} 
		}

		/// <summary>
		/// Performs validation on the object as defined by the object's rules.
		/// </summary>
		/// <returns>True when validation succeeds, False when validation fails</returns>
		public bool ValidateThis()
		{
			// Rules add errors but never clear them, so validity reflects every error recorded so
			// far, including errors set through SetRelatedEntityFieldError.
			foreach (var tuple in _validationRules)
			{
				var result = tuple.Value();
				if (!string.IsNullOrEmpty(result)) 
				{
					// Invalid
					SetEntityFieldError(tuple.Key, result, false);
					OnPropertyChanged(tuple.Key);
				}
			}
			// The entity counts as valid only when no field has an error recorded. This assignment
			// raises ValidationChanged only when the value flips.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Fills audit columns by name suffix. Any field ending in CreatedBy or CreatedOn is set
		/// only when the entity is new; fields ending in UpdatedBy or UpdatedOn are set on every
		/// save. In this entity OcaUpdatedBy and OcaUpdatedOn match the suffixes, while
		/// OcaUpdatedUtc does not and is set only by SetLogProperties.
		/// </summary>
		private void SetAuditFields()
        {
			var luser = global::Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<global::EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var lfield in Fields.GetFieldNames())
			{
				// Set currentvalue only if property is unused, otherwise it has been set by the DaoBase or model
				if (IsNew)
				{
					if (lfield.EndsWith("CreatedBy"))
					{
						// The user id is written only when it is not null, so a null id leaves the
						// field's existing value in place.
						if (luser.GetCurrentUser().UserId != null)
							Fields[lfield].CurrentValue = luser.GetCurrentUser().UserId;
					}

					// CreatedOn and UpdatedOn take local time from DateTime.Now. OcaUpdatedUtc
					// takes UTC time in SetLogProperties, so the two timestamps differ by the
					// server's UTC offset.
					if (lfield.EndsWith("CreatedOn"))
						Fields[lfield].CurrentValue = DateTime.Now;
				}
				if (lfield.EndsWith("UpdatedBy"))
				{
					if (luser.GetCurrentUser() != null && luser.GetCurrentUser().UserId != null)
						Fields[lfield].CurrentValue = luser.GetCurrentUser().UserId;
				}

				if (lfield.EndsWith("UpdatedOn"))
					Fields[lfield].CurrentValue = DateTime.Now;
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// With ByPassAutoAuditing set, the caller's own CreatedBy, UpdatedBy, CreatedOn and
			// UpdatedOn values are saved unchanged.
			if(!ByPassAutoAuditing)
				SetAuditFields();

			// Validation runs after the audit fields are filled, so rules that read audit fields
			// see the values being saved.
			if( !ValidateThis())
			{
				var lerrors = new System.Text.StringBuilder();
				if( DataErrorInfoErrorsPerField != null)
				{
					// concatenate the errors.
					foreach( var lentry in DataErrorInfoErrorsPerField)
					{
						lerrors.Append(Environment.NewLine);
						lerrors.Append(lentry.Value);
					}
				}
				// Throwing here stops the save. The message lists every field error, each on its
				// own line, after the fixed heading.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + lerrors.ToString(), this);
			}

            // check to see if this entity requires a new identifier - New Entities and Entities where the identifier has not yet been set, and the identifier type if a string or guid
            if (IsNew && PrimaryKeyFields.Count == 1 && ((IFieldInfo)PrimaryKeyFields[0]).DataType == typeof(string) && ((IEntityFieldCore)PrimaryKeyFields[0]).CurrentValue == null)
            {
                var luniqueidgen = global::Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<global::EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                // The key generator decides per entity whether this record uses the standard
                // identifier scheme; if it does not, the key stays null here.
                if (luniqueidgen.IsEvraToStandardIdentifier(this))
                {
                    var lnewid =   luniqueidgen.GeneratePrimaryKey(this);
                    ((IEntityFieldCore)PrimaryKeyFields[0]).CurrentValue = lnewid;
                }
            }
		}
		/// <summary>
		/// Lets related entities record an error on this entity. The error counts in the next
		/// ValidateThis call and can block the save.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result){
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

        /// <summary>Member names metadata class for static references to Member names within the entity's implementation.</summary>
        public static class MemberNames
		{
			public static readonly string OperatingChartEventType = "OperatingChartEventType";
			public static readonly string Role = "Role";
		}
	}
}
