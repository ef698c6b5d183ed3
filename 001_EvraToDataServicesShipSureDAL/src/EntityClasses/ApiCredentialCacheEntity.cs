using System;
using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>Entity class which represents the entity 'ApiCredentialCache'.<br/><br/></summary>
	[Serializable]
	public class ApiCredentialCacheEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		 
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		#region Custom Property Hashtable Setup

		/// <summary>
		/// Both dictionaries are built once for the type and shared by all instances. The static
		/// properties return them as they are, so a change made through CustomProperties or
		/// FieldsCustomProperties is seen everywhere.
		/// </summary>
		static ApiCredentialCacheEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#endregion

		#region Class Constructors

		// __LLBLGENPRO_USER_CODE_REGION_START Constructors
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary> Initializes a new instance of the <see cref="ApiCredentialCacheEntity"/> class.</summary>
		public ApiCredentialCacheEntity() : base("ApiCredentialCacheEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="ApiCredentialCacheEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ApiCredentialCacheEntity(IEntityFields2 fields) : base("ApiCredentialCacheEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="ApiCredentialCacheEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this ApiCredentialCacheEntity</param>
		public ApiCredentialCacheEntity(IValidator validator) : base("ApiCredentialCacheEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="ApiCredentialCacheEntity"/> class.</summary>
		/// <param name="credentialId">PK value for ApiCredentialCache which data should be fetched into this ApiCredentialCache object</param>
		public ApiCredentialCacheEntity(System.Int32 credentialId) : base("ApiCredentialCacheEntity")
		{
			// This only stores the key value in a new, empty entity. Nothing is fetched here, so
			// the other fields keep their defaults until an adapter fills them.
			InitClassEmpty(null, null);
			this.CredentialId = credentialId;
		}
		
		/// <summary> Initializes a new instance of the <see cref="ApiCredentialCacheEntity"/> class.</summary>
		/// <param name="credentialId">PK value for ApiCredentialCache which data should be fetched into this ApiCredentialCache object</param>
		/// <param name="validator">The custom validator object for this ApiCredentialCacheEntity</param>
		public ApiCredentialCacheEntity(System.Int32 credentialId, IValidator validator) : base("ApiCredentialCacheEntity")
		{
			InitClassEmpty(validator, null);
			this.CredentialId = credentialId;
		}

		/// <summary> Required for Dataset Serialization and Deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ApiCredentialCacheEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast serialization optimization the fields come back already in a usable state.
			// The other modes need their field metadata reattached from the field info provider.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}

			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		

		#endregion

		#region Class Property Declarations


		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static RelationClasses.ApiCredentialCacheRelations Relations
		{
			// Each call returns a new relations object, so keep the result if you need it more
			// than once.
			get	{ return new ApiCredentialCacheRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ApiCredentialCacheEntity.CustomProperties;}
		}

		/// <summary>The field custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The field custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ApiCredentialCacheEntity.FieldsCustomProperties;}
		}

		/// <summary>The AuthenticatedUtc property of the Entity ApiCredentialCache<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApiCredentialCache"."AuthenticatedUtc"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.DateTime AuthenticatedUtc
		{
			get { return (System.DateTime)GetValue((int)ApiCredentialCacheFieldIndex.AuthenticatedUtc, true); }
			set	{ SetValue((int)ApiCredentialCacheFieldIndex.AuthenticatedUtc, value); }
		}

		/// <summary>The ClientId property of the Entity ApiCredentialCache<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApiCredentialCache"."ClientId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String ClientId
		{
			get { return (System.String)GetValue((int)ApiCredentialCacheFieldIndex.ClientId, true); }
			set	{ SetValue((int)ApiCredentialCacheFieldIndex.ClientId, value); }
		}



		/// <summary>The CredentialId property of the Entity ApiCredentialCache<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApiCredentialCache"."CredentialId"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, ReadOnly, Primary key field</remarks>
		public virtual System.Int32 CredentialId
		{
			get { return (System.Int32)GetValue((int)ApiCredentialCacheFieldIndex.CredentialId, true); }
			set	{ SetValue((int)ApiCredentialCacheFieldIndex.CredentialId, value); }
		}

		/// <summary>The Password property of the Entity ApiCredentialCache<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApiCredentialCache"."Password"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String Password
		{
			get { return (System.String)GetValue((int)ApiCredentialCacheFieldIndex.Password, true); }
			set	{ SetValue((int)ApiCredentialCacheFieldIndex.Password, value); }
		}

		/// <summary>The Rowguid property of the Entity ApiCredentialCache<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApiCredentialCache"."rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly, Row Guid field</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ApiCredentialCacheFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ApiCredentialCacheFieldIndex.Rowguid, value); }
		}

		/// <summary>The Username property of the Entity ApiCredentialCache<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApiCredentialCache"."Username"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String Username
		{
			get { return (System.String)GetValue((int)ApiCredentialCacheFieldIndex.Username, true); }
			set	{ SetValue((int)ApiCredentialCacheFieldIndex.Username, value); }
		}




		#endregion

		#region Custom Entity properties and methods

		/// <summary>Gets the hierarchy type this instance is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is a subtype i.e. it is not the root type of the hierarchy it belongs to. </summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the LLBLGenProEntityName value which holds the name of this entity in the LLBLGen Pro designer.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApiCredentialCacheEntity;}
		}

	
		/// <summary>
		/// OnInitialized is called after the entity and all of it's dependencies have been initialized. Can be used for additional post-handling.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized

			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion

		#region AddToTransactionModificationGraphMultiple functions for entity collections

		#endregion

		#region Custom Entity Event Handlers (code-behind)

		public event EventHandler ValidationChanged;
		private bool _isValid;
		private readonly System.Collections.Generic.Dictionary<string, Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the value actually changes. Setting the same
				// value twice raises the event once.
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
		public bool ValidateThis()
		{
			// Rules run in dictionary order, and a rule that returns null or empty counts as
			// passing. A failing rule records its error on the field named by its key and raises
			// PropertyChanged for that name, so bound views pick up the error.
			foreach (var rule in _validationRules)
			{
				var valResult = rule.Value();
				if (!string.IsNullOrEmpty(valResult))
				{
					SetEntityFieldError(rule.Key, valResult, false);
					this.OnPropertyChanged(rule.Key);
				}
			}
			// Validity depends on every error recorded on the entity, not only on the rules run
			// here. An error set earlier, for example through SetRelatedEntityFieldError, still
			// makes the entity invalid because this method never clears errors. With no rules and
			// no recorded errors, the entity is valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		private void SetAuditFields()
		{
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Audit fields are found by the ending of their names rather than by fixed names, so
			// any field ending in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is filled. A field
			// named like that for another purpose would be overwritten too.
			foreach (var field in Fields.GetFieldNames())
			{
				// Created fields are written only on insert, while Updated fields are written on
				// every save, including the first one.
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the field is left as it was instead
						// of being cleared. A new record then keeps any value the caller set.
						if (contextUserService.GetCurrentUser().UserId != null)//only check the value here for the userid... the user might be null on user updates as the user would both be resetting and setting it.
						{
							Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (field.EndsWith("CreatedOn"))
						Fields[field].CurrentValue = DateTime.Now;
				}
				if (field.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (field.EndsWith("UpdatedOn"))
					Fields[field].CurrentValue = DateTime.Now;
			}
		}
		/// <summary>
		/// This flag applies only to the automatic audit step in OnBeforeEntitySave. Validation and
		/// key generation still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		/// <summary>
		/// An event called before an entity is saved to db.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Audit fields are filled before validation, so any rule that checks CreatedBy,
			// UpdatedOn or similar fields sees the values about to be written. Setting
			// ByPassAutoAuditing skips this step and keeps whatever the caller put in those
			// fields.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			//perform validations
			if (!ValidateThis())
			{
				var errorDetails = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						// Each field error goes on its own line after the fixed message. For
						// example, two errors give the message, a line break, and then each error
						// on a separate line.
						errorDetails.Append(Environment.NewLine);
						errorDetails.Append(error.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorDetails,this);
			}

			// __LLBLGENPRO_USER_CODE_REGION_START OnBeforeEntitySave
			if (IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkgenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (pkgenerator.IsEvraToStandardIdentifier(this))
							{
								var pkVal = pkgenerator.GeneratePrimaryKey(this);
								// The generated value is written straight into the field's
								// CurrentValue, so the save that follows inserts it as the key.
								PrimaryKeyFields[0].CurrentValue = pkVal;
							}
						}
					}
				}
			}
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		/// <summary>
		/// Lets outside code, such as checks on related data, put an error on a named field. The
		/// error counts in the next ValidateThis and blocks the save. PropertyChanged is raised so
		/// a bound view shows the error right away.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		#endregion

		#region Custom Entity methods (code-behind)
		/// <summary> Performs the set action on the specified property, of the specieid relationname </summary>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					// __LLBLGENPRO_USER_CODE_REGION_START OnSetRelatedEntityProperty
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
		}

		/// <summary>Gets a collection of RelationsCollection instances for a fieldname of this entity as it the fieldname belongs to an entityfield which is of type directionwhich points outside this entity, to a different entity. </summary>	
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ApiCredentialCacheEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Implementation used by GetRelationsForFieldOfType{} and the property GetApiCredentialCacheRelations{}</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START GetRelationsForField
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
			return toReturn;
		}
		/// <summary>Checks whether the specified property is mapped on a one-way relation.</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the count stays zero and every answer comes
			// from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					// default action: call base to check base hierarchies
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets an Entity to be the related entity to the property specified by fieldName. </summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Unsets the Entity to be the related entity to the property specified by fieldName. </summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets a list of all related entities of this entity which are depending on this entity via FK(s). </summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity has no relations, so the depending, dependent and member collection
			// lists are always empty and the recursive save has nothing to follow.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn; 
		}

		/// <summary>Gets a list of all related entities of this entity on which this entity is depending on via FK(s). </summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn; 
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity (all 1:n relationships)</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn; 
		}

		/// <summary> Populates the serialization info with the data of this entity. </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectData
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}

		/// <summary> Gets a collection of all relationships of this entity. Each item in the collection is an object of type EntityRelation, describing the relationship.</summary>
		/// <returns>Collection with all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ApiCredentialCacheRelations().GetAllRelations();
		}

 
		/// <summary> Creates the entity factory object which is used by the Framework to generate new instances of this type, which is more performant than using reflection only.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ApiCredentialCacheEntityFactory));
		}

		/// <summary> Adds the member collections to the collections queue (recursively), so inheriting entity classes can specify new member collections.</summary>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			
			// __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		/// <summary> Gets from the queue the member collections (recursively), so inheriting entity classes can specify new member collections.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetFromMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Returns true if this entity has at least one member collection with items or an embedded one-to-one related entity which is dirty (so has to be saved)</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// With no member collections, only the base class can report pending related data.
			bool toReturn = false;
			
			// __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn ||  base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member collections queue (recursively), so inheriting entity classes can specify new member collections.</summary>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			
			// __LLBLGENPRO_USER_CODE_REGION_START CreateMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelatedData
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{

			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}

  		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// There is one empty inner dictionary per mapped field, keyed by property name. A
			// lookup for a name not listed here fails.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuthenticatedUtc", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CredentialId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Password", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Username", fieldHashtable);
		}
		#endregion
		
		/// <summary>Initializes the current instance.</summary>
		/// <param name="validator">The validator object for this ApiCredentialCacheEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters. Fields must exist before the validator and the members are set
			// up, and OnInitialized runs last so overrides see a fully built entity. Passing null
			// fields creates a fresh field set.
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}	

		#endregion

		#region Included Code

		#endregion
	}
}
