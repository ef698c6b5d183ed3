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
	/// Entity class which represents the entity 'FnVesInvtemplateLogo'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class FnVesInvtemplateLogoEntity : CommonEntityBase
	{
		private FNVesInvTemplateDetailEntity _fNVesInvTemplateDetail;
		
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers

		// __LLBLGENPRO_USER_CODE_REGION_END
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Class Constructors

		/// <summary>
		/// The static dictionaries are filled once per type, before any instance exists.
		/// </summary>
		static FnVesInvtemplateLogoEntity()
		{
			SetupCustomPropertyHashtables();
		}


		/// <summary> CTor. Validation will be skipped.</summary>
		public FnVesInvtemplateLogoEntity():base("FnVesInvtemplateLogoEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor. Validation will be skipped.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FnVesInvtemplateLogoEntity(IEntityFields2 fields):base("FnVesInvtemplateLogoEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this FnVesInvtemplateLogoEntity</param>
		public FnVesInvtemplateLogoEntity(IValidator validator):base("FnVesInvtemplateLogoEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor. Validation will be skipped.</summary>
		/// <param name="vtlId">PK value for FnVesInvtemplateLogo which data should be fetched into this FnVesInvtemplateLogo object</param>
		public FnVesInvtemplateLogoEntity(System.String vtlId):base("FnVesInvtemplateLogoEntity")
		{
			// The key value is assigned after initialisation, so it lands in the freshly created
			// fields.
			InitClassEmpty(null, null);
			VtlId = vtlId;
		}

		/// <summary> CTor</summary>
		/// <param name="vtlId">PK value for FnVesInvtemplateLogo which data should be fetched into this FnVesInvtemplateLogo object</param>
		/// <param name="validator">The custom validator object for this FnVesInvtemplateLogoEntity</param>
		public FnVesInvtemplateLogoEntity(System.String vtlId, IValidator validator):base("FnVesInvtemplateLogoEntity")
		{
			InitClassEmpty(validator, null);
			VtlId = vtlId;
		}

		/// <summary>Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FnVesInvtemplateLogoEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rule set starts empty after deserialization. Rules are never carried in the
			// serialized data.
			_validationRules = new Dictionary<string, Func<string>>();

			// This must mirror GetObjectData: in Fast mode the related detail is neither written
			// nor read.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_fNVesInvTemplateDetail = (FNVesInvTemplateDetailEntity)info.GetValue("_fNVesInvTemplateDetail", typeof(FNVesInvTemplateDetailEntity));
				if(_fNVesInvTemplateDetail!=null)
				{
					// Event subscriptions are not part of the serialized data, so the save
					// notification from the related detail is wired up again here.
					_fNVesInvTemplateDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
	
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
	
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		#endregion

		/// <summary>Performs the desync setup when a FK field has been changed. This method will sync the related entity's PK fields to the FK fields in this entity, when needed. 
		/// Is a no-op for entities which aren't related to other entities through FK fields.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START PerformDesyncSetupFKFieldChange
			// __LLBLGENPRO_USER_CODE_REGION_END
			switch((FnVesInvtemplateLogoFieldIndex)fieldIndex)
			{
				// Changing VtdId by hand detaches the loaded detail, because it may no longer
				// match the new key. The FK field itself is kept, since resetFKFields is false.
				case FnVesInvtemplateLogoFieldIndex.VtdId:
					DesetupSyncFNVesInvTemplateDetail(true, false);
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
			// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityProperty
			// __LLBLGENPRO_USER_CODE_REGION_END
			switch(propertyName)
			{
				case "FNVesInvTemplateDetail":
					this.FNVesInvTemplateDetail = (FNVesInvTemplateDetailEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations this entity has for a field which represents the relation, of the type the entity is. If the entity is a subtype, the relations of its supertype are returned. </summary>
		/// <param name="fieldName">Name of the field in the entity which represents the relation to return the relations of.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);

		}

		/// <summary>Gets the relations this entity has for a field which represents the relation, of the type the entity is. This method is static</summary>
		/// <param name="fieldName">Name of the field in the entity which represents the relation to return the relations of.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// An unknown field name yields an empty collection, not an exception.
			switch(fieldName)
			{
				case "FNVesInvTemplateDetail":
					toReturn.Add(FnVesInvtemplateLogoEntity.Relations.FNVesInvTemplateDetailEntityUsingVtdId);
					break;
			}
			return toReturn;
		}

		///<summary>Verifies whether the field with the name passed has any OneWay relations.</summary>
		/// <param name="propertyName">the name of the property which is tied to the field, to verify.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int fieldToCheck = 0;
			// __LLBLGENPRO_USER_CODE_REGION_START CheckOneWayRelations
			// __LLBLGENPRO_USER_CODE_REGION_END
			switch(propertyName)
			{
				case null:
					// No field here carries a one-way relation, so the answer always comes from
					// the base class.
					return (fieldToCheck > 0) || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary> Sets the related entity of the specified type in the relation, using the field name specified to set it at. This method is static.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field which represents the relation between the entity and the related entity,.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntity
			// __LLBLGENPRO_USER_CODE_REGION_END
			switch(fieldName)
			{
				case "FNVesInvTemplateDetail":
					SetupSyncFNVesInvTemplateDetail(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity of the type passed, using the field name specified.</summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">the field name to use to unset the related entities.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true and the relation is 1:1 or 1:n the PK side will do the required action as well.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START UnsetRelatedEntity
			// __LLBLGENPRO_USER_CODE_REGION_END
			switch(fieldName)
			{
				case "FNVesInvTemplateDetail":
					// Unlinking clears the VtdId FK field, and the detail side is not signalled
					// back.
					DesetupSyncFNVesInvTemplateDetail(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities this entity depends on, which have to be saved before this entity can be saved.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing has to be saved before this entity.
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary> Gets a list of all entities which depend on this entity, which have to be saved after this entity is saved.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The related detail is saved after this entity, so it is reported as a dependent and
			// not as a dependency.
			if(_fNVesInvTemplateDetail!=null)
			{
				toReturn.Add(_fNVesInvTemplateDetail);
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}


		/// <summary> Gets the member entity collections of this entity, which have to be saved after this entity is saved.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}


		
		/// <summary>Gets the data related to this entity, stored in the relations into a dictionary, for db persistence purposes.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The entry is added even when no detail is set, in which case its value is null.
			toReturn.Add("FNVesInvTemplateDetail", _fNVesInvTemplateDetail);
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelatedData
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}




		/// <summary>Serializes this entity using the custom serialization routine optimized for the entity.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>		
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related detail.
				info.AddValue("_fNVesInvTemplateDetail", (!this.MarkedForDeletion?_fNVesInvTemplateDetail:null));
			}

			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
		
			base.GetObjectData(info, context);
		}
		
		/// <summary>Returns all the relations for this entity. If it's a subtype (has a supertype relationship), it includes the relations of the supertype.</summary>
		/// <returns>List with all the relations for this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FnVesInvtemplateLogoRelations().GetAllRelations();
		}

		/// <summary> Retrieves the related entities of type 'FNVesInvTemplateDetailEntity' using a relation of type '1:1'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to fetch the related entities or add to an existing relation bucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFNVesInvTemplateDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Builds a filter on the current VtdId value only. If VtdId is null, the filter
			// matches on null.
			bucket.PredicateExpression.Add(FNVesInvTemplateDetailFields.VtdId == this.VtdId);
			return bucket;
		}
		
		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>The entity factory for this entity.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FnVesInvtemplateLogoEntityFactory));
		}

		/// <summary>Adds the member collections to queue.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets back from queue the previously saved member collections.</summary>
		/// <remarks>Collections have been read back from the queue in the same order they were saved there.</remarks>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Check whether any member entity collection is modified to determine entity is modified or not.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return 
				base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates member collections queue.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		#region Custom Property Hashtable Setup

		/// <summary> Fills the custom properties hashtables</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
							
			Dictionary<string, string> fieldHashtable;
			// Each field gets its own empty dictionary. A field name missing from this list has no
			// entry at all.
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtlCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtlCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtlLogo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtlUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtlUpdatedOn", fieldHashtable);
		}
		#endregion

		#region RelatedEntityHandling
		
		private void DesetupSyncFNVesInvTemplateDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// The detail is detached before the reference is cleared, so its property-changed
			// handler is removed from the old object.
			base.PerformDesetupSyncRelatedEntity( _fNVesInvTemplateDetail, new PropertyChangedEventHandler( OnFNVesInvTemplateDetailPropertyChanged ), "FNVesInvTemplateDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFnVesInvtemplateLogoRelations.FNVesInvTemplateDetailEntityUsingVtdIdStatic, true, signalRelatedEntity, "FnVesInvtemplateLogos", resetFKFields, new int[] { (int)FnVesInvtemplateLogoFieldIndex.VtdId } );
			_fNVesInvTemplateDetail = null;
		}
	
		private void SetupSyncFNVesInvTemplateDetail(IEntityCore relatedEntity)
		{
			// Assigning the detail that is already linked does nothing. This avoids detaching it
			// and attaching it again.
			if(_fNVesInvTemplateDetail!=relatedEntity)
			{		
				// Any previous detail is detached first, and its VtdId FK is reset before the new
				// one is attached.
				DesetupSyncFNVesInvTemplateDetail(true, true);
				_fNVesInvTemplateDetail = (FNVesInvTemplateDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _fNVesInvTemplateDetail, new PropertyChangedEventHandler( OnFNVesInvTemplateDetailPropertyChanged ), "FNVesInvTemplateDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFnVesInvtemplateLogoRelations.FNVesInvTemplateDetailEntityUsingVtdIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entities. It will sync the field values of this entity with those of the related entity</summary>
		/// <param name="sender">the related entity which raised the event.</param>
		/// <param name="e">The event args which hold the name of the changed property and the old and new values.</param>
		private void OnFNVesInvTemplateDetailPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// No property of the detail is copied into this entity when it changes.
			switch(e.PropertyName) {
				default:
					break;
			}
		}



		#endregion
		
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FnVesInvtemplateLogoEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as given. Otherwise a fresh set is created, and this must
			// happen before members are initialised.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
					
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty

			// __LLBLGENPRO_USER_CODE_REGION_END			

			OnInitialized();
		}

		#region Included Code

		#endregion

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			this.PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			
			OnInitClassMembersComplete();
		}


		#region Custom Methods

		#endregion
		#region Custom Event Handlers			
		/// <summary>
		/// The event is not serialized, so subscribers must attach again after deserialization.
		/// </summary>
		[field: NonSerialized]
	 	public event EventHandler ValidationChanged;

		///	<summary>
		///	Flag which indicates if entity is valid. This flag will be updated during save, or when ValidateThis() is called.
		/// </summary>
		private bool _isValid;

		/// <summary>
		/// Gets a flag which indicates if entire entity is valid.
		/// </summary>
		public bool IsValidEntity 
		{
			get { return _isValid; }
			set 
			{
				// ValidationChanged fires only when the flag actually flips, not on every
				// validation.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		///	<summary>
		/// Calls all validation rules that have been added for the fields in the entity.  If a rule already has an error registered
		/// the rule function will not be called again.  If an error is found by calling the rule function, it will add the message to
		/// the DataErrorInfo Errors collection and set a flag to indicate the property is in error. The error text can then be retrieved
		/// by calling the DataErrorInfoGetOnErrorMsg function on the entity data source.
		/// Returns true if the property has no broken business rules.
		/// </summary>
		public bool ValidateThis()
		{
			// Every rule runs on each call. A rule that returns null or empty adds nothing, and a
			// non-empty result is recorded as an error on the field named by its key.
			foreach(KeyValuePair<string, Func<string>> validationRule in _validationRules)
			{
				string result = validationRule.Value();

				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}
			// Validity is judged from all recorded field errors, not only from the rules run
			// above. An error set elsewhere, for example through SetRelatedEntityFieldError, also
			// makes the entity invalid.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// Applies standard auditing values to all fields defining columns on the physical table that ends with the predefined audit columns from the generic audit table.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on every save. A container
			// without an IContextUserService registration makes the save fail here.
			EvraTo.DataServices.Shared.Interfaces.IContextUserService securityContext = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Audit columns are found by the suffix of the field name, not by a fixed list. For
			// example, VtlCreatedBy matches "CreatedBy" and VtlUpdatedOn matches "UpdatedOn". A
			// new field whose name ends in one of these suffixes is stamped automatically.
			foreach (var field in Fields.GetFieldNames())
			{
				// Created fields are stamped only on insert. Updated fields are stamped on every
				// save, including the first.
				if (this.IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the by-field keeps whatever value
						// it already had.
						if (securityContext.GetCurrentUser().UserId != null)
						{
							Fields[field].CurrentValue = securityContext.GetCurrentUser().UserId;
						}
					}
	
					if (field.EndsWith("CreatedOn"))
					{
						// Local server time from DateTime.Now, not UTC.
						Fields[field].CurrentValue = DateTime.Now;
					}
				}

				if (field.EndsWith("UpdatedBy"))
				{
					if (securityContext.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = securityContext.GetCurrentUser().UserId;
					}
				}

				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Gets or sets a flag to ignore any EvraTo Auditing during validation.
		/// <example>This flag should be applied when a system process needs to append to an existing entity without affecting the audit trail. An Example is when a table contains a timestamp column which is automatically updated at physical database level by the RDBMS.</example>
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary> Method called from within the Save() methods just prior to the actual save action.</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing skips only the audit stamping. Validation and key
			// generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit fields are filled, so rules see the final audit
			// values. It runs before any key is generated, so a failed save never uses up a
			// generated key. Any broken rule aborts the save with an exception.
			if (!ValidateThis()) 
			{
				StringBuilder errors = new StringBuilder();
				if(this.DataErrorInfoErrorsPerField != null) {
					foreach (KeyValuePair<string, string> row in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(row.Value);
					}
				}
					// Every message collected above is placed on its own line after the fixed
					// lead-in. The exception carries this entity, so the caller can read the
					// per-field errors from it as well as from the text.
					throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}

			// A key is generated only when all of these hold: the entity is new, it has exactly
			// one primary key field, that field is a string, it is still null, and the generator
			// reports the entity as a standard identifier. In every other case the key is left
			// exactly as set.
			if(this.IsNew)
			{
				if( PrimaryKeyFields.Count == 1 )
				{
					if(PrimaryKeyFields[0].DataType == typeof(System.String)) 
					{
						// A key already assigned, for example through the constructor that takes
						// vtlId, is never overwritten.
						if(PrimaryKeyFields[0].CurrentValue == null){
							EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if(generator.IsEvraToStandardIdentifier(this))
							{
								string key = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Records an error against a field from outside the entity's own rules. The error counts
		/// in the next ValidateThis and so blocks a save.
		/// </summary>
		public void SetRelatedEntityFieldError(String fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}




		#endregion

		#region Included Code

		#endregion

		/// <summary>
		/// Collection of all validation rules for this entity.  Validation rules are stored in a dictionary keyed by field name
		/// that contains a Func that returns a string if a validation error is found.  If no error is found the method returns
		/// a null value.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// Static class of constants used by generic data binding to reference the member name property without using a "magic string"
		/// <example>MemberName = FnVesInvtemplateLogoEntity.MemberNames.Property where property is the name of a member on an FnVesInvtemplateLogoEntity entity instance.</example>
		/// </summary>     
		public static class MemberNames
		{
			public static readonly string FNVesInvTemplateDetail = "FNVesInvTemplateDetail";
		}

		#region Class Property Declarations

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static FnVesInvtemplateLogoRelations Relations
		{
			// A new relations object is created on each access.
			get	{ return new FnVesInvtemplateLogoRelations(); }
		}

		#endregion

		#region Custom Properties
		/// <summary> 
		/// Retrieves all custom properties for this entity type. 
		/// </summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary> 
		/// Gets the prefetch path to FNVesInvTemplateDetail
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathFNVesInvTemplateDetail
		{
			get
			{
				// Index 0 is used because GetRelationsForField returns exactly one relation for
				// "FNVesInvTemplateDetail". Renaming that case would break this path.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNVesInvTemplateDetailEntityFactory))),
					(IEntityRelation)GetRelationsForField("FNVesInvTemplateDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnVesInvtemplateLogoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNVesInvTemplateDetailEntity, 0, null, null, null, null, "FNVesInvTemplateDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);
			}
		}


		/// <summary>Gets the custom properties hashtable of this entity instance</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}


		/// <summary> 
		/// Retrieves all field custom properties for this entity type. 
		/// </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable per field of this entity instance</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}
		#endregion

		/// <summary>The Rowguid property of the Entity FnVesInvtemplateLogo</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FnVesInvtemplateLogoFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FnVesInvtemplateLogoFieldIndex.Rowguid, value); }
		}

		/// <summary>The VtdId property of the Entity FnVesInvtemplateLogo</summary>
		public virtual System.String VtdId
		{
			get { return (System.String)GetValue((int)FnVesInvtemplateLogoFieldIndex.VtdId, true); }
			set	{ SetValue((int)FnVesInvtemplateLogoFieldIndex.VtdId, value); }
		}

		/// <summary>The VtlCreatedBy property of the Entity FnVesInvtemplateLogo</summary>
		public virtual System.String VtlCreatedBy
		{
			get { return (System.String)GetValue((int)FnVesInvtemplateLogoFieldIndex.VtlCreatedBy, true); }
			set	{ SetValue((int)FnVesInvtemplateLogoFieldIndex.VtlCreatedBy, value); }
		}

		/// <summary>The VtlCreatedOn property of the Entity FnVesInvtemplateLogo</summary>
		public virtual System.DateTime VtlCreatedOn
		{
			get { return (System.DateTime)GetValue((int)FnVesInvtemplateLogoFieldIndex.VtlCreatedOn, true); }
			set	{ SetValue((int)FnVesInvtemplateLogoFieldIndex.VtlCreatedOn, value); }
		}

		/// <summary>The VtlId property of the Entity FnVesInvtemplateLogo</summary>
		public virtual System.String VtlId
		{
			get { return (System.String)GetValue((int)FnVesInvtemplateLogoFieldIndex.VtlId, true); }
			set	{ SetValue((int)FnVesInvtemplateLogoFieldIndex.VtlId, value); }
		}

		/// <summary>The VtlLogo property of the Entity FnVesInvtemplateLogo</summary>
		public virtual System.Byte[] VtlLogo
		{
			get { return (System.Byte[])GetValue((int)FnVesInvtemplateLogoFieldIndex.VtlLogo, true); }
			set	{ SetValue((int)FnVesInvtemplateLogoFieldIndex.VtlLogo, value); }
		}

		/// <summary>The VtlUpdatedBy property of the Entity FnVesInvtemplateLogo</summary>
		public virtual System.String VtlUpdatedBy
		{
			get { return (System.String)GetValue((int)FnVesInvtemplateLogoFieldIndex.VtlUpdatedBy, true); }
			set	{ SetValue((int)FnVesInvtemplateLogoFieldIndex.VtlUpdatedBy, value); }
		}

		/// <summary>The VtlUpdatedOn property of the Entity FnVesInvtemplateLogo</summary>
		public virtual System.DateTime VtlUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)FnVesInvtemplateLogoFieldIndex.VtlUpdatedOn, true); }
			set	{ SetValue((int)FnVesInvtemplateLogoFieldIndex.VtlUpdatedOn, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the association named 'FNVesInvTemplateDetail'</summary>
		[Browsable(false)]
		public virtual FNVesInvTemplateDetailEntity FNVesInvTemplateDetail
		{
			get 
			{
				return _fNVesInvTemplateDetail;
			}
			set
			{
				// During deserialization the link is set up directly. The normal navigator path
				// would also update the other side, which may not be rebuilt yet.
				if(base.IsDeserializing)
				{
					SetupSyncFNVesInvTemplateDetail(value);
				}
				else
				{
					// Outside deserialization, assignment goes through the navigator, which keeps
					// the detail's "FnVesInvtemplateLogos" side in step.
					SetSingleRelatedEntityNavigator(value, "FnVesInvtemplateLogos", "FNVesInvTemplateDetail", _fNVesInvTemplateDetail, true);
				}
			}
		}

		/// <summary>Gets the LLBLGenProEntityTypeInfo object for the current type based on virtual methods. </summary>
		/// <returns></returns>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if the current type is a subtype in the inheritance structure.</summary>
		/// <returns></returns>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Gets the LLBLGenProEntityName of this instance through virtual methods</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnVesInvtemplateLogoEntity; }
		}


		/// <summary>
		/// Occurs after the entity object has been initialized
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();



		}
	}
}
