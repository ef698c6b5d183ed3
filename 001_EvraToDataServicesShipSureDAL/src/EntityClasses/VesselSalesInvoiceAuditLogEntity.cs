using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesselSalesInvoiceAuditLog'.<br/><br/></summary>
	[global::System.Serializable]
	public class VesselSalesInvoiceAuditLogEntity : CommonEntityBase
	{
		private VesselSalesInvoiceEventTypeEntity _vesselSalesInvoiceEventType;
		private VessInvoiceHeaderTemporaryEntity _vessInvoiceHeaderTemporary;
		private RoleEntity _role;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Methods
		/// <summary>
		/// Fills one audit row for an invoice action. The user id, role, description, invoice id,
		/// UTC time and event key are all set here; the audit fields and primary key are set later
		/// in OnBeforeEntitySave. actionChanges must not be null, because its Length is read
		/// without a check.
		/// </summary>
		public void SetLogProperties(string invId , string actionChanges , EvraTo.DataServices.Shared.Enumerations.Accounts.VesselSalesInvoiceEventType eventType)
		{
			#region Current User
			// When no service can be resolved, or no current user is returned, the method skips
			// both VsaUpdatedBy and RoleIdentifier and leaves them at their current values. The
			// description, invoice and event fields are still set.
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			if (userService != null)
			{
				var user = userService.GetCurrentUser();
				if (user != null)
				{
					VsaUpdatedBy = user.UserId;
					// RoleIdentifier is only set when the user has at least one role. With an
					// empty list the field keeps its prior value.
					if(user.Roles != null && user.Roles.Any())
					{
						// The primary role's id is preferred, and the first role in the list is
						// the fallback only when that id is null. PrimaryRole itself is
						// dereferenced without a null check.
						RoleIdentifier = user.PrimaryRole.RoleId == null ? user.Roles[0].RoleId : user.PrimaryRole.RoleId;
					}
				}
			}
			#endregion Current User			
			// VsaDesc is capped at the 500 characters of its NVarChar(500) column. For example, a
			// 620 character change text keeps characters 0 to 499 and drops the other 120, while a
			// 500 character text is stored whole.
			VsaDesc = actionChanges.Length > 500 ? actionChanges.Substring(0 ,500) : actionChanges;
			InvId = invId;
			// This is stamped in UTC. The VsaUpdatedOn field that SetAuditFields may fill uses
			// DateTime.Now, which is local time.
			VsaUpdatedUtc = DateTime.UtcNow;
			// The event enum is turned into its string key through EnumsHelper. This becomes the
			// VseId foreign key to the event type row, whose column allows 20 characters.
			VseId = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<EvraTo.DataServices.Shared.Enumerations.Accounts.VesselSalesInvoiceEventType>(eventType);
		}
		#endregion Methods

		#region Class Constructors

		/// <summary>
		/// The static constructor builds the shared custom property tables once per AppDomain,
		/// before any instance or static member can read them.
		/// </summary>
		static VesselSalesInvoiceAuditLogEntity()
		{
			SetupCustomPropertyHashtables();
		}


		#endregion

		#region Validation
		/// <summary>
		/// The rule list maps a field name to a check. A check returns a non-empty message on
		/// failure, and null or empty on success. Nothing is added to this list in this class.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();
		bool _isValid;
		public event EventHandler ValidationChanged;
				
		public bool IsValidEntity
		{
			get { return _isValid; }
			// ValidationChanged is raised only when the value actually flips. Setting the same
			// value twice raises no event.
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
		/// ValidateThis runs every rule and records each failure as a field error, raising a
		/// property change for that field. The entity counts as valid only when no field errors
		/// remain. This includes errors set earlier by SetRelatedEntityFieldError, because the
		/// method never clears old errors.
		/// </summary>
		public bool ValidateThis()
		{
		    foreach (var rule in _validationRules)
		    {
		        var result = rule.Value();
		        if (!String.IsNullOrEmpty(result))
		        {
		            // The error is added without clearing the field's previous error. The false
		            // argument is passed through as it stands to SetEntityFieldError.
		            this.SetEntityFieldError(rule.Key, result, false);
		            this.OnPropertyChanged(rule.Key);
		        }
		    }
		    // A null or empty error map counts as valid. A single remaining entry from any source
		    // makes the entity invalid.
		    IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
		    return IsValidEntity;
		}
		#endregion

		#region Class Constructors

		/// <summary> Initializes a new instance of the <see cref="VesselSalesInvoiceAuditLogEntity"/> class.</summary>
		public VesselSalesInvoiceAuditLogEntity():base("VesselSalesInvoiceAuditLogEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="VesselSalesInvoiceAuditLogEntity"/> class</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesselSalesInvoiceAuditLogEntity(IEntityFields2 fields):base("VesselSalesInvoiceAuditLogEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> Initializes a new instance of the <see cref="VesselSalesInvoiceAuditLogEntity"/> class using a custom validator implementation.</summary>
		/// <param name="validator">Validator instance to set as the validator for this entity.</param>
		public VesselSalesInvoiceAuditLogEntity(IValidator validator):base("VesselSalesInvoiceAuditLogEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="VesselSalesInvoiceAuditLogEntity"/> class.</summary>
		/// <param name="vsaId">PK value for VesselSalesInvoiceAuditLog which data should be fetched into this VesselSalesInvoiceAuditLog object</param>
		public VesselSalesInvoiceAuditLogEntity(System.String vsaId):base("VesselSalesInvoiceAuditLogEntity")
		{
			InitClassEmpty(null, null);
			// Setting VsaId only marks the key value on a new, empty entity. The row is fetched
			// only if the caller later asks an adapter to fetch it.
			this.VsaId = vsaId;
		}
				
		/// <summary> Initializes a new instance of the <see cref="VesselSalesInvoiceAuditLogEntity"/> class.</summary>
		/// <param name="vsaId">PK value for VesselSalesInvoiceAuditLog which data should be fetched into this VesselSalesInvoiceAuditLog object</param>
		/// <param name="validator">The custom validator implementation for this VesselSalesInvoiceAuditLogEntity</param>
		public VesselSalesInvoiceAuditLogEntity(System.String vsaId, IValidator validator):base("VesselSalesInvoiceAuditLogEntity")
		{
			InitClassEmpty(validator, null);
			this.VsaId = vsaId;
		}

		/// <summary>Private constructor, for (de)serialization</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected VesselSalesInvoiceAuditLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // Field initializers do not run for the serialization constructor, so the rule map is
            // created here. Without it, ValidateThis on a deserialized entity would hit a null
            // collection.
            _validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();
			// Under the Fast optimization the related entities are not written by GetObjectData,
			// so they are not read back here either. Both sides must check the same setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vesselSalesInvoiceEventType = (VesselSalesInvoiceEventTypeEntity)info.GetValue("_vesselSalesInvoiceEventType", typeof(VesselSalesInvoiceEventTypeEntity));
				if(_vesselSalesInvoiceEventType!=null)
				{
					// Each restored related entity is hooked to AfterSave again, because event
					// subscriptions are not carried through serialization.
					_vesselSalesInvoiceEventType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessInvoiceHeaderTemporary = (VessInvoiceHeaderTemporaryEntity)info.GetValue("_vessInvoiceHeaderTemporary", typeof(VessInvoiceHeaderTemporaryEntity));
				if(_vessInvoiceHeaderTemporary!=null)
				{
					_vessInvoiceHeaderTemporary.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_role = (RoleEntity)info.GetValue("_role", typeof(RoleEntity));
				if(_role!=null)
				{
					_role.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// FixupDeserialization runs only after all three navigators are restored, so it
				// sees the complete related data.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion


		/// <summary>Performs the desync setup when a FK field changes value.</summary>
		/// <param name="fieldIndex">Field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the matching related entity, so the navigator
			// no longer points at a row the key does not match. The false argument keeps the field
			// that was just set from being reset.
			switch((VesselSalesInvoiceAuditLogFieldIndex)fieldIndex)
			{
				case VesselSalesInvoiceAuditLogFieldIndex.InvId:
					DesetupSyncVessInvoiceHeaderTemporary(true, false);
					break;
				case VesselSalesInvoiceAuditLogFieldIndex.RoleIdentifier:
					DesetupSyncRole(true, false);
					break;
				case VesselSalesInvoiceAuditLogFieldIndex.VseId:
					DesetupSyncVesselSalesInvoiceEventType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the propertyname specified is "Many" or "1" Many-to-1 and 1:1 are set, otherwise 1-to-1 related entities.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "VesselSalesInvoiceEventType":
					this.VesselSalesInvoiceEventType = (VesselSalesInvoiceEventTypeEntity)entity;
					break;
				case "VessInvoiceHeaderTemporary":
					this.VessInvoiceHeaderTemporary = (VessInvoiceHeaderTemporaryEntity)entity;
					break;
				case "Role":
					this.Role = (RoleEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Retrieves the related entities which are related to this entity with a relationship which is specified with the fieldname specified. </summary>
		/// <param name="fieldName">Name of the field mapping onto the relationship to use for resolving the related entities.</param>
		/// <returns>Collection with related entities.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>
		/// This returns an empty collection for an unknown field name. The PrefetchPath properties
		/// index [0] into the result, so they rely on their names being matched here.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "VesselSalesInvoiceEventType":
					toReturn.Add(VesselSalesInvoiceAuditLogEntity.Relations.VesselSalesInvoiceEventTypeEntityUsingVseId);
					break;
				case "VessInvoiceHeaderTemporary":
					toReturn.Add(VesselSalesInvoiceAuditLogEntity.Relations.VessInvoiceHeaderTemporaryEntityUsingInvId);
					break;
				case "Role":
					toReturn.Add(VesselSalesInvoiceAuditLogEntity.Relations.RoleEntityUsingRoleIdentifier);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary> Determines whether this entity has a one way relation set with the 2 char field name specified as the way to retrieve related data (so only N-1 and 1-1 relations)</summary>
		/// <param name="propertyName">The name of the property setting to check for one way related entities</param>
		/// <returns>true if set could work with setting only this entity, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This counter is never incremented, so the null case always defers to the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary> Sets the internal parameter related to the fieldname passed to the relatedEntity specified. Used for recursive relation fetching / saving.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of the field which will point to the entity, will be retrieved in the related entity object as data to point at this entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "VesselSalesInvoiceEventType":
					SetupSyncVesselSalesInvoiceEventType(relatedEntity);
					break;
				case "VessInvoiceHeaderTemporary":
					SetupSyncVessInvoiceHeaderTemporary(relatedEntity);
					break;
				case "Role":
					SetupSyncRole(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed, ifit is set to the entity specified by relatedEntity. Used for recursive relation fetching / saving</summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of the field which currently points to the entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to <c>true</c> it will notify the manytoone related entity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// The key fields are reset and the related entity is signalled no further, since the
			// unset has already been started from the related side.
			switch(fieldName)
			{
				case "VesselSalesInvoiceEventType":
					DesetupSyncVesselSalesInvoiceEventType(false, true);
					break;
				case "VessInvoiceHeaderTemporary":
					DesetupSyncVessInvoiceHeaderTemporary(false, true);
					break;
				case "Role":
					DesetupSyncRole(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets all related data objects, related to this entity with a relationship of type: 1:1 or n:1. Used by persistance logic.</summary>
		/// <returns>List with IEntity2 instances.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}
		
		/// <summary> Gets all related data objects, related to this entity with a relationship of type: 1:1, 1:n or m:n. Used by persistence logic.</summary>
		/// <returns>List with IEntity2 instances.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// All three many-to-one targets are listed as dependents. In this framework that means
			// they are saved before this row, so their keys exist when the row's foreign keys are
			// written.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_vesselSalesInvoiceEventType!=null)
			{
				toReturn.Add(_vesselSalesInvoiceEventType);
			}
			if(_vessInvoiceHeaderTemporary!=null)
			{
				toReturn.Add(_vessInvoiceHeaderTemporary);
			}
			if(_role!=null)
			{
				toReturn.Add(_role);
			}
			return toReturn;
		}

		/// <summary> Collects all the Collections which reside in this entity and have an entity type which is mapped on an entityType which is in an inheritance hierarchy and this entity is also in the same hierarchy.
		/// <br/><br/>Used by GetDependentEntityCollections() and ApplyChangesToEntity() (sync logic)</summary>
		/// <returns>A List of IEntityCollection instances</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}


		/// <summary>Gets the data of the element this entity references, for serialization purposes</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is not serialized when this entity is marked for deletion. It
				// is written as null instead.
				info.AddValue("_vesselSalesInvoiceEventType", (!this.MarkedForDeletion?_vesselSalesInvoiceEventType:null));
				info.AddValue("_vessInvoiceHeaderTemporary", (!this.MarkedForDeletion?_vessInvoiceHeaderTemporary:null));
				info.AddValue("_role", (!this.MarkedForDeletion?_role:null));

			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns a List with all the relations this entity has, ready for use by DataAccessAdapterBase.GetDbCount. </summary>
		/// <returns>List instance</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesselSalesInvoiceAuditLogRelations().GetAllRelations();
		}

		
		#region Custom Entity code
		/// <summary> Gets the IRelationPredicateBucket object for the VesselSalesInvoiceEventTypeEntity object, using the relations object. This method is a utility method for generated code, so it is not
		/// recommended to manually use this method. It's contents might be changed / optimized for speed and code size without further notice. RelationPredicateBucket
		/// objects are predicate objects which have to be used to query for related entities on the server.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselSalesInvoiceEventType()
		{
			var result = new RelationPredicateBucket();
			// The related row is matched on VseId alone. With VseId null, the predicate compares
			// against null.
			result.PredicateExpression.Add(new FieldCompareValuePredicate(VesselSalesInvoiceEventTypeFields.VseId, null, ComparisonOperator.Equal, VseId));
			return result;
		}
		
		/// <summary> Gets the IRelationPredicateBucket object for the VessInvoiceHeaderTemporaryEntity object, using the relations object. This method is a utility method for generated code, so it is not
		/// recommended to manually use this method. It's contents might be changed / optimized for speed and code size without further notice. RelationPredicateBucket
		/// objects are predicate objects which have to be used to query for related entities on the server.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoVessInvoiceHeaderTemporary()
		{
			var result = new RelationPredicateBucket();
			result.PredicateExpression.Add(new FieldCompareValuePredicate(VessInvoiceHeaderTemporaryFields.InvId, null, ComparisonOperator.Equal, InvId));
			return result;
		}
		
		/// <summary> Gets the IRelationPredicateBucket object for the RoleEntity object, using the relations object. This method is a utility method for generated code, so it is not
		/// recommended to manually use this method. It's contents might be changed / optimized for speed and code size without further notice. RelationPredicateBucket
		/// objects are predicate objects which have to be used to query for related entities on the server.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoRole()
		{
			var result = new RelationPredicateBucket();
			result.PredicateExpression.Add(new FieldCompareValuePredicate(RoleFields.RoleIdentifier, null, ComparisonOperator.Equal, RoleIdentifier));
			return result;
		}

		/// <summary>
		/// Sets the audit info fields automatically
		/// </summary>
		private void SetAuditFields()
		{
			// GetCurrentUser() is called again for each matching field. A user service that
			// returns no current user leaves the By fields unchanged, as in SetLogProperties.
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// The audit fields are found by name suffix, not by a fixed list. In this entity only
			// VsaUpdatedBy and VsaUpdatedOn match, and the CreatedBy and CreatedOn branches find
			// no field here.
			foreach (var field in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// A null UserId leaves the field unchanged, so a value set earlier by
						// SetLogProperties survives.
						if (userService.GetCurrentUser().UserId != null)
							this.Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
					}
					if (field.EndsWith("CreatedOn"))
					{
						// This uses local time, unlike VsaUpdatedUtc, which SetLogProperties sets
						// in UTC.
						this.Fields[field].CurrentValue = DateTime.Now;
					}
				}
				

				if (field.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser() != null && userService.GetCurrentUser().UserId != null)
						this.Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
				}
				if (field.EndsWith("UpdatedOn"))
				{
					this.Fields[field].CurrentValue = DateTime.Now;
				}

			}
		}

		/// <summary>
		/// When this is true, the suffix-matched audit fields are not touched on save. Validation
		/// and key generation still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }


		/// <summary>
		/// Sets the Audit columns and Primary Key automatically
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

				if (!ByPassAutoAuditing)
					SetAuditFields();

			// A failed validation aborts the save with an ORMEntityValidationException. That
			// message lists every field error, one per line.
			if (!ValidateThis())
			{
				var sb = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(item.Value);
					}
				}
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
				Environment.NewLine + sb, this);
			}

			if (this.IsNew)
			{
				// A key is generated only for a new row whose single string primary key is still
				// null. If the caller assigns VsaId, or uses the constructor that takes one, the
				// generator is skipped.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses its standard
							// identifier. If it does not, the key stays null.
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								var identifier = keyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = identifier;
							}
						}

					}
					
				}
			}


		}

		/// <summary>
		/// This records an error that comes from outside the rule map, such as a check on a related
		/// entity. It makes the next ValidateThis, and therefore the next save, fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname , string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// Creates the entity factory for this entity
		/// </summary>
		/// <returns>
		/// The entity factory for this entity
		/// </returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselSalesInvoiceAuditLogEntityFactory));
		}


		/// <summary> Adds the member entity collections queue, which are to be refetched after save</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets from member entity collections queue, which are to be refetched </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether this entity, or any of it's sub-ordinates have populated member entity collections </summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return (base.HasPopulatedMemberEntityCollections());
		}
		
		/// <summary>
		/// Creates a Queue&lt;IEntityCollection&gt; instance with all Member Entity Collections which can be populated by this Entity and it's sub-ordinates
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">queue with bits to indicate whether a collection is required or not</param>
		/// <remarks>Mainly used for prefetch path fetches</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of the type specified, for
		/// this entity. </summary>
		/// <remarks>Not all related entities have a prefetch path element, gen-fx sees to it that only a PPE is available for those relations
		/// which are likely to be used in prefetch paths</remarks>
		public static IPrefetchPathElement2 PrefetchPathVesselSalesInvoiceEventType
		{
			// The numeric arguments are the entity type values of this entity and the related
			// entity. 328 matches LLBLGenProEntityTypeValue.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselSalesInvoiceEventTypeEntityFactory))), (IEntityRelation)GetRelationsForField("VesselSalesInvoiceEventType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselSalesInvoiceAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselSalesInvoiceEventTypeEntity, 0, null, null, null, null, "VesselSalesInvoiceEventType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of the type specified, for
		/// this entity. </summary>
		/// <remarks>Not all related entities have a prefetch path element, gen-fx sees to it that only a PPE is available for those relations
		/// which are likely to be used in prefetch paths</remarks>
		public static IPrefetchPathElement2 PrefetchPathVessInvoiceHeaderTemporary
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VessInvoiceHeaderTemporaryEntityFactory))), (IEntityRelation)GetRelationsForField("VessInvoiceHeaderTemporary")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselSalesInvoiceAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VessInvoiceHeaderTemporaryEntity, 0, null, null, null, null, "VessInvoiceHeaderTemporary", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of the type specified, for
		/// this entity. </summary>
		/// <remarks>Not all related entities have a prefetch path element, gen-fx sees to it that only a PPE is available for those relations
		/// which are likely to be used in prefetch paths</remarks>
		public static IPrefetchPathElement2 PrefetchPathRole
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RoleEntityFactory))), (IEntityRelation)GetRelationsForField("Role")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselSalesInvoiceAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, 0, null, null, null, null, "Role", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
				
		/// <summary> Gets or sets custom data.</summary>
		/// <remarks>Used for inter-communicating between custom code's in validators</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		
		/// <summary> Gets or sets custom data.</summary>
		/// <remarks>Used for inter-communicating between custom code's in validators</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			// The static dictionaries are shared by every instance in the AppDomain.
			get { return _customProperties;}
		}
		
		/// <summary> Gets or sets custom data.</summary>
		/// <remarks>Used for inter-communicating between custom code's in validators</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		
		/// <summary> Gets or sets custom data.</summary>
		/// <remarks>Used for inter-communicating between custom code's in validators</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The InvId property of the Entity VesselSalesInvoiceAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselSalesInvoiceAuditLog"."InvId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String InvId
		{
			get { return (System.String)GetValue((int)VesselSalesInvoiceAuditLogFieldIndex.InvId, true); }
			set	{ SetValue((int)VesselSalesInvoiceAuditLogFieldIndex.InvId, value); }
		}

		/// <summary> The RoleIdentifier property of the Entity VesselSalesInvoiceAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselSalesInvoiceAuditLog"."RoleIdentifier".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)VesselSalesInvoiceAuditLogFieldIndex.RoleIdentifier, true); }
			set	{ SetValue((int)VesselSalesInvoiceAuditLogFieldIndex.RoleIdentifier, value); }
		}

		/// <summary> The Rowguid property of the Entity VesselSalesInvoiceAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselSalesInvoiceAuditLog"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesselSalesInvoiceAuditLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesselSalesInvoiceAuditLogFieldIndex.Rowguid, value); }
		}

		/// <summary> The VsaDesc property of the Entity VesselSalesInvoiceAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselSalesInvoiceAuditLog"."VsaDesc".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String VsaDesc
		{
			get { return (System.String)GetValue((int)VesselSalesInvoiceAuditLogFieldIndex.VsaDesc, true); }
			set	{ SetValue((int)VesselSalesInvoiceAuditLogFieldIndex.VsaDesc, value); }
		}

		/// <summary> The VsaId property of the Entity VesselSalesInvoiceAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselSalesInvoiceAuditLog"."VsaId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, ReadOnly, Primary Key</remarks>
		public virtual System.String VsaId
		{
			get { return (System.String)GetValue((int)VesselSalesInvoiceAuditLogFieldIndex.VsaId, true); }
			set	{ SetValue((int)VesselSalesInvoiceAuditLogFieldIndex.VsaId, value); }
		}

		/// <summary> The VsaUpdatedBy property of the Entity VesselSalesInvoiceAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselSalesInvoiceAuditLog"."VsaUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String VsaUpdatedBy
		{
			get { return (System.String)GetValue((int)VesselSalesInvoiceAuditLogFieldIndex.VsaUpdatedBy, true); }
			set	{ SetValue((int)VesselSalesInvoiceAuditLogFieldIndex.VsaUpdatedBy, value); }
		}

		/// <summary> The VsaUpdatedOn property of the Entity VesselSalesInvoiceAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselSalesInvoiceAuditLog"."VsaUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.DateTime VsaUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesselSalesInvoiceAuditLogFieldIndex.VsaUpdatedOn, true); }
			set	{ SetValue((int)VesselSalesInvoiceAuditLogFieldIndex.VsaUpdatedOn, value); }
		}

		/// <summary> The VsaUpdatedUtc property of the Entity VesselSalesInvoiceAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselSalesInvoiceAuditLog"."VsaUpdatedUtc".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, ReadOnly</remarks>
		public virtual System.DateTime VsaUpdatedUtc
		{
			get { return (System.DateTime)GetValue((int)VesselSalesInvoiceAuditLogFieldIndex.VsaUpdatedUtc, true); }
			set	{ SetValue((int)VesselSalesInvoiceAuditLogFieldIndex.VsaUpdatedUtc, value); }
		}

		/// <summary> The VseId property of the Entity VesselSalesInvoiceAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselSalesInvoiceAuditLog"."VseId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String VseId
		{
			get { return (System.String)GetValue((int)VesselSalesInvoiceAuditLogFieldIndex.VseId, true); }
			set	{ SetValue((int)VesselSalesInvoiceAuditLogFieldIndex.VseId, value); }
		}

		/// <summary> Gets / sets related entity of type 'VesselSalesInvoiceEventTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselSalesInvoiceEventTypeEntity VesselSalesInvoiceEventType
		{
			get { return _vesselSalesInvoiceEventType; }
			set
			{
				// During deserialization only the local sync is set up, so the related side's
				// collection is not touched while it is still being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncVesselSalesInvoiceEventType(value);
				}
				else
				{
					// The related entity's "VesselSalesInvoiceAuditLogs" collection is updated to
					// match. The string must match the navigator name on the related type.
					base.SetSingleRelatedEntityNavigator(value, "VesselSalesInvoiceAuditLogs", "VesselSalesInvoiceEventType", _vesselSalesInvoiceEventType, true); 
				}
			}
		}


		/// <summary> Gets / sets related entity of type 'VessInvoiceHeaderTemporaryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VessInvoiceHeaderTemporaryEntity VessInvoiceHeaderTemporary
		{
			get { return _vessInvoiceHeaderTemporary; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessInvoiceHeaderTemporary(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "VesselSalesInvoiceAuditLogs", "VessInvoiceHeaderTemporary", _vessInvoiceHeaderTemporary, true); 
				}
			}
		}


		/// <summary> Gets / sets related entity of type 'RoleEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual RoleEntity Role
		{
			get { return _role; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncRole(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "VesselSalesInvoiceAuditLogs", "Role", _role, true); 
				}
			}
		}

		/// <summary>The InheritanceHierarchyType value for this type. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get	{ return InheritanceHierarchyType.None;}
		}

		/// <summary>CLS Inheritance: Is this entity a subtype or supertype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get {return false;}
		}

		/// <summary>The entity type as in enumeration form.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselSalesInvoiceAuditLogEntity; }
		}
		/// <summary> Performs the Initialize() method.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary> Removes the sync logic for member _vesselSalesInvoiceEventType</summary>
		private void DesetupSyncVesselSalesInvoiceEventType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselSalesInvoiceEventType, new PropertyChangedEventHandler( OnVesselSalesInvoiceEventTypePropertyChanged ), "VesselSalesInvoiceEventType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselSalesInvoiceAuditLogRelations.VesselSalesInvoiceEventTypeEntityUsingVseIdStatic, true, signalRelatedEntity, "VesselSalesInvoiceAuditLogs", resetFKFields, new int[] { (int)VesselSalesInvoiceAuditLogFieldIndex.VseId } );		
			_vesselSalesInvoiceEventType = null;
		}


		/// <summary> setups the sync logic for member _vesselSalesInvoiceEventType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselSalesInvoiceEventType(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing. Any other value first unhooks the
			// old entity and resets VseId, and then hooks the new one.
			if(_vesselSalesInvoiceEventType!=relatedEntity)
			{
				DesetupSyncVesselSalesInvoiceEventType(true, true);
				_vesselSalesInvoiceEventType = (VesselSalesInvoiceEventTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselSalesInvoiceEventType, new PropertyChangedEventHandler( OnVesselSalesInvoiceEventTypePropertyChanged ), "VesselSalesInvoiceEventType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselSalesInvoiceAuditLogRelations.VesselSalesInvoiceEventTypeEntityUsingVseIdStatic, true, new string[] {});
			}			
		}


		/// <summary> Handles property change notifications which are send from entities which relate to this entity through the related entity _vesselSalesInvoiceEventType</summary>
		private void OnVesselSalesInvoiceEventTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
				break;
			}
		}


		/// <summary> Removes the sync logic for member _vessInvoiceHeaderTemporary</summary>
		private void DesetupSyncVessInvoiceHeaderTemporary(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessInvoiceHeaderTemporary, new PropertyChangedEventHandler( OnVessInvoiceHeaderTemporaryPropertyChanged ), "VessInvoiceHeaderTemporary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselSalesInvoiceAuditLogRelations.VessInvoiceHeaderTemporaryEntityUsingInvIdStatic, true, signalRelatedEntity, "VesselSalesInvoiceAuditLogs", resetFKFields, new int[] { (int)VesselSalesInvoiceAuditLogFieldIndex.InvId } );		
			_vessInvoiceHeaderTemporary = null;
		}


		/// <summary> setups the sync logic for member _vessInvoiceHeaderTemporary</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessInvoiceHeaderTemporary(IEntityCore relatedEntity)
		{
			if(_vessInvoiceHeaderTemporary!=relatedEntity)
			{
				DesetupSyncVessInvoiceHeaderTemporary(true, true);
				_vessInvoiceHeaderTemporary = (VessInvoiceHeaderTemporaryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessInvoiceHeaderTemporary, new PropertyChangedEventHandler( OnVessInvoiceHeaderTemporaryPropertyChanged ), "VessInvoiceHeaderTemporary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselSalesInvoiceAuditLogRelations.VessInvoiceHeaderTemporaryEntityUsingInvIdStatic, true, new string[] {});
			}			
		}


		/// <summary> Handles property change notifications which are send from entities which relate to this entity through the related entity _vessInvoiceHeaderTemporary</summary>
		private void OnVessInvoiceHeaderTemporaryPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
				break;
			}
		}


		/// <summary> Removes the sync logic for member _role</summary>
		private void DesetupSyncRole(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselSalesInvoiceAuditLogRelations.RoleEntityUsingRoleIdentifierStatic, true, signalRelatedEntity, "VesselSalesInvoiceAuditLogs", resetFKFields, new int[] { (int)VesselSalesInvoiceAuditLogFieldIndex.RoleIdentifier } );		
			_role = null;
		}


		/// <summary> setups the sync logic for member _role</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRole(IEntityCore relatedEntity)
		{
			if(_role!=relatedEntity)
			{
				DesetupSyncRole(true, true);
				_role = (RoleEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselSalesInvoiceAuditLogRelations.RoleEntityUsingRoleIdentifierStatic, true, new string[] {});
			}			
		}


		/// <summary> Handles property change notifications which are send from entities which relate to this entity through the related entity _role</summary>
		private void OnRolePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
				break;
			}
		}
		/// <param name="validator">The validator object for this VesselSalesInvoiceAuditLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A caller-supplied field set is used as it is. Otherwise a fresh one is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}


		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VsaDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VsaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VsaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VsaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VsaUpdatedUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VseId", fieldHashtable);
		}

		/// <summary>Gets a dictionary which will contain the related data to serialize for this object.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("VesselSalesInvoiceEventType", _vesselSalesInvoiceEventType);
			toReturn.Add("VessInvoiceHeaderTemporary", _vessInvoiceHeaderTemporary);
			toReturn.Add("Role", _role);
			return toReturn;
		}
		

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// The fields and validator are set before dependency injection, so injected code sees
			// an initialised entity.
			this.PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
		#endregion
		

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static VesselSalesInvoiceAuditLogRelations Relations
		{
			// Each access builds a new relations object.
			get	{ return new VesselSalesInvoiceAuditLogRelations(); }
		}



		/// <summary> Names of the navigator members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary> Member name VesselSalesInvoiceEventType</summary>
			public static readonly string VesselSalesInvoiceEventType = "VesselSalesInvoiceEventType";

			/// <summary> Member name VessInvoiceHeaderTemporary</summary>
			public static readonly string VessInvoiceHeaderTemporary = "VessInvoiceHeaderTemporary";

			/// <summary> Member name Role</summary>
			public static readonly string Role = "Role";
		}
	}
}
