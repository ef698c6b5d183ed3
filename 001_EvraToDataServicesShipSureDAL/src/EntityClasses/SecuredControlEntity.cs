using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Reflection;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'SecuredControl'.<br/><br/></summary>
	[Serializable]
	public partial class SecuredControlEntity : CommonEntityBase
	{
		/// <summary>
		/// Rows of ControlRolePermission whose ControlIdentifier equals this entity's
		/// ControlIdentifier; left null until first read through ControlRolePermissions, so a null
		/// here means the collection was never touched.
		/// </summary>
		private EntityCollection<ControlRolePermissionEntity>	_controlRolePermissions;
		/// <summary>
		/// Module this control belongs to, matched on ModuleIdentifier rather than ModuleId; kept
		/// in sync with the ModuleIdentifier field by SetupSyncModule and DesetupSyncModule.
		/// </summary>
		private ModuleEntity	_module;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Maps a field name to a check that returns an error text, or null or empty when the field
		/// passes; ValidateThis runs every entry before each save.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;

		#region Class Constructors


		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static SecuredControlEntity()
		{
			// Runs once per type, so every instance shares the same custom property dictionaries.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public SecuredControlEntity() : base("SecuredControlEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. The new entity will use this object as the Fields object for this entity.</param>
		/// <exception cref="System.ArgumentException">Thrown when the passed in Fields object is not of the correct type for this entity.</exception>
		public SecuredControlEntity(IEntityFields2 fields) : base("SecuredControlEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this SecuredControlEntity</param>
		public SecuredControlEntity(IValidator validator) : base("SecuredControlEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="controlIdentifier">PK value for SecuredControl which data should be fetched into this SecuredControl object</param>
		public SecuredControlEntity(System.String controlIdentifier) : base("SecuredControlEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value; no fetch happens here, so the other fields stay at their
			// defaults until an adapter fills them.
			this.ControlIdentifier = controlIdentifier;
		}

		/// <summary> CTor</summary>
		/// <param name="controlIdentifier">PK value for SecuredControl which data should be fetched into this SecuredControl object</param>
		/// <param name="validator">The custom validator object for this SecuredControlEntity</param>
		public SecuredControlEntity(System.String controlIdentifier, IValidator validator) : base("SecuredControlEntity")
		{
			InitClassEmpty(validator, null);
			this.ControlIdentifier = controlIdentifier;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected SecuredControlEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the related members are not written by GetObjectData, so
			// reading them here would fail; the two settings must match on both ends.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_controlRolePermissions = (EntityCollection<ControlRolePermissionEntity>)info.GetValue("_controlRolePermissions", typeof(EntityCollection<ControlRolePermissionEntity>));
				_module = (ModuleEntity)info.GetValue("_module", typeof(ModuleEntity));
				if(_module!=null)
				{
					// Rewires the after-save handler, which is not serialized, so the restored
					// module still notifies this entity after it is saved.
					_module.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion


		#region Class Property Declarations


		/// <summary> Gets / sets all related data objects, by their name</summary>
		/// <remarks>This method will optimize its behavior for Serialization.</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Module", _module);
			toReturn.Add("ControlRolePermissions", _controlRolePermissions);
			return toReturn;
		}

		/// <summary>Gets / Sets the CustomProperties for this type in general</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore()]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>Gets / Sets the FieldsCustomProperties for this type in general</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		/// <summary>Gets / Sets the FieldsCustomProperties for this type in general</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore()]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> The ApplicableForVessel property of the Entity SecuredControl<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> ApplicableForVessel
		{
			// Passed false because the field is nullable, so an unset value comes back as null
			// rather than a default.
			get { return (System.Nullable<System.Boolean>)GetValue((int)SecuredControlFieldIndex.ApplicableForVessel, false); }
			set	{ SetValue((int)SecuredControlFieldIndex.ApplicableForVessel, value); }
		}

		/// <summary> The ControlDescription property of the Entity SecuredControl<br/><br/></summary>
		public virtual System.String ControlDescription
		{
			get { return (System.String)GetValue((int)SecuredControlFieldIndex.ControlDescription, true); }
			set	{ SetValue((int)SecuredControlFieldIndex.ControlDescription, value); }
		}

		/// <summary> The ControlId property of the Entity SecuredControl<br/><br/></summary>
		public virtual System.Guid ControlId
		{
			get { return (System.Guid)GetValue((int)SecuredControlFieldIndex.ControlId, true); }
			set	{ SetValue((int)SecuredControlFieldIndex.ControlId, value); }
		}

		/// <summary> The ControlIdentifier property of the Entity SecuredControl<br/><br/></summary>
		public virtual System.String ControlIdentifier
		{
			get { return (System.String)GetValue((int)SecuredControlFieldIndex.ControlIdentifier, true); }
			set	{ SetValue((int)SecuredControlFieldIndex.ControlIdentifier, value); }
		}

		/// <summary> The ControlName property of the Entity SecuredControl<br/><br/></summary>
		public virtual System.String ControlName
		{
			get { return (System.String)GetValue((int)SecuredControlFieldIndex.ControlName, true); }
			set	{ SetValue((int)SecuredControlFieldIndex.ControlName, value); }
		}

		/// <summary> The CreatedBy property of the Entity SecuredControl<br/><br/></summary>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)SecuredControlFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)SecuredControlFieldIndex.CreatedBy, value); }
		}

		/// <summary> The CreatedOn property of the Entity SecuredControl<br/><br/></summary>
		public virtual System.DateTime CreatedOn
		{
			get { return (System.DateTime)GetValue((int)SecuredControlFieldIndex.CreatedOn, true); }
			set	{ SetValue((int)SecuredControlFieldIndex.CreatedOn, value); }
		}

		/// <summary> The IsGlobalControl property of the Entity SecuredControl<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> IsGlobalControl
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)SecuredControlFieldIndex.IsGlobalControl, false); }
			set	{ SetValue((int)SecuredControlFieldIndex.IsGlobalControl, value); }
		}

		/// <summary> The ModuleId property of the Entity SecuredControl<br/><br/></summary>
		public virtual System.Nullable<System.Guid> ModuleId
		{
			get { return (System.Nullable<System.Guid>)GetValue((int)SecuredControlFieldIndex.ModuleId, false); }
			set	{ SetValue((int)SecuredControlFieldIndex.ModuleId, value); }
		}

		/// <summary> The ModuleIdentifier property of the Entity SecuredControl<br/><br/></summary>
		public virtual System.String ModuleIdentifier
		{
			get { return (System.String)GetValue((int)SecuredControlFieldIndex.ModuleIdentifier, true); }
			set	{ SetValue((int)SecuredControlFieldIndex.ModuleIdentifier, value); }
		}

		/// <summary> The Rowguid property of the Entity SecuredControl<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)SecuredControlFieldIndex.Rowguid, true); }
			set	{ SetValue((int)SecuredControlFieldIndex.Rowguid, value); }
		}

		/// <summary> The UpdatedBy property of the Entity SecuredControl<br/><br/></summary>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)SecuredControlFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)SecuredControlFieldIndex.UpdatedBy, value); }
		}

		/// <summary> The UpdatedOn property of the Entity SecuredControl<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> UpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)SecuredControlFieldIndex.UpdatedOn, false); }
			set	{ SetValue((int)SecuredControlFieldIndex.UpdatedOn, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ControlRolePermissionEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(ControlRolePermissionEntity))]
		public virtual EntityCollection<ControlRolePermissionEntity> ControlRolePermissions
		{
			get
			{
				// Creates the collection on first access, so reading this property is never null
				// but does allocate; use HasPopulatedMemberEntityCollections to test without
				// creating it.
				return GetOrCreateEntityCollection<ControlRolePermissionEntity, ControlRolePermissionEntityFactory>("SecuredControl", true, false, ref _controlRolePermissions);
			}
		}

		/// <summary>Gets / sets related entity of type 'ModuleEntity' which has to be set using a fetch action earlier. If not set, NULL is returned. This property is for Deserialization purposes. Use the Module property to set / get objects</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ModuleEntity Module
		{
			get
			{
				return _module;
			}

			set
			{
				// During deserialization only the local sync is wired, so the foreign key and the
				// module's SecuredControls collection are not touched while the graph is still
				// being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncModule(value);
				}
				else
				{
					// Outside deserialization this also updates ModuleIdentifier and adds or
					// removes this entity in the module's SecuredControls collection.
					SetSingleRelatedEntityNavigator(value, "SecuredControls", "Module", _module, true);
				}
			}
		}

		/// <summary> Returns the type of the current instance. The types enclosed by this instance are exclusive so always a concrete type is returned.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Returns if the current instance is a subtype or not. </summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> Returns the EntityType value for this entity</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore()]
		protected override int LLBLGenProEntityTypeValue
		{
			get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SecuredControlEntity; }
		}
		#endregion
		
		
		
		
		#region Custom Entity code

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Event wiring
		public event System.EventHandler ValidationChanged;
		#endregion

		#region Authorized Attributes


		/// <summary>Gets / Sets the IsValidEntity for this entity</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// Raises ValidationChanged only when the value flips, so a repeated ValidateThis
				// with the same outcome stays silent.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		#endregion

		#region Public methods
		/// <summary>
		/// Marks failing fields and returns true only when no field has an error, including errors
		/// set elsewhere such as through SetRelatedEntityFieldError; a passing rule does not clear
		/// an earlier error on its field.
		/// </summary>
		public bool ValidateThis()
		{
			//call the registred validations for the entity::
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					// Raising the change lets bound views pick up the new error state for that
					// field.
					OnPropertyChanged(rule.Key);
				}
			}

			// A null error map counts as valid, the same as an empty one.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		#endregion

		#region Protected methods

		private void SetAuditFields()
		{
			EvraTo.DataServices.Shared.Interfaces.IContextUserService contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Matches fields by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped.
			foreach (var field in Fields.GetFieldNames())
			{
				//do not alter the CreatedBy and CreatedOn if the entity is not new.
				if (this.IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value in place instead of blanking
						// it.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (field.EndsWith("CreatedOn"))
					{
						// Uses local server time, not UTC.
						this.Fields[field].CurrentValue = DateTime.Now;
					}
				}
				if (field.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (field.EndsWith("UpdatedOn"))
				{
					// Update stamps are written on every save, including the first one, so a new
					// row gets matching created and updated times.
					this.Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When true, the save writes the audit fields exactly as the caller set them.
		/// </summary>
		public bool ByPassAutoAuditing
		{
			get;
			set;
		}

		#endregion

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Audit fields are stamped before validation, so rules that check them see the stamped
			// values.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// A failed validation throws, which stops the save; the message lists one error per
			// line.
			if (!ValidateThis())
			{
				StringBuilder errorMessage = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errorMessage.Append(Environment.NewLine);
						errorMessage.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessage.ToString(), this);
			}

			// A key is generated only for a new entity with a single string key that is still
			// null; a caller-supplied ControlIdentifier is kept.
			if (IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator decides per entity whether its standard key scheme
							// applies; if not, the key stays null.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string generatedValue = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = generatedValue;
							}
						}
					}
				}
			}
		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			//also cause the OnPropertyChanged to get called - in order for the error state to surface correctly at the caller level
			OnPropertyChanged(fieldname);
		}
		#endregion
	}
}
