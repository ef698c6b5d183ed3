using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ParameterDataSourceImplementation'.<br/><br/>
	/// </summary>
	[global::System.Serializable]
	public class ParameterDataSourceImplementationEntity : CommonEntityBase
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Starts false, so IsValidEntity reads false until ValidateThis runs, whatever the data
		/// holds.
		/// </summary>
		private bool _isValid = false;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is created. </summary>
		static ParameterDataSourceImplementationEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> The re-usable list of all declarative validation rules in this class.</summary> 
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary> Initializes a new instance of the <see cref="ParameterDataSourceImplementationEntity"/> class.</summary>
		public ParameterDataSourceImplementationEntity() : base("ParameterDataSourceImplementationEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="ParameterDataSourceImplementationEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ParameterDataSourceImplementationEntity(IEntityFields2 fields) : base("ParameterDataSourceImplementationEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> Initializes a new instance of the <see cref="ParameterDataSourceImplementationEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this ParameterDataSourceImplementationEntity</param>
		public ParameterDataSourceImplementationEntity(IValidator validator) : base("ParameterDataSourceImplementationEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> Initializes a new instance of the <see cref="ParameterDataSourceImplementationEntity"/> class</summary>
		/// <param name="pdsId">PK value for ParameterDataSourceImplementation which data should be fetched into this ParameterDataSourceImplementation object</param>
		public ParameterDataSourceImplementationEntity(System.String pdsId) : base("ParameterDataSourceImplementationEntity")
		{
			InitClassEmpty(null, null);
			// The key is set on the fresh fields object. Setting it marks PdsId as set, so
			// OnBeforeEntitySave will not overwrite it with a generated key.
			this.PdsId = pdsId;
		}

		/// <summary> Initializes a new instance of the <see cref="ParameterDataSourceImplementationEntity"/> class</summary>
		/// <param name="pdsId">PK value for ParameterDataSourceImplementation which data should be fetched into this ParameterDataSourceImplementation object</param>
		/// <param name="validator">The custom validator object for this ParameterDataSourceImplementationEntity</param>
		public ParameterDataSourceImplementationEntity(System.String pdsId, IValidator validator) : base("ParameterDataSourceImplementationEntity")
		{
			InitClassEmpty(validator, null);
			this.PdsId = pdsId;
		}
				
		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"> The info object to deserialize from.</param>
		/// <param name="context"> The context for deserialization.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected ParameterDataSourceImplementationEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// With Fast serialization the base class restores field info itself. Only the other
			// modes need the field info provider to rebuild fields after deserialization.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}



		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by data binding.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
				
		/// <summary>Gets the relations this entity has for a particular foreign key field.<br/><br/></summary>
		/// <param name="fieldName">Fieldname of the foreign key field.</param>
		/// <returns>Relations object with the relations this entity has for the foreign key field specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Internal, do not use. As this entity appears as a target in a 1:n or m:1 relation, it needs the current related entity, if set.</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// No field of this entity is a foreign key, so an empty collection is always returned.
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it
		/// will check if the entity has any one-way relation. </summary>
		/// <param name="propertyName">Name of the property in the entity which represents the relation to check, or null to check if the entity has any relation set which is a one way relation.</param>
		/// <returns>true if the relation is a one way relation, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			// A null name is mapped to "" so the switch can run. This entity has no one-way
			// relations of its own, so the answer comes from the base class.
			switch(propertyName == null ? string.Empty : propertyName)
			{
				default:
					numberOfOneWayRelations = 0;
					break;
			}
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}


		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the foreign key in this entity which points to the PK field of the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property which relates to the fieldname.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the foreign key in this entity which points to the PK field of the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will call the method on the related entity instance (if set) to signal it that this entity is being created.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}



		/// <summary>Gets a list of all directly referenced entities, which data is required to save this entity. This method is internal and is used by the sequence framework.</summary>
		/// <returns>A list of all directly referenced entities, which data is required to save this entity.</returns>
		/// <remarks>Only directly referenced entities are returned, so that indirect referenced entities are not returned.</remarks>
		protected override System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all directly referencing entities, which require the data of this entity. This method is internal and is used by the sequence framework.</summary>
		/// <returns>A list of all directly referencing entities, which require the data of this entity.</returns>
		/// <remarks>Only directly referencing entities are returned, so that indirect referencing entities are not returned.</remarks>
		protected override System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets all the EntityCollections in the fields with this entity as parent. This method is internal and is used by the sequence framework</summary>
		/// <returns>A list of all collection which are contained in the fields of this entity</returns>
		/// <remarks>Only directly contained EntityCollections are returned, not recursive collections.</remarks>
		protected override System.Collections.Generic.List<IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<IEntityCollection2> toReturn = new System.Collections.Generic.List<IEntityCollection2>();
			return toReturn;
		}



		/// <summary>Gets the object data required for serialize manually</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		override protected void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets the list of all relations of this entity with other entities, so this entity can be used for sorting using a sort expression</summary>
		/// <returns>Generated a new relations object with all relations of this entity with other entities, for use in sorting.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ParameterDataSourceImplementationRelations().GetAllRelations();
		}


		/// <summary>Creates the entity factory for this entity. Used in constructors to setup this entity in a polymorphic scenario.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ParameterDataSourceImplementationEntityFactory));
		}
		/// <summary>Adds the member entity collections to the collections queue.</summary>
		/// <param name="collectionsQueue">Queue to add collections to fetch to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Gets the member entity collections from the queue.</summary>
		/// <param name="collectionsQueue">Queue to get collections to fetch from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Checks whether there are populated member entity collections in the queue.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary> Creates the member entity collections queue. </summary>
		/// <param name="collectionsQueue">Queue to add collections to fetch to.</param>
		/// <param name="requiredQueue">The collections queue to set the required state for.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary> Gets all related data objects, by their name 
		/// <br/><br/> For expert users:<br/>
		/// LLBLGen Pro supports change tracking on simple types as well as aggregate (related) entities. Because of this all the data related to this entity is gathered in that 
		/// function. It does so by iterating over all member variables holding aggregate entity objects and gathering the necessary information from there and returning that 
		/// information as a dictionary. </summary>
		/// <returns> A dictionary with an entry for all member variables holding an aggregate entity object, withholding the data related to that aggregate entity.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			return toReturn;
		}
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets its own empty custom-property map, so lookups by field name find an
			// entry for all five fields.
			_fieldsCustomProperties.Add("PdsDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PdsFetchImplementation", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PdsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PdsTitle", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ParameterDataSourceImplementationEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A passed-in fields object is used as is. A null one gets a fresh fields set from the
			// factory.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END	
			
			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static ParameterDataSourceImplementationRelations Relations
		{
			// Returns a new relations object on each call.
			get	{ return new ParameterDataSourceImplementationRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The custom properties for this entity type.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ParameterDataSourceImplementationEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ParameterDataSourceImplementationEntity.FieldsCustomProperties;}
		}
		/// <summary> Represents the field mapping of field 'PdsDescription'<br/><br/></summary>
		/// <remarks>Mapped on table field: "ParameterDataSourceImplementation"."PdsDescription".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 512.<br/>
		/// Table field behavior characteristics (is nullable, is writable): true, true.</remarks>
		public virtual string PdsDescription
		{
			get { return (string)GetValue((int)ParameterDataSourceImplementationFieldIndex.PdsDescription, true); }
			set	{ SetValue((int)ParameterDataSourceImplementationFieldIndex.PdsDescription, value); }
		}

		/// <summary> Represents the field mapping of field 'PdsFetchImplementation'<br/><br/></summary>
		/// <remarks>Mapped on table field: "ParameterDataSourceImplementation"."PdsFetchImplementation".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 512.<br/>
		/// Table field behavior characteristics (is nullable, is writable): true, true.</remarks>
		public virtual string PdsFetchImplementation
		{
			get { return (string)GetValue((int)ParameterDataSourceImplementationFieldIndex.PdsFetchImplementation, true); }
			set	{ SetValue((int)ParameterDataSourceImplementationFieldIndex.PdsFetchImplementation, value); }
		}

		/// <summary> Represents the field mapping of field 'PdsId'<br/><br/></summary>
		/// <remarks>Mapped on table field: "ParameterDataSourceImplementation"."PdsId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.<br/>
		/// Table field behavior characteristics (is nullable, is writable): false, true.</remarks>
		public virtual string PdsId
		{
			get { return (string)GetValue((int)ParameterDataSourceImplementationFieldIndex.PdsId, true); }
			set	{ SetValue((int)ParameterDataSourceImplementationFieldIndex.PdsId, value); }
		}

		/// <summary> Represents the field mapping of field 'PdsTitle'<br/><br/></summary>
		/// <remarks>Mapped on table field: "ParameterDataSourceImplementation"."PdsTitle".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 512.<br/>
		/// Table field behavior characteristics (is nullable, is writable): true, true.</remarks>
		public virtual string PdsTitle
		{
			get { return (string)GetValue((int)ParameterDataSourceImplementationFieldIndex.PdsTitle, true); }
			set	{ SetValue((int)ParameterDataSourceImplementationFieldIndex.PdsTitle, value); }
		}

		/// <summary> Represents the field mapping of field 'Rowguid'<br/><br/></summary>
		/// <remarks>Mapped on table field: "ParameterDataSourceImplementation"."Rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is writable): false, true.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ParameterDataSourceImplementationFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ParameterDataSourceImplementationFieldIndex.Rowguid, value); }
		}






		/// <summary>Gets the hierarchy type this entity is in, which means if the entity is standalone (so not in any hierarchy) it will return Standalone. If
		/// the entity is a supertype in a supertype/subtype hierarchy, it will return TargetPerEntity and if the entity is a subtype which is stored in the
		/// super type entity it will return TargetPerEntityHierarchy. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Returns true if this is a subType entity in an inheritance structure where the targeted type is the entity itself.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }


		/// <summary>Gets the entity type value of this entity.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ParameterDataSourceImplementationEntity;} }

		/// <summary> Executes all action methods which have to be executed when the entity is fully initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Included Code

		public bool IsValidEntity
		{ 
			get { return _isValid; } 
			set
			{
				// ValidationChanged fires only when the value actually flips, so repeated saves
				// with the same outcome raise no event.
				if(_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null) ValidationChanged(this, global::System.EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Runs each declarative rule and records a field error for every non-empty message. A rule
		/// that returns null or "" means the field passed. Validity is judged on all recorded field
		/// errors, not only those from this run.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (KeyValuePair<string, Func<string>> keyValuePair in _validationRules)
			{
				var errorString = keyValuePair.Value();
				if (!string.IsNullOrEmpty(errorString))
				{
					// Errors are only ever added here, never cleared. An error recorded earlier
					// stays until something else clears it, so the entity can remain invalid after
					// its data is corrected.
					SetEntityFieldError(keyValuePair.Key, errorString, false);
					// Raising PropertyChanged lets bound UI controls pick up the new error text.
					OnPropertyChanged(keyValuePair.Key);
				}
			}
			// Validity means no recorded field errors at all; a null error map counts as valid.
			// With no rules registered, the result depends only on errors set elsewhere, for
			// example through SetRelatedEntityFieldError.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		public event EventHandler ValidationChanged;

		/// <summary>
		/// Stamps audit fields by name suffix, not by fixed field names. Any field ending in
		/// CreatedBy or CreatedOn is written only for new entities. Fields ending in UpdatedBy or
		/// UpdatedOn are written on every save, new ones included. This entity's fields
		/// (PdsDescription, PdsFetchImplementation, PdsId, PdsTitle, Rowguid) match none of these
		/// suffixes, so nothing is changed here.
		/// </summary>
		private void SetAuditFields()
		{
			// The service is resolved through the global ServiceLocator on every call. A locator
			// that is not configured, or that lacks this registration, makes the save throw here.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var name in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (name.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the field keeps whatever value it
						// already had.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[name].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (name.EndsWith("CreatedOn"))
					{
						// Local time from DateTime.Now, not UTC.
						Fields[name].CurrentValue = DateTime.Now;
					}
				}
				if (name.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[name].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (name.EndsWith("UpdatedOn"))
				{
					Fields[name].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		#endregion
		/// <summary>
		/// Save pipeline, in order: stamp audit fields, validate, then assign a generated key.
		/// Audit stamping comes first so validation rules see the stamped values. Key generation
		/// comes last so an invalid record throws before a key is requested from the generator.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// __LLBLGENPRO_USER_CODE_REGION_START OnBeforeEntitySave
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// A failed validation aborts the save by throwing ORMEntityValidationException, which
			// carries this entity. The message lists every per-field error, each on its own line.
			if (!ValidateThis())
			{
				var sb = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> pair in DataErrorInfoErrorsPerField)
					{
						sb.Append(System.Environment.NewLine);
						sb.Append(pair.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
					System.Environment.NewLine + sb, this);
			}

			// A key is generated only for a new entity with exactly one primary key field that is
			// typed as String and still null. A composite key, a non-string key or a key already
			// set by the caller is left alone. For this entity that single field is PdsId.
			if (IsNew)
			{
                if(PrimaryKeyFields.Count == 1)
                {
                    if(PrimaryKeyFields[0].DataType == typeof(String))
                    {
                        // An empty string is not null, so a PdsId set to "" is kept as is and no
                        // key is generated.
                        if(PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var key_generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                            // The generator decides whether this entity uses the standard
                            // identifier scheme. If it says no, the key stays null and the save
                            // goes on with a null PdsId, which the column does not allow.
                            if (key_generator.IsEvraToStandardIdentifier(this))
                            {
                                var generated_key = key_generator.GeneratePrimaryKey(this);

                                PrimaryKeyFields[0].CurrentValue = generated_key;
                            }
                            
                        }

                    }
                }                

			}			

            // __LLBLGENPRO_USER_CODE_REGION_END			
        }

		#region Class Property Declarations

        // __LLBLGENPRO_USER_CODE_REGION_START AdditionalClasses

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Lets callers attach an error to a field from outside the declarative rules. The
			// error then counts in the next ValidateThis and blocks the save.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		#region Custom Entity code

        // __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
        
		// __LLBLGENPRO_USER_CODE_REGION_END

		#endregion
	}
}
