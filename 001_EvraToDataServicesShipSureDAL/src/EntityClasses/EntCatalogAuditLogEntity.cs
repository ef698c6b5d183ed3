using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'EntCatalogAuditLog'.<br/><br/>
	/// </summary>
	[Serializable]
	public class EntCatalogAuditLogEntity : CommonEntityBase
	{
		private EntCatalogAuditLogEventTypeEntity _entCatalogAuditLogEventType;
		private EntCatalogHeaderEntity _entCatalogHeader;
		private RoleEntity _role;
		static Dictionary<string, string> _customProperties;
		static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		bool _isValid;
		private readonly Dictionary<string,Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Statics
		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name EntCatalogAuditLogEventType</summary>
			public static readonly string EntCatalogAuditLogEventType = "EntCatalogAuditLogEventType";
			/// <summary>Member name EntCatalogHeader</summary>
			public static readonly string EntCatalogHeader = "EntCatalogHeader";
			/// <summary>Member name Role</summary>
			public static readonly string Role = "Role";
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes are constructed.</summary>
		static EntCatalogAuditLogEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

		#region Validation
		/// <summary> Gets a value indicating whether this instance is valid.</summary>
		/// <value><c>true</c> if this instance is valid; otherwise, <c>false</c>.</value>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if(_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
					{
						ValidationChanged.Invoke(this, EventArgs.Empty);
					}
				}
			}
		}
		/// <summary> Event which notifies subscribers the validation state has changed.</summary>
		public event System.EventHandler ValidationChanged;

		/// <summary> Validates this instance and returns whether or not valid</summary>
		/// <returns>true if valid, otherwise false</returns>
		public bool ValidateThis()
		{
			foreach(var rule in _validationRules)
			{
				var result = rule.Value();
				if(!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			IsValidEntity = (((DataErrorInfoErrorsPerField == null) || DataErrorInfoErrorsPerField.Count == 0));
			return IsValidEntity;
		}
		#endregion

		#region Custom Entity Methods

		public bool ByPassAutoAuditing { get; set; }

		private void SetAuditFields()
		{
			var cus = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					// If the Entity is a new entity, set the CreatedBy and CreatedOn fields. First 'CreatedBy'...
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (cus.GetCurrentUser() != null && cus.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = cus.GetCurrentUser().UserId;
					}

					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;
				}
				// We overwrite the 'UpdatedBy' and 'UpdatedOn' fields always, because we are touching the entity (if you call Save(), we assume you intend to modify the entity)
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (cus.GetCurrentUser() != null && cus.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = cus.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Fail when the entity is not valid
			if (!ValidateThis())
			{
				var sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
													   Environment.NewLine + sb, this);
			}

			if (IsNew)
			{
				// Generate PK value
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var keys = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (keys.IsEvraToStandardIdentifier(this))
							{
									var key = keys.GeneratePrimaryKey(this);
									PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
		}

		    /// <summary>
            /// Informs the context there is validation error for a related entity property.
            /// </summary>
            public void SetRelatedEntityFieldError(string fieldname, string result)
            {
                SetEntityFieldError(fieldname, result, false);
                OnPropertyChanged(fieldname);
            }

		public void SetLogProperties(string catId, EntCatalogAuditLogEventType eventType, string eventMessage)
		{
			EchId = catId;
			EclDescription = eventMessage.Length > 1000 ? eventMessage.Substring(0, 1000) : eventMessage;
			RenteviaId = EnumsHelper.GetKeyValue(eventType);
			EclUpdatedUtc = DateTime.UtcNow;

			// Set the current user's role identifier.
			var cus = ServiceLocator.Current.GetInstance<IContextUserService>();
			if (cus != null)
			{
				var currentUser = cus.GetCurrentUser();
				if (currentUser != null && (currentUser.Roles != null) && currentUser.Roles.Any())
				{
					EclRoleIdentifier = currentUser.PrimaryRole != null &&
										!string.IsNullOrWhiteSpace(
											currentUser.PrimaryRole.RoleId)
											? currentUser.PrimaryRole.RoleId
											: currentUser.Roles[0].RoleId;
				}
			}
		}
		#endregion

		#region Constructors
		public EntCatalogAuditLogEntity() : base("EntCatalogAuditLogEntity") { InitClassEmpty(null, null); }

		public EntCatalogAuditLogEntity(IEntityFields2 fields) : base("EntCatalogAuditLogEntity") { InitClassEmpty(null, fields); }

		public EntCatalogAuditLogEntity(IValidator validator) : base("EntCatalogAuditLogEntity") { InitClassEmpty(validator, null); }

		public EntCatalogAuditLogEntity(System.String eclId) : base("EntCatalogAuditLogEntity") { InitClassEmpty(null, null); EclId = eclId;}

		public EntCatalogAuditLogEntity(System.String eclId, IValidator validator) : base("EntCatalogAuditLogEntity") { InitClassEmpty(validator, null); EclId = eclId;}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected EntCatalogAuditLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_entCatalogAuditLogEventType = (EntCatalogAuditLogEventTypeEntity)info.GetValue("_entCatalogAuditLogEventType", typeof(EntCatalogAuditLogEventTypeEntity));
				if(_entCatalogAuditLogEventType!=null)
				{
					_entCatalogAuditLogEventType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_entCatalogHeader = (EntCatalogHeaderEntity)info.GetValue("_entCatalogHeader", typeof(EntCatalogHeaderEntity));
				if(_entCatalogHeader!=null)
				{
					_entCatalogHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_role = (RoleEntity)info.GetValue("_role", typeof(RoleEntity));
				if(_role!=null)
				{
					_role.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		#region Class Property Declarations

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EntCatalogAuditLogRelations Relations { get { return new EntCatalogAuditLogRelations(); } }

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>
		/// Returns prefetch path element object which will prefetch the related entity of type 'EntCatalogAuditLogEventTypeEntity' for this entity using the PrimaryKey - ForeignKey relations, which have the following predicate: (EntCatalogAuditLog.RenteviaId = EntCatalogAuditLogEventType.RenteviaId)
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathEntCatalogAuditLogEventType { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EntCatalogAuditLogEventTypeEntityFactory))), (IEntityRelation)GetRelationsForField("EntCatalogAuditLogEventType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntCatalogAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntCatalogAuditLogEventTypeEntity, 0, null, null, null, null, "EntCatalogAuditLogEventType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>
		/// Returns prefetch path element object which will prefetch the related entity of type 'EntCatalogHeaderEntity' for this entity using the PrimaryKey - ForeignKey relations, which have the following predicate: (EntCatalogAuditLog.EchId = EntCatalogHeader.EchId)
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathEntCatalogHeader { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EntCatalogHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("EntCatalogHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntCatalogAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntCatalogHeaderEntity, 0, null, null, null, null, "EntCatalogHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>
		/// Returns prefetch path element object which will prefetch the related entity of type 'RoleEntity' for this entity using the PrimaryKey - ForeignKey relations, which have the following predicate: (EntCatalogAuditLog.EclRoleIdentifier = Role.RoleIdentifier)
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathRole { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RoleEntityFactory))), (IEntityRelation)GetRelationsForField("Role")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntCatalogAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, 0, null, null, null, null, "Role", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The RenteviaId property of the Entity EntCatalogAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntCatalogAuditLog"."RenteviaId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RenteviaId
		{
			get { return (System.String)GetValue((int)EntCatalogAuditLogFieldIndex.RenteviaId, true); }
			set	{ SetValue((int)EntCatalogAuditLogFieldIndex.RenteviaId, value); }
		}

		/// <summary>The EchId property of the Entity EntCatalogAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntCatalogAuditLog"."EchId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String EchId
		{
			get { return (System.String)GetValue((int)EntCatalogAuditLogFieldIndex.EchId, true); }
			set	{ SetValue((int)EntCatalogAuditLogFieldIndex.EchId, value); }
		}

		/// <summary>The EclCreatedBy property of the Entity EntCatalogAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntCatalogAuditLog"."EclCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String EclCreatedBy
		{
			get { return (System.String)GetValue((int)EntCatalogAuditLogFieldIndex.EclCreatedBy, true); }
			set	{ SetValue((int)EntCatalogAuditLogFieldIndex.EclCreatedBy, value); }
		}

		/// <summary>The EclCreatedOn property of the Entity EntCatalogAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntCatalogAuditLog"."EclCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime EclCreatedOn
		{
			get { return (System.DateTime)GetValue((int)EntCatalogAuditLogFieldIndex.EclCreatedOn, true); }
			set	{ SetValue((int)EntCatalogAuditLogFieldIndex.EclCreatedOn, value); }
		}

		/// <summary>The EclDescription property of the Entity EntCatalogAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntCatalogAuditLog"."EclDescription".<br/>Table field type characteristics (type, precision, scale, length): NText, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String EclDescription
		{
			get { return (System.String)GetValue((int)EntCatalogAuditLogFieldIndex.EclDescription, true); }
			set	{ SetValue((int)EntCatalogAuditLogFieldIndex.EclDescription, value); }
		}

		/// <summary>The EclId property of the Entity EntCatalogAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntCatalogAuditLog"."EclId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String EclId
		{
			get { return (System.String)GetValue((int)EntCatalogAuditLogFieldIndex.EclId, true); }
			set	{ SetValue((int)EntCatalogAuditLogFieldIndex.EclId, value); }
		}

		/// <summary>The EclRoleIdentifier property of the Entity EntCatalogAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntCatalogAuditLog"."EclRoleIdentifier".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 250.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EclRoleIdentifier
		{
			get { return (System.String)GetValue((int)EntCatalogAuditLogFieldIndex.EclRoleIdentifier, true); }
			set	{ SetValue((int)EntCatalogAuditLogFieldIndex.EclRoleIdentifier, value); }
		}

		/// <summary>The EclUpdatedBy property of the Entity EntCatalogAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntCatalogAuditLog"."EclUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String EclUpdatedBy
		{
			get { return (System.String)GetValue((int)EntCatalogAuditLogFieldIndex.EclUpdatedBy, true); }
			set	{ SetValue((int)EntCatalogAuditLogFieldIndex.EclUpdatedBy, value); }
		}

		/// <summary>The EclUpdatedOn property of the Entity EntCatalogAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntCatalogAuditLog"."EclUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime EclUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)EntCatalogAuditLogFieldIndex.EclUpdatedOn, true); }
			set	{ SetValue((int)EntCatalogAuditLogFieldIndex.EclUpdatedOn, value); }
		}

		/// <summary>The EclUpdatedUtc property of the Entity EntCatalogAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntCatalogAuditLog"."EclUpdatedUtc".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime EclUpdatedUtc
		{
			get { return (System.DateTime)GetValue((int)EntCatalogAuditLogFieldIndex.EclUpdatedUtc, true); }
			set	{ SetValue((int)EntCatalogAuditLogFieldIndex.EclUpdatedUtc, value); }
		}

		/// <summary>The Rowguid property of the Entity EntCatalogAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntCatalogAuditLog"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)EntCatalogAuditLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)EntCatalogAuditLogFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'EntCatalogAuditLogEventTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EntCatalogAuditLogEventTypeEntity EntCatalogAuditLogEventType
		{
			get	{ return _entCatalogAuditLogEventType; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncEntCatalogAuditLogEventType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EntCatalogAuditLogs", "EntCatalogAuditLogEventType", _entCatalogAuditLogEventType, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'EntCatalogHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EntCatalogHeaderEntity EntCatalogHeader
		{
			get	{ return _entCatalogHeader; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncEntCatalogHeader(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EntCatalogAuditLogs", "EntCatalogHeader", _entCatalogHeader, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'RoleEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual RoleEntity Role
		{
			get	{ return _role; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncRole(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EntCatalogAuditLogs", "Role", _role, true);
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

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntCatalogAuditLogEntity; }
		}
		#endregion

		#region Entity Methods

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int relationsFound = 0;
			switch(propertyName)
			{
				case null:
					return ((relationsFound > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Removes the sync logic for member _entCatalogAuditLogEventType</summary>
		private void DesetupSyncEntCatalogAuditLogEventType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _entCatalogAuditLogEventType, new PropertyChangedEventHandler( OnEntCatalogAuditLogEventTypePropertyChanged ), "EntCatalogAuditLogEventType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntCatalogAuditLogRelations.EntCatalogAuditLogEventTypeEntityUsingRenteviaIdStatic, true, signalRelatedEntity, "EntCatalogAuditLogs", resetFKFields, new int[] { (int)EntCatalogAuditLogFieldIndex.RenteviaId } );
			_entCatalogAuditLogEventType = null;
		}
		/// <summary>setups the sync logic for member _entCatalogAuditLogEventType</summary>
		private void SetupSyncEntCatalogAuditLogEventType(IEntityCore relatedEntity)
		{
			if(_entCatalogAuditLogEventType!=relatedEntity)
			{
				DesetupSyncEntCatalogAuditLogEventType(true, true);
				_entCatalogAuditLogEventType = (EntCatalogAuditLogEventTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _entCatalogAuditLogEventType, new PropertyChangedEventHandler( OnEntCatalogAuditLogEventTypePropertyChanged ), "EntCatalogAuditLogEventType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntCatalogAuditLogRelations.EntCatalogAuditLogEventTypeEntityUsingRenteviaIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Event function which is synchronized with the PropertyChanged event of an entity. Used to set the local entity pointer, to null in case entities meant to be read-only are changed.</summary>
		private void OnEntCatalogAuditLogEventTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _entCatalogHeader</summary>
		private void DesetupSyncEntCatalogHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _entCatalogHeader, new PropertyChangedEventHandler( OnEntCatalogHeaderPropertyChanged ), "EntCatalogHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntCatalogAuditLogRelations.EntCatalogHeaderEntityUsingEchIdStatic, true, signalRelatedEntity, "EntCatalogAuditLogs", resetFKFields, new int[] { (int)EntCatalogAuditLogFieldIndex.EchId } );
			_entCatalogHeader = null;
		}
		/// <summary>setups the sync logic for member _entCatalogHeader</summary>
		private void SetupSyncEntCatalogHeader(IEntityCore relatedEntity)
		{
			if(_entCatalogHeader!=relatedEntity)
			{
				DesetupSyncEntCatalogHeader(true, true);
				_entCatalogHeader = (EntCatalogHeaderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _entCatalogHeader, new PropertyChangedEventHandler( OnEntCatalogHeaderPropertyChanged ), "EntCatalogHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntCatalogAuditLogRelations.EntCatalogHeaderEntityUsingEchIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Event function which is synchronized with the PropertyChanged event of an entity. Used to set the local entity pointer, to null in case entities meant to be read-only are changed.</summary>
		private void OnEntCatalogHeaderPropertyChanged(object sender, PropertyChangedEventArgs e)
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
			base.PerformDesetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntCatalogAuditLogRelations.RoleEntityUsingEclRoleIdentifierStatic, true, signalRelatedEntity, "EntCatalogAuditLogs", resetFKFields, new int[] { (int)EntCatalogAuditLogFieldIndex.EclRoleIdentifier } );
			_role = null;
		}
		/// <summary>setups the sync logic for member _role</summary>
		private void SetupSyncRole(IEntityCore relatedEntity)
		{
			if(_role!=relatedEntity)
			{
				DesetupSyncRole(true, true);
				_role = (RoleEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntCatalogAuditLogRelations.RoleEntityUsingEclRoleIdentifierStatic, true, new string[] {  } );
			}
		}

		/// <summary>Event function which is synchronized with the PropertyChanged event of an entity. Used to set the local entity pointer, to null in case entities meant to be read-only are changed.</summary>
		private void OnRolePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Performs the desync setup when one of the foreignkey fields changes.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((EntCatalogAuditLogFieldIndex)fieldIndex)
			{
				case EntCatalogAuditLogFieldIndex.RenteviaId:
					DesetupSyncEntCatalogAuditLogEventType(true, false);
					break;
				case EntCatalogAuditLogFieldIndex.EchId:
					DesetupSyncEntCatalogHeader(true, false);
					break;
				case EntCatalogAuditLogFieldIndex.EclRoleIdentifier:
					DesetupSyncRole(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "EntCatalogAuditLogEventType":
					this.EntCatalogAuditLogEventType = (EntCatalogAuditLogEventTypeEntity)entity;
					break;
				case "EntCatalogHeader":
					this.EntCatalogHeader = (EntCatalogHeaderEntity)entity;
					break;
				case "Role":
					this.Role = (RoleEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "EntCatalogAuditLogEventType":
					toReturn.Add(EntCatalogAuditLogEntity.Relations.EntCatalogAuditLogEventTypeEntityUsingRenteviaId);
					break;
				case "EntCatalogHeader":
					toReturn.Add(EntCatalogAuditLogEntity.Relations.EntCatalogHeaderEntityUsingEchId);
					break;
				case "Role":
					toReturn.Add(EntCatalogAuditLogEntity.Relations.RoleEntityUsingEclRoleIdentifier);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "EntCatalogAuditLogEventType":
					SetupSyncEntCatalogAuditLogEventType(relatedEntity);
					break;
				case "EntCatalogHeader":
					SetupSyncEntCatalogHeader(relatedEntity);
					break;
				case "Role":
					SetupSyncRole(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related data for the field with the fieldname specified.</summary>
		/// <param name="relatedEntity">Related entity which had its relation unset.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will signal the other end of the relation, which is a 1:m.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "EntCatalogAuditLogEventType":
					DesetupSyncEntCatalogAuditLogEventType(false, true);
					break;
				case "EntCatalogHeader":
					DesetupSyncEntCatalogHeader(false, true);
					break;
				case "Role":
					DesetupSyncRole(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the entities related to the current entity through the relations this entity supports and which aren't the parent of this entity.</summary><returns>A list of all related entities through the relations the current entity supports</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets the dependent related entities, which are the entities related to the current entity through the relations this entity supports and are the parent in the relation</summary>
		/// <returns>List with all the dependent related entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_entCatalogAuditLogEventType!=null)
			{
				toReturn.Add(_entCatalogAuditLogEventType);
			}
			if(_entCatalogHeader!=null)
			{
				toReturn.Add(_entCatalogHeader);
			}
			if(_role!=null)
			{
				toReturn.Add(_role);
			}
			return toReturn;
		}

		/// <summary>Gets all entity collections stored in this entity.</summary>
		/// <returns>List with all the entity collections referenced from instances of this class.</returns>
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
				info.AddValue("_entCatalogAuditLogEventType", (!this.MarkedForDeletion?_entCatalogAuditLogEventType:null));
				info.AddValue("_entCatalogHeader", (!this.MarkedForDeletion?_entCatalogHeader:null));
				info.AddValue("_role", (!this.MarkedForDeletion?_role:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EntCatalogAuditLogRelations().GetAllRelations();
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>A predicate expression to use in queries.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEntCatalogAuditLogEventType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntCatalogAuditLogEventTypeFields.RenteviaId, null, ComparisonOperator.Equal, this.RenteviaId));
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>A predicate expression to use in queries.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEntCatalogHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntCatalogHeaderFields.EchId, null, ComparisonOperator.Equal, this.EchId));
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>A predicate expression to use in queries.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRole()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RoleFields.RoleIdentifier, null, ComparisonOperator.Equal, this.EclRoleIdentifier));
			return bucket;
		}


		/// <summary>Creates a new IEntityFactory object which can create new entity of the type this factory is for and returns it.</summary>
		/// <returns>entity factory to use</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EntCatalogAuditLogEntityFactory));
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

		/// <summary>Determines whether there are populated member entity collections.</summary>
		/// <returns>
		///   <c>true</c> if there are populated member entity collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("EntCatalogAuditLogEventType", _entCatalogAuditLogEventType);
			toReturn.Add("EntCatalogHeader", _entCatalogHeader);
			toReturn.Add("Role", _role);
			return toReturn;
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RenteviaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EchId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EclCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EclCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EclDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EclId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EclRoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EclUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EclUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EclUpdatedUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this EntCatalogAuditLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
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
		#endregion

	}
}
