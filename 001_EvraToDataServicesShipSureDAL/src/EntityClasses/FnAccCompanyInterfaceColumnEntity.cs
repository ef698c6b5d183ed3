using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FnAccCompanyInterfaceColumn'.<br/><br/></summary>
	[Serializable]
	public class FnAccCompanyInterfaceColumnEntity : CommonEntityBase
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Starts false, so a freshly built entity reports invalid until ValidateThis has run.
		/// </summary>
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static FnAccCompanyInterfaceColumnEntity()
		{
			// Runs once per type, before any instance exists. Every instance shares these tables
			// and must treat them as read-only.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Field or rule name mapped to a check that returns an error message, or null or empty
		/// when the check passes. It starts empty for each instance and nothing in this class adds
		/// to it.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Class Constructors
		/// <summary>Initializes a new instance of the <see cref="FnAccCompanyInterfaceColumnEntity"/> class.</summary>
		public FnAccCompanyInterfaceColumnEntity():base("FnAccCompanyInterfaceColumnEntity")
		{
			InitClassEmpty(null, null);
		}
		/// <summary>Initializes a new instance of the <see cref="FnAccCompanyInterfaceColumnEntity"/> class.</summary>
		/// <param name="fields">Fields object. Used for passing an existing fields object to a new entity. Only use if you know what you are doing.</param>
		public FnAccCompanyInterfaceColumnEntity(IEntityFields2 fields):base("FnAccCompanyInterfaceColumnEntity")
		{
			InitClassEmpty(null, fields);
		}		
		/// <summary>Initializes a new instance of the <see cref="FnAccCompanyInterfaceColumnEntity"/> class using a custom validator</summary>
		/// <param name="validator">Validator instance, which has to be used to validate this entity. If null, no validation will occur</param>
		public FnAccCompanyInterfaceColumnEntity(IValidator validator):base("FnAccCompanyInterfaceColumnEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary>Initializes a new instance of the <see cref="FnAccCompanyInterfaceColumnEntity"/> class and sets the id to the given value.</summary>
		/// <param name="aicId">PK value for FnAccCompanyInterfaceColumn which data should be fetched into this FnAccCompanyInterfaceColumn object</param>
		public FnAccCompanyInterfaceColumnEntity(System.String aicId):base("FnAccCompanyInterfaceColumnEntity")
		{
			InitClassEmpty(null, null);
			// The id is assigned after initialization, so it goes through SetValue like any normal
			// change and is not overwritten by default field creation.
			this.AicId = aicId;
		}
		/// <summary>Initializes a new instance of the <see cref="FnAccCompanyInterfaceColumnEntity"/> class and sets the id to the given value.</summary>
		/// <param name="aicId">PK value for FnAccCompanyInterfaceColumn which data should be fetched into this FnAccCompanyInterfaceColumn object</param>
		/// <param name="validator">Validator instance, which has to be used to validate this entity. If null, no validation will occur</param>
		public FnAccCompanyInterfaceColumnEntity(System.String aicId, IValidator validator):base("FnAccCompanyInterfaceColumnEntity")
		{
			InitClassEmpty(validator, null);
			this.AicId = aicId;
		}
		
		/// <summary>Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FnAccCompanyInterfaceColumnEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under fast serialization optimization the field data is restored elsewhere, so the
			// fixup only runs on the standard path.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion
		
		/// <summary>Sets the related entity property to the entity specified.</summary>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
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
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check</param>
		/// <returns>true if the relation is single sided / one way, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no relations, so the count stays zero and the answer
					// comes entirely from the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity()</summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets the related entities which are depending on the instance of 'FnAccCompanyInterfaceColumn'</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> entitiesToReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END

			return entitiesToReturn;
		}
		/// <summary>Gets the related entities on which the instance of 'FnAccCompanyInterfaceColumn' is depending on.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> entitiesToReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END

			return entitiesToReturn;
		}
		
		/// <summary>Gets all entity collections which are available for this entity via reverse m:1s or m:ns defined on the entity and which should be persisted if this entity is saved. </summary>
		/// <returns>List of IEntityCollection2 objects</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">Info.</param>
		/// <param name="context">Context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the FnAccCompanyInterfaceColumnEntity.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FnAccCompanyInterfaceColumnRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FnAccCompanyInterfaceColumnEntityFactory));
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
		
		/// <summary>Gets a value indicating whether this instance has populated member entity collections (e.g. a collection holding n:1 related entities)</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn || base.HasPopulatedMemberEntityCollections();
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
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		/// <summary>Initializes all internal management member fields/properties, sets them to their new value. 
		/// This method will not initialize field mappings or event handlers, as it doesn't create new member objects which can be shared.
		/// It will also not set the IsDirty flag nor will it set the fields to dirty.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}		

		#region Custom Property Hashtable Setup
		
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// There is one empty property table per mapped field, keyed by property name. A new
			// mapped field needs its own entry here, or lookups by that name fail.
			_fieldsCustomProperties.Add("AicCoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AicCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AicCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AicId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AicIsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AicIsCommonForAllCoy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AicIsMtsinterface", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AicIsStaticValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AicIsTravelInterface", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AicName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AicUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AicUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AicValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		/// <summary>Initializes member variables/properties with default values/initial values. </summary>
		/// <param name="validator">Validator to use</param>
		/// <param name="fields">fields object to set as the fields for this entity.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are adopted as they are. Otherwise a fresh field set is built,
			// which the key and audit logic rely on being present before any property access.
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END			
			
			OnInitialized();
		}
		
		/// <summary>Creates a new FnAccCompanyInterfaceColumnRelations instance.</summary>
		public static FnAccCompanyInterfaceColumnRelations Relations
		{
			get	{ return new FnAccCompanyInterfaceColumnRelations(); }
		}
		

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties {get {return _customProperties;}}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>The custom properties for the fields of this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.<br/>
		/// If you need per-instance custom properties, use the IEntityDecorator interface (see Using Entity Instance Decorators in the help)</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties; } }

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>Gets or sets the AicCoyId field. </summary>
		public virtual System.String AicCoyId
		{
			get { return (System.String)GetValue((int)FnAccCompanyInterfaceColumnFieldIndex.AicCoyId, true); }
			set	{ SetValue((int)FnAccCompanyInterfaceColumnFieldIndex.AicCoyId, value); }
		}
		/// <summary>Gets or sets the AicCreatedBy field. </summary>
		public virtual System.String AicCreatedBy
		{
			get { return (System.String)GetValue((int)FnAccCompanyInterfaceColumnFieldIndex.AicCreatedBy, true); }
			set	{ SetValue((int)FnAccCompanyInterfaceColumnFieldIndex.AicCreatedBy, value); }
		}
		/// <summary>Gets or sets the AicCreatedOn field. </summary>
		public virtual Nullable<System.DateTime> AicCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)FnAccCompanyInterfaceColumnFieldIndex.AicCreatedOn, false); }
			set	{ SetValue((int)FnAccCompanyInterfaceColumnFieldIndex.AicCreatedOn, value); }
		}
		/// <summary>Gets or sets the AicId field. </summary>
		public virtual System.String AicId
		{
			get { return (System.String)GetValue((int)FnAccCompanyInterfaceColumnFieldIndex.AicId, true); }
			set	{ SetValue((int)FnAccCompanyInterfaceColumnFieldIndex.AicId, value); }
		}
		/// <summary>Gets or sets the AicIsActive field. </summary>
		public virtual System.Boolean AicIsActive
		{
			get { return (System.Boolean)GetValue((int)FnAccCompanyInterfaceColumnFieldIndex.AicIsActive, true); }
			set	{ SetValue((int)FnAccCompanyInterfaceColumnFieldIndex.AicIsActive, value); }
		}
		/// <summary>Gets or sets the AicIsCommonForAllCoy field. </summary>
		public virtual Nullable<System.Boolean> AicIsCommonForAllCoy
		{
			get { return (Nullable<System.Boolean>)GetValue((int)FnAccCompanyInterfaceColumnFieldIndex.AicIsCommonForAllCoy, false); }
			set	{ SetValue((int)FnAccCompanyInterfaceColumnFieldIndex.AicIsCommonForAllCoy, value); }
		}
		/// <summary>Gets or sets the AicIsMtsinterface field. </summary>
		public virtual Nullable<System.Boolean> AicIsMtsinterface
		{
			get { return (Nullable<System.Boolean>)GetValue((int)FnAccCompanyInterfaceColumnFieldIndex.AicIsMtsinterface, false); }
			set	{ SetValue((int)FnAccCompanyInterfaceColumnFieldIndex.AicIsMtsinterface, value); }
		}
		/// <summary>Gets or sets the AicIsStaticValue field. </summary>
		public virtual System.Boolean AicIsStaticValue
		{
			get { return (System.Boolean)GetValue((int)FnAccCompanyInterfaceColumnFieldIndex.AicIsStaticValue, true); }
			set	{ SetValue((int)FnAccCompanyInterfaceColumnFieldIndex.AicIsStaticValue, value); }
		}
		/// <summary>Gets or sets the AicIsTravelInterface field. </summary>
		public virtual System.Boolean AicIsTravelInterface
		{
			get { return (System.Boolean)GetValue((int)FnAccCompanyInterfaceColumnFieldIndex.AicIsTravelInterface, true); }
			set	{ SetValue((int)FnAccCompanyInterfaceColumnFieldIndex.AicIsTravelInterface, value); }
		}
		/// <summary>Gets or sets the AicName field. </summary>
		public virtual System.String AicName
		{
			get { return (System.String)GetValue((int)FnAccCompanyInterfaceColumnFieldIndex.AicName, true); }
			set	{ SetValue((int)FnAccCompanyInterfaceColumnFieldIndex.AicName, value); }
		}
		/// <summary>Gets or sets the AicUpdatedBy field. </summary>
		public virtual System.String AicUpdatedBy
		{
			get { return (System.String)GetValue((int)FnAccCompanyInterfaceColumnFieldIndex.AicUpdatedBy, true); }
			set	{ SetValue((int)FnAccCompanyInterfaceColumnFieldIndex.AicUpdatedBy, value); }
		}
		/// <summary>Gets or sets the AicUpdatedOn field. </summary>
		public virtual Nullable<System.DateTime> AicUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)FnAccCompanyInterfaceColumnFieldIndex.AicUpdatedOn, false); }
			set	{ SetValue((int)FnAccCompanyInterfaceColumnFieldIndex.AicUpdatedOn, value); }
		}
		/// <summary>Gets or sets the AicValue field. </summary>
		public virtual System.String AicValue
		{
			get { return (System.String)GetValue((int)FnAccCompanyInterfaceColumnFieldIndex.AicValue, true); }
			set	{ SetValue((int)FnAccCompanyInterfaceColumnFieldIndex.AicValue, value); }
		}
		/// <summary>Gets or sets the Rowguid field. Mandatory field.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FnAccCompanyInterfaceColumnFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FnAccCompanyInterfaceColumnFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets a value indicating whether this entity class is part of an inheritance hierarchy.</summary>
		/// <returns>Always <see cref="InheritanceHierarchyType.None" />.</returns>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{ 
			get { return InheritanceHierarchyType.None; } 
		}

		/// <summary>Gets a value indicating whether the entity instance is a subtype.</summary>
		/// <returns><see langword="false" />.</returns>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// Type discriminator used by the framework to identify this entity. It must stay in
			// step with the generated entity type enumeration.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnAccCompanyInterfaceColumnEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Entity Code

		#region Entity Decorator Events

		/// <summary>
		/// Event raised when the validation state of the entity changed.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// The event fires only when the value actually flips, so repeated validations with the
		/// same result raise no notification.
		/// </summary>
		public bool IsValidEntity
		{
			get => _isValid;
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		#endregion
		#region Validation

		/// <summary>
		/// Validate this entity using the defined validation rules.
		/// </summary>
		/// <returns>True if successful, otherwise false.</returns>
		public bool ValidateThis()
		{
			// Rules run in dictionary order, and every rule runs even after one fails. A rule
			// returning null or an empty string means pass. A failing rule records its message
			// under the rule key, which is used as the field name.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();

				if (!string.IsNullOrEmpty(result))
				{
					// Errors are only added here, never cleared, so an error from an earlier call
					// or from SetRelatedEntityFieldError still counts against validity. With no
					// rules registered, only such earlier errors can make validation fail.
					this.SetEntityFieldError(rule.Key, result, false);
					// Raises a change notification for the failing field so bound UI picks up the
					// new error.
					OnPropertyChanged(rule.Key);
				}
			}

			// A null error collection counts as valid, because the null-conditional comparison
			// gives false and is then negated.
			IsValidEntity = !(DataErrorInfoErrorsPerField?.Count > 0);

			return IsValidEntity;
		}

		#region Audit Fields

		/// <summary>
		/// Finds audit fields by name suffix rather than by fixed index, so here it matches
		/// AicCreatedBy, AicCreatedOn, AicUpdatedBy and AicUpdatedOn. Any field added later with
		/// one of these suffixes is stamped as well.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved on every save. Saving throws if no IContextUserService is registered, even
			// when the current user has no id.
			var currentUser = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created fields are stamped only while the entity is new, so later updates never
				// overwrite the original creator or creation time.
				if (IsNew && fieldName.EndsWith("CreatedBy"))
				{
					// A null user id leaves the stored value untouched instead of clearing it. A
					// value the caller set beforehand survives.
					if (currentUser.GetCurrentUser().UserId != null)
                    {
						this.Fields[fieldName].CurrentValue = currentUser.GetCurrentUser().UserId;
					}
				}

				// Uses local server time, not UTC, and reads the clock once for each matching
				// field. Created and updated times on the same insert can therefore differ
				// slightly.
				if (IsNew && fieldName.EndsWith("CreatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;

				// Updated fields are stamped on every save, inserts included, so a new record
				// starts with its creator also recorded as its updater.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (currentUser.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = currentUser.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		#endregion

		#region Processing Hooks and Error Mechanism

		/// <summary>
		/// Save order matters: audit stamping runs before validation so rules see the stamped
		/// values, and validation runs before key generation so an invalid record never consumes a
		/// generated key. Any validation failure throws, which aborts the save before anything
		/// reaches the database.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing leaves every CreatedBy, CreatedOn, UpdatedBy and
			// UpdatedOn value exactly as the caller set it, for example when copying records that
			// must keep their original stamps. Validation and key generation still run.
			if (!ByPassAutoAuditing)
                SetAuditFields();

            // ValidateThis throws nothing itself. The exception below is what turns a failed rule,
            // or any field error already recorded, into a refused save.
            if (!ValidateThis())
            {
                StringBuilder message = new StringBuilder();

                // Each recorded field error becomes one line of the exception message. Two failing
                // fields give the fixed prefix, a line break, then two lines, one per error, each
                // starting on a new line.
                if (DataErrorInfoErrorsPerField != null)
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        message.Append(Environment.NewLine);
                        message.Append(error.Value);
                    }

                throw new ORMEntityValidationException("An attempt to save invalid data was identified. " +
                                                        "Please review the following errors - " +
                                                        $"{Environment.NewLine}" +
                                                       $"{message.ToString()}", this);
            }

            // Key generation only happens on insert, and only when there is a single string
            // primary key that is still null. A caller-supplied AicId, such as one set through the
            // string constructor, is kept as given.
            if (IsNew)
            {
                if ((PrimaryKeyFields.Count == 1) &&
                    (PrimaryKeyFields[0].DataType == typeof(string)) &&
                    (PrimaryKeyFields[0].CurrentValue == null))
                {
                    // The generator is resolved from the service locator at save time, so saving
                    // throws if no IPrimaryKeyGenerator is registered. If the generator does not
                    // accept this entity as a standard identifier, the key stays null.
                    IPrimaryKeyGenerator generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                    if (generator.IsEvraToStandardIdentifier(this))
                    {
                        var result = generator.GeneratePrimaryKey(this);

                        PrimaryKeyFields[0].CurrentValue = result;
                    }
                }
            }
		}

		/// <summary>
		/// Lets code outside the entity record an error against a field. The error then blocks the
		/// next save, because ValidateThis counts every recorded error.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion

		#endregion
		#endregion
	}
}
