using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'FnInvAccrualSpParam'.<br/><br/>
	/// </summary>
	[Serializable]
	public class FnInvAccrualSpParamEntity : CommonEntityBase
	{
		/// <summary>
		/// These dictionaries are shared by all instances and are filled once by the static
		/// constructor.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#region Class Member Declarations
		private bool _isValid; // isvalid		

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#endregion

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.
		/// </summary>
		static FnInvAccrualSpParamEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public FnInvAccrualSpParamEntity():base("FnInvAccrualSpParamEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FnInvAccrualSpParamEntity(IEntityFields2 fields):base("FnInvAccrualSpParamEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FnInvAccrualSpParamEntity</param>
		public FnInvAccrualSpParamEntity(IValidator validator):base("FnInvAccrualSpParamEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="ispId">PK value for FnInvAccrualSpParam which data should be fetched into this FnInvAccrualSpParam object</param>
		/// <param name="ispVoucher">PK value for FnInvAccrualSpParam which data should be fetched into this FnInvAccrualSpParam object</param>
		public FnInvAccrualSpParamEntity(System.String ispId, System.String ispVoucher):base("FnInvAccrualSpParamEntity")
		{
			// Assigning the key values here only sets fields on an empty new entity. Nothing is
			// fetched from the database by this constructor.
			InitClassEmpty(null, null);
			this.IspId = ispId;
			this.IspVoucher = ispVoucher;
		}

		/// <summary> CTor</summary>
		/// <param name="ispId">PK value for FnInvAccrualSpParam which data should be fetched into this FnInvAccrualSpParam object</param>
		/// <param name="ispVoucher">PK value for FnInvAccrualSpParam which data should be fetched into this FnInvAccrualSpParam object</param>
		/// <param name="validator">The custom validator object for this FnInvAccrualSpParamEntity</param>
		public FnInvAccrualSpParamEntity(System.String ispId, System.String ispVoucher, IValidator validator):base("FnInvAccrualSpParamEntity")
		{
			InitClassEmpty(validator, null);
			this.IspId = ispId;
			this.IspVoucher = ispVoucher;
		}
		
		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FnInvAccrualSpParamEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under fast serialization the framework rebuilds field info by itself. The fixup is
			// needed only for the other serialization modes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity with a certain entity.</summary>
		/// <param name="fieldName">Name of the field which leads to the type of entity to check on.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
			{
			return GetRelationsForField(fieldName);
			}

		/// <summary>Gets the relations of this entity with a certain entity.</summary>
		/// <param name="fieldName">Name of the field which leads to the type of entity to check on.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			switch(fieldName)
			{
				default:
					// The entity has no relations, so every field name gets a new empty
					// collection.
					return new RelationCollection();
			}
		}

		/// <summary>Determines whether this entity supports relations of the type 'CustomProperty' with the entity ini checked.</summary>
		/// <param name="propertyName">Name of the property of the entity on which the CustomProperty attribute is defined.</param>
		/// <returns>true if there is 1 or more CustomProperty attribute defined on the property with the name specified in the entity</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int relationCounter = 0;
			switch(propertyName)
			{
				case null:
				 	break;
				default:
					// The entity defines no custom-property relations, so this always defers to
					// the base class.
					return (relationCounter > 0) || base.CheckOneWayRelations(propertyName);
			}

			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity to the IEntity property with the name specified. Used by prefetch path logic.</summary>
		/// <param name="relatedEntity">Related entity to set</param>
		/// <param name="fieldName">Name of the field mapped onto the property to set the IEntity instance to.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity which maps to the specified field.</summary>
		/// <param name="relatedEntity">The instance to unset the relation for</param>
		/// <param name="fieldName">Name of the field which maps onto a property in this instance which points to the related entity instance</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the one-side.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne )
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Gets the collection of the related entities of the specified type which are related to this entity.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets the collection of the related entities of the specified type which this entity depends on, meaning: entities which should be persisted before this entity.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>Populates the ObjectInfo with member data of this object which has to be persisted. Only called by Persistence Layer</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}

			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}


		/// <summary> Gets all relations of this entity, as a collection of IEntityRelation objects.</summary>
		/// <returns> an IEntityRelation[] with the relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FnInvAccrualSpParamRelations().GetAllRelations();
		}
		
		/// <summary>Creates a new IEntityFactory2 object for this entity type</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FnInvAccrualSpParamEntityFactory));
		}
	
		/// <summary>Adds the member collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Gets from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Determines whether this entity has datacontainers with data. This needs to be checked before a save action is performed.</summary>
		/// <returns>true if data is available in one or more datacontainers of this entity, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the queue of IEntityCollection references to use in preprocessing Recursive Save.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		/// <summary>Gets the dependent related entity objects recursively and adds them to the cache. This method doesn't take m:n relations into account.</summary>		
		/// <returns> Dictionary with per Entity Type, a collection of entity objects.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}
		

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each key field gets its own empty dictionary, so a lookup by field name finds an
			// entry even though no custom properties are defined.
			_fieldsCustomProperties.Add("IspId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IspVoucher", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FnInvAccrualSpParamEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as given. Only when it is null are fresh fields
			// created, and this must happen before InitClassMembers runs.
			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.FnInvAccrualSpParamRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.FnInvAccrualSpParamRelations();}
		}


		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Property which is used by the CustomProperty framework, mapped on the gives customproperty as specified in the param. If not found, returns an empty string.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return FnInvAccrualSpParamEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Property which is used by the CustomProperty framework, mapped on the given fields' custom property, as specified in the param. If not found, returns an empty string.</summary>	
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FnInvAccrualSpParamEntity.FieldsCustomProperties;}
		}



		/// <summary>Represents the field in the entity which represents the primary key field.</summary>
		public virtual System.String IspId
		{
			get { return (System.String)GetValue((int)FnInvAccrualSpParamFieldIndex.IspId, true); }
			set	{ SetValue((int)FnInvAccrualSpParamFieldIndex.IspId, value);}
		}
		

		/// <summary>Represents the field in the entity which represents the primary key field.</summary>
		public virtual System.String IspVoucher
		{
			get { return (System.String)GetValue((int)FnInvAccrualSpParamFieldIndex.IspVoucher, true); }
			set	{ SetValue((int)FnInvAccrualSpParamFieldIndex.IspVoucher, value);}
		}
		
		///<summary>Returns a value indicating whether this entity is in an inheritance hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		///<summary>Returns a value indicating whether this entity is a subType of another entity in an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>The LLBLGenPro entity type value of this instance. This value is used to determine in a hierarchy what the 'entity type' is of the current instance down the hierarchy!</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{ get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnInvAccrualSpParamEntity;}}


		#region Custom Entity code

		/// <summary>
		/// Fires when the entity has been initialized.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		/// <summary>
		/// Fires when the underlying data associated with this property changes.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets a value indicating whether this instance is valid.
		/// </summary>
		/// <value>
		///     <c>true</c> if this instance is valid; otherwise, <c>false</c>.
		/// </value>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only on an actual change of state, so repeated validations with
				// the same outcome raise nothing.
				if (_isValid == value) return;
				_isValid = value;
				if (ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Attempts to validate the entity.
		/// </summary>
		public bool ValidateThis()
		{
			// With no rules registered, the loop does nothing and the result depends only on
			// errors already recorded.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				// A rule that returns null or empty counts as passed. Passing rules do not clear
				// an error recorded earlier for the same field.
				if (string.IsNullOrEmpty(result)) continue;
				SetEntityFieldError(rule.Key, result, false);
				// Cause property change to fire.
				OnPropertyChanged(rule.Key);

			}
			// Validity is judged from all field errors the entity holds, not just those set in
			// this pass. An error left over from SetRelatedEntityFieldError or an earlier run
			// still makes the entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// The user service is resolved from the service locator on every call, so a locator must
		/// be configured before any save that is not bypassed.
		/// </summary>
		private void SetAuditFields() // audi CreatedOn, CreatedBy, UpdatedOn and UpdatedBy
		{
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();
			// Checks using EndsWith so it works regardless of whether the field code is used as prefix.
			var coll = Fields.GetFieldNames();

			foreach (string field in coll)
			{
				// this is a new item
				if (IsNew)
				{
					// Created fields are only written while the entity is new, so later saves keep
					// the original creator and time. Fields are matched by suffix, so a prefixed
					// name such as "XxCreatedBy" is also stamped.
					if (field.EndsWith("CreatedBy"))
						if (contextUserService.GetCurrentUser().UserId != null)
							Fields[field].CurrentValue =
								contextUserService.GetCurrentUser().UserId;
					if (field.EndsWith("CreatedOn"))
						Fields[field].CurrentValue = DateTime.Now;
				}


				// Checks using EndsWith so it works regardless of whether the field code is used as prefix.
				if (field.EndsWith("UpdatedBy"))
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
				// Updated fields are stamped on every save, new or existing, using local time from
				// DateTime.Now rather than UTC.
				if (field.EndsWith("UpdatedOn"))
					Fields[field].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// Top disabling the audit
		/// </summary>
		public bool ByPassAutoAuditing
		{
			get; set;
		}

		/// <summary>
		/// Fires when the framework will persist the Entity.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Audit stamping runs before validation, so rules can see the stamped
			// CreatedBy/UpdatedBy values. If ByPassAutoAuditing is set, the fields keep whatever
			// the caller put in them.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// A failed validation aborts the save by throwing. The exception message joins every
			// per-field error, one per line, and the entity itself is attached to the exception.
			if (!ValidateThis())
			{
				var errorString = new StringBuilder();
				// The error dictionary may be null even when validation fails, in which case the
				// message carries only its fixed header text.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var errorField in DataErrorInfoErrorsPerField)
					{
						errorString.Append(Environment.NewLine);
						errorString.Append(errorField.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorString, this);
			}
			if (IsNew)
			{
				// Key generation only runs for a single-column string key. This entity declares
				// both IspId and IspVoucher as primary key properties, so if the key has two
				// fields this block is skipped and both values must be set by the caller before
				// saving.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						//ask vshipservices to generate pk							
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. When it says no, the key stays null and the save
							// goes ahead without a generated value.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var pk = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = pk;
							}

						}

					}
				}
			}
		}

		/// <summary>
		/// Sets an error on a certain field.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			// Raising the property change lets bound UI pick up the new field error.
			OnPropertyChanged(fieldname);
		}
		#endregion
	}
}
