using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using System.Linq;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'QueueRequest'.<br/><br/>
	/// </summary>
	[Serializable]
	public class QueueRequestEntity : CommonEntityBase
	{

		/// <summary>
		/// Shared by every instance of the type and filled once by the static constructor.
		/// Instances expose them through the CustomPropertiesOfType and
		/// FieldsCustomPropertiesOfType overrides.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isValid;

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.
		/// </summary>
		static QueueRequestEntity()
		{
			SetupCustomPropertyHashtables();
		}

		
		/// <summary>
		/// Rule table keyed by field name. The shown code never adds a rule, so validation passes
		/// unless field errors are recorded elsewhere.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
			

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static QueueRequestRelations Relations
		{
			// A new relations object is returned on each access. This entity has no relations, so
			// the relation hooks below fall through to their defaults or return empty results.
			get	{ return new QueueRequestRelations(); }
		}

		/// <summary>
		/// The custom properties for this entity type.
		/// </summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>
		/// The custom properties for the type of this entity instance.
		/// </summary>
		/// <remarks>Property is only here to allow proper binding, otherwise the CustomProperties static would have been enough. </remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		
		/// <summary>
		/// The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. Pseudo code: 
		/// hashtable fieldname -> hashtable of customPropertyName -> customPropertyValue
		/// </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary>
		/// The custom properties for the type of the fields of this entity instance.
		/// </summary>
		/// <remarks>Property is only here to allow proper binding, otherwise the CustomProperties static would have been enough. </remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The CorrelationId property of the Entity QueueRequest</summary>
		public virtual System.String CorrelationId
		{
			get { return (System.String)GetValue((int)QueueRequestFieldIndex.CorrelationId, true); }
			set	{ SetValue((int)QueueRequestFieldIndex.CorrelationId, value); }
		}

		/// <summary>The CreatedOn property of the Entity QueueRequest</summary>
		public virtual Nullable<System.DateTime> CreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)QueueRequestFieldIndex.CreatedOn, false); }
			set	{ SetValue((int)QueueRequestFieldIndex.CreatedOn, value); }
		}

		/// <summary>The Destination property of the Entity QueueRequest</summary>
		public virtual System.String Destination
		{
			get { return (System.String)GetValue((int)QueueRequestFieldIndex.Destination, true); }
			set	{ SetValue((int)QueueRequestFieldIndex.Destination, value); }
		}

		/// <summary>The ExceptionDetail property of the Entity QueueRequest</summary>
		public virtual System.String ExceptionDetail
		{
			get { return (System.String)GetValue((int)QueueRequestFieldIndex.ExceptionDetail, true); }
			set	{ SetValue((int)QueueRequestFieldIndex.ExceptionDetail, value); }
		}

		/// <summary>The IsQueued property of the Entity QueueRequest</summary>
		public virtual Nullable<System.Boolean> IsQueued
		{
			get { return (Nullable<System.Boolean>)GetValue((int)QueueRequestFieldIndex.IsQueued, false); }
			set	{ SetValue((int)QueueRequestFieldIndex.IsQueued, value); }
		}

		/// <summary>The Message property of the Entity QueueRequest</summary>
		public virtual System.String Message
		{
			get { return (System.String)GetValue((int)QueueRequestFieldIndex.Message, true); }
			set	{ SetValue((int)QueueRequestFieldIndex.Message, value); }
		}

		/// <summary>The QrId property of the Entity QueueRequest</summary>
		public virtual System.String QrId
		{
			get { return (System.String)GetValue((int)QueueRequestFieldIndex.QrId, true); }
			set	{ SetValue((int)QueueRequestFieldIndex.QrId, value); }
		}

		/// <summary>The QueueDate property of the Entity QueueRequest</summary>
		public virtual Nullable<System.DateTime> QueueDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)QueueRequestFieldIndex.QueueDate, false); }
			set	{ SetValue((int)QueueRequestFieldIndex.QueueDate, value); }
		}

		/// <summary>The RequestType property of the Entity QueueRequest</summary>
		public virtual System.String RequestType
		{
			get { return (System.String)GetValue((int)QueueRequestFieldIndex.RequestType, true); }
			set	{ SetValue((int)QueueRequestFieldIndex.RequestType, value); }
		}

		/// <summary>The Rowguid property of the Entity QueueRequest</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)QueueRequestFieldIndex.Rowguid, true); }
			set	{ SetValue((int)QueueRequestFieldIndex.Rowguid, value); }
		}

		/// <summary>The SitId property of the Entity QueueRequest</summary>
		public virtual System.String SitId
		{
			get { return (System.String)GetValue((int)QueueRequestFieldIndex.SitId, true); }
			set	{ SetValue((int)QueueRequestFieldIndex.SitId, value); }
		}

		/// <summary>The Source property of the Entity QueueRequest</summary>
		public virtual System.String Source
		{
			get { return (System.String)GetValue((int)QueueRequestFieldIndex.Source, true); }
			set	{ SetValue((int)QueueRequestFieldIndex.Source, value); }
		}

		/// <summary>The SourceHost property of the Entity QueueRequest</summary>
		public virtual System.String SourceHost
		{
			get { return (System.String)GetValue((int)QueueRequestFieldIndex.SourceHost, true); }
			set	{ SetValue((int)QueueRequestFieldIndex.SourceHost, value); }
		}

		/// <summary>The SourceServerName property of the Entity QueueRequest</summary>
		public virtual System.String SourceServerName
		{
			get { return (System.String)GetValue((int)QueueRequestFieldIndex.SourceServerName, true); }
			set	{ SetValue((int)QueueRequestFieldIndex.SourceServerName, value); }
		}

		/// <summary>The UllId property of the Entity QueueRequest</summary>
		public virtual System.String UllId
		{
			get { return (System.String)GetValue((int)QueueRequestFieldIndex.UllId, true); }
			set	{ SetValue((int)QueueRequestFieldIndex.UllId, value); }
		}

		/// <summary>The UpdatedOn property of the Entity QueueRequest</summary>
		public virtual Nullable<System.DateTime> UpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)QueueRequestFieldIndex.UpdatedOn, false); }
			set	{ SetValue((int)QueueRequestFieldIndex.UpdatedOn, value); }
		}

		/// <summary>The UserEmailId property of the Entity QueueRequest</summary>
		public virtual System.String UserEmailId
		{
			get { return (System.String)GetValue((int)QueueRequestFieldIndex.UserEmailId, true); }
			set	{ SetValue((int)QueueRequestFieldIndex.UserEmailId, value); }
		}

		/// <summary>The UsrId property of the Entity QueueRequest</summary>
		public virtual System.String UsrId
		{
			get { return (System.String)GetValue((int)QueueRequestFieldIndex.UsrId, true); }
			set	{ SetValue((int)QueueRequestFieldIndex.UsrId, value); }
		}
		
		/// <summary>Sets the related entity property to the entity specified. Used by prefetch path logic.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Don't use this method directly, but use the related entity property instead.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
 			{
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
				break;
			}
		}

		/// <summary>Gets the relations of type X from this entity to other entity(ies)</summary>
		/// <param name="fieldName">The field name.</param>
		/// <returns>RelationCollection with all relations for the field specified</returns>

		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of type X from this entity to other entity(ies)</summary>
		/// <param name="fieldName">The field name.</param>
		/// <returns>RelationCollection with all relations for the field specified</returns>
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
		
		/// <summary>
		/// Checks whether the contained relations are cyclic
		/// </summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfFoundItems = 0;
			switch(propertyName)
			{

				default:
				if (numberOfFoundItems > 0)
					return true;
				break;
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the internal parameter related to this entity's relation named as passed in. Used by prefetch path logic.</summary>
		/// <param name="relatedEntity">Instance to set as a related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the relation to set the related entity for.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
				break;
			}
		}


		/// <summary>Unsets the internal parameter related to this entity's relation named as passed in. Reverses the actions taken by SetRelatedEntity.</summary>
		/// <param name="relatedEntity">Instance to unset as a related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the relation to unset the related entity for.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{

				default:
				break;
			}
		}

		/// <summary> Gets a list of all entities this entity depends on (Entities referenced using FKs in this entity's table). </summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
 			

			return toReturn;
		}

		/// <summary> Gets a list of all entities which depend on this entity (EntityRelations pointing with their FK fields to this entity's PK fields). </summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
 			

			return toReturn;
		}


		/// <summary>Gets the member collections of this entity.</summary>

		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
 			return toReturn;
		}


		/// <inheritdoc/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization == SerializationOptimization.None)
			{
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets the relations this entity has with other entities. Recursive entites are not included.</summary>
		/// <returns>A list with entity relation objects, one for each relation this entity has with other entities. Recursive entities are not included.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new QueueRequestRelations().GetAllRelations();
		}
		
		/// <summary>Creates the entityFactory for this entity type.</summary>
		/// <returns>The entity factory for this entity type</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(QueueRequestEntityFactory));
		}



		/// <summary>Adds the member collections to the queue passed in.</summary>
		/// <param name="collectionsQueue">queue to add the member collections to</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections from the queue passed in.</summary>
		/// <param name="collectionsQueue">queue to get the member collections from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Performs the check if member collections are populated.</summary>
		/// <returns>True if one or more member collections are populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false
				|| base.HasPopulatedMemberEntityCollections();
		}

		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>
		/// Returns any related data objects that were set using SetRelatedData.
		/// </summary>
		/// <returns>Dictionary with the related data objects.</returns>
		/// <remarks>Should not be used in most scenarios. Also, will not fetch all related data. Only direct related entities are retrieved.</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();


			return toReturn;
		}

		


		



		/// <summary>
		/// Initializes the class members
		/// </summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>
		/// Initializes the hashtables for the entity type and entity field custom properties. 
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary. Keys must match the field names exactly,
			// and adding a name twice would throw during type initialization.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CorrelationId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Destination", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExceptionDetail", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsQueued", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Message", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("QrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("QueueDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RequestType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Source", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SourceHost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SourceServerName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UllId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UserEmailId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrId", fieldHashtable);

		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this QueueRequestEntity</param>
		/// <param name="fields">Fields of this entity; if null, new fields are created.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Order matters here: Fields must be assigned before InitClassMembers runs, because
			// member initialization and dependency injection may read fields.
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

			/// <summary> Initializes a new instance of the <see cref="QueueRequestEntity"/> class.</summary>
		public QueueRequestEntity():base("QueueRequestEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="QueueRequestEntity"/> class using the passed in fieldsobject.</summary>
		/// <param name="fields">Fields object containing the entity fields for this entity object.</param>
		public QueueRequestEntity(IEntityFields2 fields):base("QueueRequestEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="QueueRequestEntity"/> class using the passed in validator.</summary>
		/// <param name="validator">The custom validator object for this QueueRequestEntity</param>
		public QueueRequestEntity(IValidator validator):base("QueueRequestEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="QueueRequestEntity"/> class.</summary>
		/// <param name="qrId">PK value for QueueRequest which data should be fetched into this QueueRequest object</param>
		public QueueRequestEntity(System.String qrId):base("QueueRequestEntity")
		{
			// The key is assigned only after initialization, so the fields exist when it is set.
			// This sets the key but does not fetch any data.
			InitClassEmpty(null, null);
			this.QrId = qrId;
		}

		/// <summary> Initializes a new instance of the <see cref="QueueRequestEntity"/> class using the passed in validator.</summary>
		/// <param name="qrId">PK value for QueueRequest which data should be fetched into this QueueRequest object</param>
		/// <param name="validator">The custom validator object for this QueueRequestEntity</param>
		public QueueRequestEntity(System.String qrId, IValidator validator):base("QueueRequestEntity")
		{
			InitClassEmpty(validator, null);
			this.QrId = qrId;
		}
		
		/// <summary> Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected QueueRequestEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast serialization optimization the fixup is skipped, since field state is
			// restored on that path.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Gets the hierarchy type this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets a value indicating whether this Entity is a subType</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the value of the EntityTypeValue enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EntityType.QueueRequestEntity; }
		}

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Raised when the validation state of this entity changes.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets a value indicating whether this instance is a valid member.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only when the value actually changes, so repeated
				// validations with the same outcome stay silent.
				if (_isValid == value) return;

				_isValid = value;
				if (ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}



		/// <summary>
		/// Does all entity validation logic defined for this entity;
		/// </summary>
		public bool ValidateThis()
		{
			// Each rule returns an error text, or null or empty when it passes. A failing rule
			// records its error against the field named by its key and raises a property change so
			// bound UIs refresh. Passing rules do not clear errors recorded earlier.
			foreach (var keyValuePair in _validationRules)
			{
				var validationResult = keyValuePair.Value.Invoke();
				if (!string.IsNullOrEmpty(validationResult))
				{
					this.SetEntityFieldError(keyValuePair.Key, validationResult, false);
					OnPropertyChanged(keyValuePair.Key);
				}
			}

			// Validity comes from every recorded field error, not only from the rules run in this
			// pass. A null error collection counts as valid.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		
		/// <summary>
		/// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is stamped. The Created fields are set only while IsNew is true,
		/// and the Updated fields are set on every save. Times come from DateTime.Now, so they are
		/// local server time, not UTC.
		/// </summary>
		private void SetAuditFields()
		{
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();

			var fieldNames = this.Fields.GetFieldNames();
			foreach(var fieldName in fieldNames)
			{
				if (IsNew)
				{
					//CreatedBy
					if (fieldName.EndsWith("CreatedBy"))
					{
						// The user id is left unset when the current user has none, so the field
						// keeps its prior value rather than being cleared.
						if (userService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}

					//CreatedOn
					if (fieldName.EndsWith("CreatedOn"))
					{
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				//UpdatedBy
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}

				//UpdatedOn
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }
		/// <summary>
		/// Runs before every save in this order: audit fields first, then validation, then key
		/// generation. Validation therefore sees the audit values just written, and a key is only
		/// generated for data that passed validation.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing skips all four audit stamps, so the caller must supply
			// CreatedOn and UpdatedOn itself. Validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Any validation failure aborts the save with ORMEntityValidationException, whose
			// message lists each recorded field error on its own line. Errors recorded earlier
			// through SetRelatedEntityFieldError also count, because validity is judged from all
			// recorded field errors.
			if (!ValidateThis())
			{
				var errorMsg = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var dataErrorInfoError in DataErrorInfoErrorsPerField)
					{
						errorMsg.Append(Environment.NewLine);
						errorMsg.Append(dataErrorInfoError.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMsg, this);
			}

			// A key is filled in only for a new entity with exactly one primary key field, of type
			// string, whose value is still null. An empty string is not null and is kept as given,
			// and composite or non-string keys are never generated here.
			if (this.IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					//We only support primary keys of type string
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard string
							// key. If it does not, the key stays null and the save goes ahead with
							// it.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var newKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newKey;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets related code record an error against a field of this entity. The error then makes
		/// the next ValidateThis, and so the next save, fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	}
}
