using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>
	/// Entity class which represents the entity 'VatReportAccDetail'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class VatReportAccDetailEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Class Constructors

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static VatReportAccDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		private bool _isValid;		
		
		readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> CTor</summary>
		public VatReportAccDetailEntity():base("VatReportAccDetailEntity")
		{
			InitClassEmpty(null, null);
		}
				
		/// <inheritdoc />
		public VatReportAccDetailEntity(IEntityFields2 fields):base("VatReportAccDetailEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <inheritdoc />
		public VatReportAccDetailEntity(IValidator validator):base("VatReportAccDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
						
		/// <summary> CTor</summary>
		/// <param name="vrdId">PK value for VatReportAccDetail which data should be fetched into this VatReportAccDetail object</param>
		public VatReportAccDetailEntity(System.String vrdId):base("VatReportAccDetailEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value. Nothing is fetched here, so the entity stays new until it
			// is filled from the database.
			this.VrdId = vrdId;
		}

		/// <summary> CTor</summary>
		/// <param name="vrdId">PK value for VatReportAccDetail which data should be fetched into this VatReportAccDetail object</param>
		/// <param name="validator">The custom validator object for this VatReportAccDetailEntity</param>
		public VatReportAccDetailEntity(System.String vrdId, IValidator validator):base("VatReportAccDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.VrdId = vrdId;
		}

		/// <summary> Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VatReportAccDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the fixup is skipped and the field info is restored by the
			// serialization helper instead.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <inheritdoc />
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					break;
			}
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <inheritdoc />
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationsForField
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		/// <inheritdoc />
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations, so the count stays zero and the
					// outcome always comes from the base class.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <inheritdoc />
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <inheritdoc />
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		

		/// <inheritdoc />
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <inheritdoc />
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}


		/// <inheritdoc />
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <inheritdoc />
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);
		}

		/// <inheritdoc />
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VatReportAccDetailRelations().GetAllRelations();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VatReportAccDetailEntityFactory));
		}

		/// <inheritdoc />
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <inheritdoc />
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <inheritdoc />
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <inheritdoc />
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <inheritdoc />
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}
				


		#endregion


		#region Custom Property Hashtable Setup

		/// <summary>Fills the custom properties hashtables for this entity type and its derived entity types if the hashtables are empty.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			// Each field gets an empty custom property table, so a lookup by any of these field
			// names finds an entry instead of a missing key.
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>(){
				{ "Rowguid", new Dictionary<string, string>(){ }},
				{ "VrdAccId", new Dictionary<string, string>(){ }},
				{ "VrdCreatedBy", new Dictionary<string, string>(){ }},
				{ "VrdCreatedOn", new Dictionary<string, string>(){ }},
				{ "VrdId", new Dictionary<string, string>(){ }},
				{ "VrdIsDeleted", new Dictionary<string, string>(){ }},
				{ "VrdUpdatedBy", new Dictionary<string, string>(){ }},
				{ "VrdUpdatedOn", new Dictionary<string, string>(){ }},
			};
		}

		#endregion


		#region Class Initialization

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are passed in they are used as given; otherwise a fresh empty field set
			// is created for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}





		#endregion


	

		#region Custom Properties

		/// <summary> Gets/sets the field data for the Rowguid field<br/><br/>
		/// </summary>
		public virtual System.Guid Rowguid
		{
			// Each getter casts the stored value straight to its declared type. For the
			// non-nullable Guid and DateTime fields that cast needs a value, not null.
			get { return (System.Guid)GetValue((int)VatReportAccDetailFieldIndex.Rowguid, true);}
			set { SetValue((int)VatReportAccDetailFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets/sets the field data for the VrdAccId field<br/><br/>
		/// </summary>
		public virtual System.String VrdAccId
		{
			get { return (System.String)GetValue((int)VatReportAccDetailFieldIndex.VrdAccId, true);}
			set { SetValue((int)VatReportAccDetailFieldIndex.VrdAccId, value); }
		}

		/// <summary> Gets/sets the field data for the VrdCreatedBy field<br/><br/>
		/// </summary>
		public virtual System.String VrdCreatedBy
		{
			get { return (System.String)GetValue((int)VatReportAccDetailFieldIndex.VrdCreatedBy, true);}
			set { SetValue((int)VatReportAccDetailFieldIndex.VrdCreatedBy, value); }
		}

		/// <summary> Gets/sets the field data for the VrdCreatedOn field<br/><br/>
		/// </summary>
		public virtual System.DateTime VrdCreatedOn
		{
			get { return (System.DateTime)GetValue((int)VatReportAccDetailFieldIndex.VrdCreatedOn, true);}
			set { SetValue((int)VatReportAccDetailFieldIndex.VrdCreatedOn, value); }
		}

		/// <summary> Gets/sets the field data for the VrdId field<br/><br/>
		/// Mandatory.<br/><br/> </summary>
		public virtual System.String VrdId
		{
			get { return (System.String)GetValue((int)VatReportAccDetailFieldIndex.VrdId, true);}
			set { SetValue((int)VatReportAccDetailFieldIndex.VrdId, value); }
		}

		/// <summary> Gets/sets the field data for the VrdIsDeleted field<br/><br/>
		/// </summary>
		public virtual System.Nullable<System.Boolean> VrdIsDeleted
		{
			// Unlike the other fields, this is read with false as the second argument, and because
			// the type is nullable a null value can be returned.
			get { return (System.Nullable<System.Boolean>)GetValue((int)VatReportAccDetailFieldIndex.VrdIsDeleted, false);}
			set { SetValue((int)VatReportAccDetailFieldIndex.VrdIsDeleted, value); }
		}

		/// <summary> Gets/sets the field data for the VrdUpdatedBy field<br/><br/>
		/// </summary>
		public virtual System.String VrdUpdatedBy
		{
			get { return (System.String)GetValue((int)VatReportAccDetailFieldIndex.VrdUpdatedBy, true);}
			set { SetValue((int)VatReportAccDetailFieldIndex.VrdUpdatedBy, value); }
		}

		/// <summary> Gets/sets the field data for the VrdUpdatedOn field<br/><br/>
		/// </summary>
		public virtual System.DateTime VrdUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VatReportAccDetailFieldIndex.VrdUpdatedOn, true);}
			set { SetValue((int)VatReportAccDetailFieldIndex.VrdUpdatedOn, value); }
		}
		
		#endregion



		/// <summary>Returns true if the hierarchy this entity is in has more than one type.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get	{ return InheritanceHierarchyType.None;}
		}
		
		/// <summary>CheckForInheritanceInfoWhenObjectIsFetchedFromDatabase() will check for debug purposes if the passed in data from a derived entity fetch, contains the proper data.
		/// This method is used for that purpose. If it returns false, a log is written and an assert is signaled in debug.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> Gets the EntityType of this instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VatReportAccDetailEntity; } 
		}



		/// <summary>Returns the static CustomProperty hashtable</summary>
		public static Dictionary<string, string> CustomProperties
		{ 
			get { return _customProperties; } 
		}
		
		/// <summary>Returns the static FieldsCustomProperty hashtables</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{ 
			get { return _fieldsCustomProperties; } 
		}

		/// <summary>Returns the CustomProperties of this instance</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{ 
			get { return CustomProperties; } 
		}

		/// <summary>Returns the FieldsCustomProperties of this instance</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get { return FieldsCustomProperties; } 
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.VatReportAccDetailRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VatReportAccDetailRelations();}	}

		#region Custom Entity event handlers

		/// <summary> The OnInitialized event occurs when a new entity object constructs itself, including the load of the data.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
	
		#endregion
		public event EventHandler ValidationChanged;
		
		/// <summary>
		/// Entity Validation Status
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			} 
			set 
			{
				// The event fires only when the value actually changes, so repeated validations
				// with the same outcome raise nothing.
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
		/// Entity fields validation
		/// </summary>
		public bool ValidateThis()
		{
			// _validationRules is filled nowhere in this class. When it is empty, validity depends
			// only on errors already recorded on the fields.
			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value();

				// A rule passes by returning null or an empty string. Any other text becomes the
				// error for the field named by the rule's key.
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, result, false);
					// Raising the change lets bound views pick up the new error for that field.
					OnPropertyChanged(validationRule.Key);
				}
			}

						
			// Validity counts every recorded field error, not only the ones the rules above set. A
			// rule that returns null or empty does not clear an earlier error on its key, so the
			// entity stays invalid until that error is removed elsewhere.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}
		
		/// <summary>
		/// Toggle On/Off audit columns auto update feature
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Set the generic auditing fields, which when ByPassAutoAuditing is false, will update the audit fields with the details of the current user
		/// </summary>
		void SetAuditFields()
		{	
			// The user service is resolved on each save through the service locator, so one must
			// be registered before any save that audits.
			var _contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();

			// Fields are matched by name suffix, so every field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped, whatever its prefix. Here those are VrdCreatedBy,
			// VrdCreatedOn, VrdUpdatedBy and VrdUpdatedOn.
			foreach (var field in Fields.GetFieldNames())
			{
				// Created values are written only while the row is new, so later saves keep the
				// original creator and creation time. A new row gets both its created and updated
				// stamps in the same pass.
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the by-fields keep whatever value they
						// already held, but the on-fields are still stamped.
						if (_contextUserService.GetCurrentUser().UserId != null)
                        {
							Fields[field].CurrentValue = _contextUserService.GetCurrentUser().UserId;
						}
					}
					
					if (field.EndsWith("CreatedOn"))
					{
						// Uses local server time, not UTC, so the stored times follow the clock
						// and zone of the machine that saves.
						Fields[field].CurrentValue = DateTime.Now;
					}
				}

				if (field.EndsWith("UpdatedBy"))
				{
					if (_contextUserService.GetCurrentUser().UserId != null)
                    {
						Fields[field].CurrentValue = _contextUserService.GetCurrentUser().UserId;
					}
				}

				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
				

			}
            
        }
        
		protected override void OnBeforeEntitySave()
        {
	        base.OnBeforeEntitySave();

			// With ByPassAutoAuditing set, the audit fields are saved exactly as the caller set
			// them.
			if (!ByPassAutoAuditing)
            {
				SetAuditFields();
			}

			// Validation runs after the audit fields are stamped, so rules that check the created
			// or updated values see the stamped ones. Any field error that is still recorded fails
			// the save, including errors set earlier through SetRelatedEntityFieldError.
			if (!ValidateThis())
			{ 
				StringBuilder result = new StringBuilder();

				// The errors collection may be null even though ValidateThis returned false. In
				// that case the exception is raised with only the header text.
				if (DataErrorInfoErrorsPerField != null )
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{					
						result.Append(Environment.NewLine);
						result.Append(error.Value);
					}
				}

				// The message lists each field error on its own line after the fixed text. For
				// errors on VrdAccId and VrdId it is the header, a blank line, then one line per
				// error.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + result.ToString(), this);
			}
			
            // Runs only after validation has passed, so a key is never drawn for a row that is
            // then rejected. It is filled only for a new row whose key is a single string field
            // still null; a key the caller already set is kept.
            if (IsNew)
			{ 
				if (PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string))
				{
					if ( PrimaryKeyFields[0].CurrentValue == null )
					{
						var _primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();

						// The generator decides per entity whether the standard identifier
						// applies. When it returns false the key stays null and the save goes
						// ahead without a generated value.
						if ( _primaryKeyGenerator.IsEvraToStandardIdentifier(this) )
						{
							string _newPrimaryKeyValue = _primaryKeyGenerator.GeneratePrimaryKey(this);
							PrimaryKeyFields[0].CurrentValue = _newPrimaryKeyValue;
						}
                    }

                }
            }
        }

		// __LLBLGENPRO_USER_CODE_REGION_START PublicMethods

		public void SetRelatedEntityFieldError(String fieldname, String result)
        {
			// Records an error on any named field from outside the entity. It stays in place until
			// it is cleared, so the next save through OnBeforeEntitySave fails on it.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

        // __LLBLGENPRO_USER_CODE_REGION_END
    }
}
