using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ReportDownloadHistory'.</summary>
	[Serializable]
	public partial class ReportDownloadHistoryEntity : CommonEntityBase
	{
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is created.</summary>
		static ReportDownloadHistoryEntity()
		{
			// The tables are built once per type and shared by all instances; the returned
			// dictionaries are not copies.
			SetupCustomPropertyHashtables();
		}
		
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		#region Validation
		/// <summary>
		/// Maps a field name to a check that returns an error message, or null or empty when the
		/// field is valid. Rules are run in dictionary order on every save.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// Starts false, so a new entity reports invalid until ValidateThis has run at least once.
		/// </summary>
		private bool _isValid = false;
		public event System.EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on a real change, so calling ValidateThis twice with the
				// same outcome raises ValidationChanged once.
				if (_isValid != value) 
				{
					_isValid = value;
					if(ValidationChanged != null)
					{
						ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}

		public bool ValidateThis()
		{
			// With no rules registered the loop does nothing and validity depends only on errors
			// already stored.
			foreach (var rule in _validationRules)
			{
				string result = rule.Value();
				if (!string.IsNullOrEmpty(result)) {
					// A rule returning null or an empty string counts as a pass; any other text is
					// stored as the error for the field named by the rule's key, and the key
					// should match a field name so bindings pick it up.
					this.SetEntityFieldError(rule.Key, result, false);
					// The property-changed notice lets data-bound views re-read the error for that
					// field.
					OnPropertyChanged(rule.Key);
				}

			}
			// Errors are read from the entity's field-error store, not from this pass alone, so an
			// error set earlier (for example through SetRelatedEntityFieldError) still makes the
			// entity invalid even when every rule here passes. Nothing in this method clears old
			// errors.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0) ? true : false;
			return IsValidEntity;
		}
		#endregion

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Stamps every field whose name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn, so
		/// the match is by name suffix, not by exact name. Created fields are set only while the
		/// entity is new; updated fields are set on every save.
		/// </summary>
		private void SetAuditFields()
		{
			// The current user comes from the service locator, which must be configured before any
			// save, or resolving the service fails.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var field in this.Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy")){
						// When the current user has no id, the by-fields are left as they are
						// rather than cleared.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (field.EndsWith("CreatedOn"))
					{
						// Times use local server time from DateTime.Now, not UTC.
						this.Fields[field].CurrentValue = DateTime.Now;
					}
				}
				if (field.EndsWith("UpdatedBy")){
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (field.EndsWith("UpdatedOn"))
				{
					this.Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Save order matters: audit fields are stamped first so validation sees the final values,
		/// and the key is generated last so a failed validation never uses up a key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// ByPassAutoAuditing lets callers keep audit values they set themselves, such as when
			// copying existing records.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// A failed validation throws and stops the save; nothing reaches the database.
			if (!this.ValidateThis())
			{
				System.Text.StringBuilder errors = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					// Each field's error goes on its own line, so two failing fields give two
					// lines after the fixed message.
					foreach (var kvp in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(kvp.Value);
					}
				}
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}

			// A key is generated only for a new entity whose single string primary key is still
			// null. An empty string is not null, so it is kept as given; composite or non-string
			// keys are never filled in.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)PrimaryKeyFields[0]).CurrentValue == null)
						{
							var keyGenService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The key generator decides whether this entity uses the standard
							// identifier; if it does not, the key stays null and the save goes on
							// without one.
							if (keyGenService.IsEvraToStandardIdentifier(this))
							{
								string pkValue = keyGenService.GeneratePrimaryKey(this);
								((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)PrimaryKeyFields[0]).CurrentValue = pkValue;
							}
						}
					}
				}
			}
		}


		/// <summary>
		/// Lets other code, such as a parent entity's checks, record an error on a field of this
		/// entity; it counts toward ValidateThis just like a rule result.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}	

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DownloadBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DownloadDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DownloadMode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FileName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TaskMessageId", fieldHashtable);
		}

		/// <summary>CTor</summary>
		public ReportDownloadHistoryEntity() : base("ReportDownloadHistoryEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this ReportDownloadHistoryEntity</param>
		public ReportDownloadHistoryEntity(IValidator validator) : base("ReportDownloadHistoryEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ReportDownloadHistoryEntity(IEntityFields2 fields) : base("ReportDownloadHistoryEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>CTor</summary>
		/// <param name="rdhId">PK value for ReportDownloadHistory which data should be fetched into this ReportDownloadHistory object</param>
		public ReportDownloadHistoryEntity(System.String rdhId) : base("ReportDownloadHistoryEntity")
		{
			// Setting RdhId only places the key value; it does not load the record.
			InitClassEmpty(null, null);
			this.RdhId = rdhId;
		}

		/// <summary>CTor</summary>
		/// <param name="rdhId">PK value for ReportDownloadHistory which data should be fetched into this ReportDownloadHistory object</param>
		/// <param name="validator">The custom validator object for this ReportDownloadHistoryEntity</param>
		public ReportDownloadHistoryEntity(System.String rdhId, IValidator validator) : base("ReportDownloadHistoryEntity")
		{
			InitClassEmpty(validator, null);
			this.RdhId = rdhId;
		}

		/// <summary>Protected CTor, for (de)serialization</summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected ReportDownloadHistoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast mode the data arrives in a compact form, so the field fixup is only needed
			// for the other modes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the passed in entity instance is null, it will remove the current related entity.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as related entity, or null to reset.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					break;
			}
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>Returns the relations the current entity has for the field(s) related to the virtual relation with the name specified</summary>
		/// <param name="fieldName">Name of the virtual relation to get the relations for.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ReportDownloadHistoryEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Returns the relation(s) the entity referenced to by the virtual relation with the name specified, has with this entity. </summary>
		/// <param name="fieldName">Name of the virtual relation.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return relations;
		}

		/// <summary>CheckOneWayRelations will check all one way relations of this entity. The one way relations are the relations in the internal dictionary which aren't marked as two way relations. This way entities are prefetched which are depending on this entity and can be related to this entity. These entities will hold a two way relation to this entity, while this entity will hold a one way relation to the related entity, though the related entity field
		/// is the field which is used for the one way relation in the related entity. </summary>
		/// <param name="propertyName">Property which is set. If this is specified only the relations which use this property as foreign key field are considered, otherwise all relations are considered. String.Empty is used to check all relations.</param>
		protected override bool CheckOneWayRelations(string propertyName) {
			int numberOfRelationsSet = 0;
			switch(propertyName)
			{
				// A null property name means all relations are checked; this entity has none of
				// its own, so the base check decides.
				case null:
					break;
				default:
					return base.CheckOneWayRelations(propertyName);
			}

			return (numberOfRelationsSet > 0) || base.CheckOneWayRelations(null);
		}
		
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The entity to set the related entity of.</param>
		/// <param name="fieldName">Name of the field which contains the foreign key</param>
		/// <remarks>Is always called inside a TransactionalCodeBlock</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
					default:
						break;
			}
		}

		/// <summary>Unsets the related entity property which points to the entity specified by parameter 'relatedEntity'. This unset is performed on the related entity specified only if necessary.</summary>
		/// <param name="relatedEntity">The entity to unset the related entity of.</param>
		/// <param name="fieldName">Name of the field which points to the foreign key field.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone relations of the entity specified</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
					default:
						break;
			}
		}

		/// <summary>Gets a list of all entities, depending on the current entity and will also fetch all entities related to the entities in the list.</summary>
		/// <returns>A clean list of IEntity2 instances which are dependent towards this entity or towards entities related to this entity. The entities in this list must be saved within the context of the current entity, so inside the same database transaction</returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities, dependent on the current entity and will also fetch all entities which are related to by 1:1 relations the objects in the list with each other. Only one level deep is fetched.</summary>
		/// <returns>A clean list of IEntity2 instances which are dependent towards this entity or which are 1:1 related with other objects diretly or indirectly which are returned in the list.</returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets all related data objects, stored in member variables of this entity. </summary>
		/// <returns>A list with all objects which are currently referenced by member variables of this entity</returns>
		protected override System.Collections.Generic.List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Gets the data of this entity for serialization. Is called by ISerializable.GetObjectData in a GetObjectData() override. In other words you can override the code inside the override
		/// of GetObjectData() to change the data that is serialized with the entity, by overriding this method instead. This method will always behave as GetObjectDataNormal, therefore
		/// if you don't specify the serialization optimization mode, you can use the implementation below.
		/// </summary>
		/// <param name="info">Serialization info object to add the data to</param>
		/// <param name="context">Streaming context to add the data to</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Returns all IEntityRelation objects which which describe all relations of this type of entity towards other entities in the form
		/// of IEntityRelation objects.</summary>
		/// <returns>List of objects implementing IEntityRelation, which represent all relations for this entity class.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.ReportDownloadHistoryRelations().GetAllRelations();
		}

		/// <summary>Creates the EntityFactory object responsible for creating entity objects of entity type 'ReportDownloadHistory' which is used for various framework actions internally.</summary>
		/// <returns>The entity factory for entities of this type, or the singleton instance if the entity factory is threadsafe</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FactoryClasses.ReportDownloadHistoryEntityFactory));
		}

		/// <summary>Adds the member collections to the collbeing passed in</summary>
		/// <param name="collectionsQueue">The queue to add the member collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from the queue passed in. Only the required amount is/needs to be retrieved.</summary>
		/// <param name="collectionsQueue">The queue to get the member collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has the member collections which are filled by a sortclause, as virtual properties. When set to true,
		/// it will look for properties declared with SortClauseAttribute instances which point to field index of member collections to sort. Is used by DAO.SaveEntityCollection.</summary>
		/// <returns>true if the Entity has member collections with a sortclause as virtual property, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Assembles all the member collections which have been set using a sortclause.</summary>
		/// <param name="collectionsQueue">Queue to put the member collections onto</param>
		/// <param name="requiredQueue">Queue to put the required in</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets the values of all the related entities, which are currently in memory, as a dictionary. Only properties set/loaded will be returned.</summary>
		/// <returns>A Dictionary with the related entities and the values for the specified properties from that related entity</returns>
		/// <remarks>Mainly used by the Validator to determine whether a dependent (when deleting) or principal (when saving) entity is present</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			
			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ReportDownloadHistoryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields are used as given; otherwise a fresh field set is created, marking
			// the entity as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
	
			OnInitialized();
		}
		
		/// <summary>Gets the relations object pointing to this entity. Is equal to a call to ReportDownloadHistoryEntity.Relations</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.ReportDownloadHistoryRelations Relations
		{
			// Each read creates a new relations object.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ReportDownloadHistoryRelations(); }
		}
		
		/// <summary>The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return ReportDownloadHistoryEntity._customProperties;}
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.Xml.Serialization.XmlIgnore]		// XmlSerializer: not serializable
		[Browsable(false)]		// ClassBrowser, SelfServicing: hide it
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ReportDownloadHistoryEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary should not be modified.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return ReportDownloadHistoryEntity._fieldsCustomProperties;}
		}
		
		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Dictionary should not be modified.</summary>
		[System.Xml.Serialization.XmlIgnore]		// XmlSerializer: not serializable
		[Browsable(false)]		// ClassBrowser, SelfServicing: hide it
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ReportDownloadHistoryEntity.FieldsCustomProperties;}
		}
		
		/// <summary>Represents the field mapped onto the database field: [PortalDB].[dbo].[ReportDownloadHistory].[DownloadBy] </summary>
		/// <remarks>Mapped on database field: [PortalDB].[dbo].[ReportDownloadHistory].[DownloadBy]. <br/><br/>
		/// Character string {50}</remarks>
		[
			System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Code is generated and this method can/might not be called.")
		]
		public virtual System.String DownloadBy
		{
			// DownloadBy is limited to 50 characters in the database; longer values are refused
			// when written.
			get { return (System.String)GetValue((int)ReportDownloadHistoryFieldIndex.DownloadBy, true); }
			set	{ SetValue((int)ReportDownloadHistoryFieldIndex.DownloadBy, value);}
		}
		/// <summary>Represents the field mapped onto the database field: [PortalDB].[dbo].[ReportDownloadHistory].[DownloadDate] </summary>
		/// <remarks>Mapped on database field: [PortalDB].[dbo].[ReportDownloadHistory].[DownloadDate]. <br/><br/>
		/// Datetime</remarks>
		[
			System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Code is generated and this method can/might not be called.")
		]
		public virtual System.Nullable<System.DateTime> DownloadDate
		{
			// DownloadDate is nullable, so a record may have no download time.
			get { return (System.Nullable<System.DateTime>)GetValue((int)ReportDownloadHistoryFieldIndex.DownloadDate, false); }
			set	{ SetValue((int)ReportDownloadHistoryFieldIndex.DownloadDate, value);}
		}
		/// <summary>Represents the field mapped onto the database field: [PortalDB].[dbo].[ReportDownloadHistory].[DownloadMode] </summary>
		/// <remarks>Mapped on database field: [PortalDB].[dbo].[ReportDownloadHistory].[DownloadMode]. <br/><br/>
		/// Character string {255}</remarks>
		[
			System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Code is generated and this method can/might not be called.")
		]
		public virtual System.String DownloadMode
		{
			get { return (System.String)GetValue((int)ReportDownloadHistoryFieldIndex.DownloadMode, true); }
			set	{ SetValue((int)ReportDownloadHistoryFieldIndex.DownloadMode, value);}
		}
		/// <summary>Represents the field mapped onto the database field: [PortalDB].[dbo].[ReportDownloadHistory].[FileName] </summary>
		/// <remarks>Mapped on database field: [PortalDB].[dbo].[ReportDownloadHistory].[FileName]. <br/><br/>
		/// Character string {260}</remarks>
		[
			System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Code is generated and this method can/might not be called.")
		]
		public virtual System.String FileName
		{
			// FileName allows up to 260 characters.
			get { return (System.String)GetValue((int)ReportDownloadHistoryFieldIndex.FileName, true); }
			set	{ SetValue((int)ReportDownloadHistoryFieldIndex.FileName, value);}
		}
		/// <summary>Represents the field mapped onto the database field: [PortalDB].[dbo].[ReportDownloadHistory].[RdhId] </summary>
		/// <remarks>Mapped on database field: [PortalDB].[dbo].[ReportDownloadHistory].[RdhId]. <br/><br/>
		/// Character string {12}</remarks>
		[
			System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Code is generated and this method can/might not be called.")
		]
		public virtual System.String RdhId
		{
			// RdhId is the primary key, at most 12 characters; when left null on a new entity it
			// may be generated at save.
			get { return (System.String)GetValue((int)ReportDownloadHistoryFieldIndex.RdhId, true); }
			set	{ SetValue((int)ReportDownloadHistoryFieldIndex.RdhId, value);}
		}
		/// <summary>Represents the field mapped onto the database field: [PortalDB].[dbo].[ReportDownloadHistory].[Rowguid] </summary>
		/// <remarks>Mapped on database field: [PortalDB].[dbo].[ReportDownloadHistory].[Rowguid]. <br/><br/>
		/// Uniqueidentifier</remarks>
		[
			System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Code is generated and this method can/might not be called.")
		]
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ReportDownloadHistoryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ReportDownloadHistoryFieldIndex.Rowguid, value);}
		}
		/// <summary>Represents the field mapped onto the database field: [PortalDB].[dbo].[ReportDownloadHistory].[SitId] </summary>
		/// <remarks>Mapped on database field: [PortalDB].[dbo].[ReportDownloadHistory].[SitId]. <br/><br/>
		/// Character string {5}</remarks>
		[
			System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Code is generated and this method can/might not be called.")
		]
		public virtual System.String SitId
		{
			// SitId holds at most 5 characters.
			get { return (System.String)GetValue((int)ReportDownloadHistoryFieldIndex.SitId, true); }
			set	{ SetValue((int)ReportDownloadHistoryFieldIndex.SitId, value);}
		}
		/// <summary>Represents the field mapped onto the database field: [PortalDB].[dbo].[ReportDownloadHistory].[TaskMessageId] </summary>
		/// <remarks>Mapped on database field: [PortalDB].[dbo].[ReportDownloadHistory].[TaskMessageId]. <br/><br/>
		/// Uniqueidentifier</remarks>
		[
			System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Code is generated and this method can/might not be called.")
		]
		public virtual System.Nullable<System.Guid> TaskMessageId
		{
			// TaskMessageId is nullable, so a download need not belong to a task message.
			get { return (System.Nullable<System.Guid>)GetValue((int)ReportDownloadHistoryFieldIndex.TaskMessageId, false); }
			set	{ SetValue((int)ReportDownloadHistoryFieldIndex.TaskMessageId, value);}
		}

		/// <summary>Gets a value indicating whether this entity has a subtype. This is the case when this entity is the supertype in a hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		
		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
					
		/// <summary>Property which holds the value of the enum field which represents the type of this entity object at runtime. Used by inheritance related
		/// queries and entity fetches.</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]		// XmlSerializer: not serializable
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportDownloadHistoryEntity; } }

		/// <summary>Called when the entity is fully initialized, e.g. when an entity is fetched the lifecycle arrives at the point Initialized. OnInitialized can be used for instance to
		/// subscribe to event handlers etc.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
	}
}
