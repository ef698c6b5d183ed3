using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CompanyLogo'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class CompanyLogoEntity : CommonEntityBase
	{
		private AcccompanyEntity _acccompany;

		#region Statics

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		
	
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class isopened.</summary>
		static CompanyLogoEntity()
		{
			// Runs once per type, so every instance shares the same custom property dictionaries.
			SetupCustomPropertyHashtables();
		}

		#endregion
		
		
		#region Custom Property Hashtable Setup

		/// <summary> Initializes the custom property hashtables for the typed view and typed entity which are attached to this entity.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// One empty property bag per persisted field, keyed by the field name.
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Logo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		#endregion
		
		
		#region Validation

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		public event EventHandler ValidationChanged;
		private bool _isValid;

		public bool IsValidEntity
		{
			get { return _isValid; }
			set {
				// The event fires only on an actual change, so repeated validations with the same
				// outcome raise it once.
				if (_isValid != value) {
					_isValid = value;
					if (ValidationChanged != null) {
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Rules only add errors; nothing here clears an earlier error, so the entity stays invalid
		/// until errors are removed elsewhere.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var entry in _validationRules)
			{
				string validateResult = entry.Value();
				if (!String.IsNullOrEmpty(validateResult))
				{
					// A non-empty rule result is the error text; null or empty means the rule
					// passed.
					this.SetEntityFieldError(entry.Key, validateResult, false);
					OnPropertyChanged(entry.Key);
				}
			}

			// Validity is derived from all recorded field errors, including ones set outside the
			// rule loop such as through SetRelatedEntityFieldError.
			IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}

		#endregion

		#region Audit Fields Handling
		private void SetAuditFields()
		{
			// The user service is resolved on every save through the global ServiceLocator, so a
			// container must be configured before any save without ByPassAutoAuditing.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Audit columns are matched by name suffix, so any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped; this entity's shown fields contain
			// none.
			foreach (var fieldname in this.Fields.GetFieldNames())
			{
			  // Created* fields are written only for new entities, so an update never overwrites
			  // the original creator or creation time.
			  if (this.IsNew)
			  {    
				  // Set the CreatedBy if field exist and if we're dealing with a new entity and a valid user context. String Comparison is a must...
				  if (fieldname.EndsWith("CreatedBy"))  
				  {
					  // A null UserId leaves the field untouched, keeping whatever value it
					  // already held; GetCurrentUser is called again for the assignment.
					  if (contextUserService.GetCurrentUser().UserId != null)
					  {
						  this.Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
					  }
				  }

				  // Set the CreatedOn if fiels exists and if we're dealing with a new enttiy.
				  if (fieldname.EndsWith("CreatedOn"))  
				  {
					  // Local time from DateTime.Now is stored, not UTC.
					  this.Fields[fieldname].CurrentValue = DateTime.Now;
				  }
			  }

				// Set the UpdatedBy if field exists and a valid user context. String Comparison is a must...
				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				// Set the UpdatedOn if field exists.
				if (fieldname.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }
		#endregion

		#region Class Constructors

		/// <summary>Initializes a new instance of the <see cref="CompanyLogoEntity"/> class.</summary>
		public CompanyLogoEntity():base("CompanyLogoEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CompanyLogoEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CompanyLogoEntity(IEntityFields2 fields):base("CompanyLogoEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="CompanyLogoEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CompanyLogoEntity</param>
		public CompanyLogoEntity(IValidator validator):base("CompanyLogoEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CompanyLogoEntity"/> class.</summary>
		/// <param name="coyId">PK value for CompanyLogo which data should be fetched into this CompanyLogo object</param>
		public CompanyLogoEntity(System.String coyId):base("CompanyLogoEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set; no data is fetched here, so the other fields stay empty until
			// an adapter fetches into this instance.
			this.CoyId = coyId;
		}
		/// <summary>Initializes a new instance of the <see cref="CompanyLogoEntity"/> class.</summary>
		/// <param name="coyId">PK value for CompanyLogo which data should be fetched into this CompanyLogo object</param>
		/// <param name="validator">The custom validator object for this CompanyLogoEntity</param>
		public CompanyLogoEntity(System.String coyId, IValidator validator):base("CompanyLogoEntity")
		{
			InitClassEmpty(validator, null);
			this.CoyId = coyId;
		}
		
		/// <summary> Protected constructor, for (deserialization) support. </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CompanyLogoEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers do not run for this constructor path, so the rule dictionary is
			// recreated here to avoid a null during ValidateThis.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization the related company is not read back, matching GetObjectData,
			// which does not write it in that mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_acccompany = (AcccompanyEntity)info.GetValue("_acccompany", typeof(AcccompanyEntity));
				if(_acccompany!=null)
				{
					// The save handler is re-attached because event subscriptions are not
					// serialized.
					_acccompany.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion
		
		#region Custom Property Hashtable Getters

		/// <summary> Property which is the container for custom properties of the encapsulated type, generated for the typed view and typed entity where this entity is mapped on, for convenience.
		/// These contain extra meta-data for fields which isn't available in .NET metadata. Use this property for example to store extra attributes for O/R mapper purposes, UI generation information, etc.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}
		/// <summary> Property which is the container for custom properties per field of the encapsulated type, generated for the typed view and typed entity where this entity is mapped on, for convenience.
		/// These contain extra meta-data for fields which isn't available in .NET metadata. Use this property for example to store extra attributes for O/R mapper purposes, UI generation information, etc.
		/// <br/><br/>The outer dictionary has the field name of this entity class as key, and the value is the property container (a Dictionary of string/string instances).</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}
		#endregion


		#region Class Property Declarations

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CompanyLogoRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CompanyLogoRelations(); } }

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Acccompany' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathAcccompany { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AcccompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Acccompany")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyLogoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, 0, null, null, null, null, "Acccompany", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }
		
		/// <summary> The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CompanyLogoEntity.CustomProperties;}}

		/// <summary> The custom properties per field for this entity type. The returned Dictionary instance has the field name as key. The value is another Dictionary instance, with per key
		/// the custom property name and per value the custom property value.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return CompanyLogoEntity.FieldsCustomProperties;}}
		/// <summary> Gets / sets the value of the CoyId property of the Entity CompanyLogo<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "CompanyLogo"."CoyId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 2147483647, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)CompanyLogoFieldIndex.CoyId, true); }
			set	{ SetValue((int)CompanyLogoFieldIndex.CoyId, value); }
		}
		/// <summary> Gets / sets the value of the Logo property of the Entity CompanyLogo<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "CompanyLogo"."Logo".<br/>Table field type characteristics (type, precision, scale, length): VarBinary, 2147483647, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Byte[] Logo
		{
			get { return (System.Byte[])GetValue((int)CompanyLogoFieldIndex.Logo, true); }
			set	{ SetValue((int)CompanyLogoFieldIndex.Logo, value); }
		}
		/// <summary> Gets / sets the value of the Rowguid property of the Entity CompanyLogo<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "CompanyLogo"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CompanyLogoFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CompanyLogoFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'AcccompanyEntity' in a 1:1 relationship (and therefore 'RelatedEntity'), as a 'single' object.<br/><br/></summary>
		[Browsable(false)]
		public virtual AcccompanyEntity Acccompany
		{
			get { return _acccompany; }
			set
			{
				// During deserialization the related entity is wired without firing change
				// notifications or signalling back.
				if(base.IsDeserializing)
				{
					SetupSyncAcccompany(value);
					CallSetRelatedEntityDuringDeserialization(value, "CompanyLogo"); 
				}
				else
				{
					if(value==null)
					{
						// Captured before desetup clears the field, so PropertyChanged fires only
						// when a company was actually detached.
						bool shouldFireHandler = _acccompany!=null;
						DesetupSyncAcccompany(true, true);
						if (shouldFireHandler)
						{
							OnPropertyChanged("Acccompany"); 
						}
					}
					else
					{
						if(_acccompany != value)
						{
							// The company is told about this logo first so both sides of the
							// one-to-one link point at each other before local sync.
							value.SetRelatedEntity(this, "CompanyLogo");
							SetupSyncAcccompany(value);
						}
					}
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
		
		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			// This type value must agree with the entity type enumeration used by the factories
			// and prefetch paths.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyLogoEntity; }
		}
	
		#endregion

		#region Class Methods

		/// <summary> Standard InitClass override to initialize the class members.</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
				OnInitClassMembersComplete();
		}

		/// <inheritdoc />
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CompanyLogoFieldIndex)fieldIndex)
			{
				case CompanyLogoFieldIndex.CoyId:
					// Changing CoyId, the foreign key to the company, detaches the loaded company
					// without resetting CoyId, so the new key value survives.
					DesetupSyncAcccompany(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Acccompany":
					this.Acccompany = (AcccompanyEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations of this entity, with the field of name fieldName as the referencing field. Used by the related entity property._
		/// relations. </summary>
		/// <param name="fieldName">Name of field to get relations for.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CompanyLogoEntity.GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations of this entity, with the field of name fieldName as the referencing field</summary>
		/// <param name="fieldName">Name of field to get relations for.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Acccompany":
					toReturn.Add(Relations.AcccompanyEntityUsingCoyId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks if for the propertyName specified, the two-way relations should be set. When the relation is one-way, this
		/// always returns false.</summary>
		/// <param name="propertyName">Name of property to check for. If null or empty string, a general check is performed if at least one relation
		/// is two-way.</param>
		/// <returns>true if the two-way relation(s) for the property with the name specified (or at least one, if propertyName is null or empty), needs to be set, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
				case "":
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the related entity specified. Used by Set&lt;Trelated&gt; methods and the related entity property</summary>
		/// <param name="relatedEntity">Related entity to set</param>
		/// <param name="fieldName">name of the fieldname to set the related entity for.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Acccompany":
					SetupSyncAcccompany(relatedEntity);
					break;
				default:
					break;
			}
		}		

		/// <summary> Unsets the internal member variable referring to the related entity passed in, if fieldname matches a fieldname for a related entity.</summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Field name.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Acccompany":
					DesetupSyncAcccompany(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities, referenced as well as referencing, for this entity. (recursive), which have changes. </summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities referenced by this entity (broken down by entity type, recursive), which have changes. </summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The company is returned as a dependent entity so it can be saved before this one,
			// whose CoyId refers to it.
			if(_acccompany!=null)
			{
				toReturn.Add(_acccompany);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all the EntityCollections timmed to this entity instance.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				// An entity marked for deletion serializes a null company reference so the related
				// entity is not carried along.
				info.AddValue("_acccompany", (!this.MarkedForDeletion?_acccompany:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the CompanyLogoEntity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CompanyLogoRelations().GetAllRelations();
		}

		/// <summary>Gets a predicate expression which filters on the PK of this entity, used for fetching entities of type 'Acccompany' using a relation</summary>
		public virtual IRelationPredicateBucket GetRelationInfoAcccompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses this entity's current CoyId; a null CoyId yields a predicate
			// comparing against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AcccompanyFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			return bucket;
		}
		
		/// <summary>Creates the IEntityFactory2 object for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CompanyLogoEntityFactory));
		}
		
		
		/// <summary>Adds the member collections to queue for deletion/saving.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from queue for processing after save.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates new member entity collections queue, based on a given queue.</summary>
		/// <param name="collectionsQueue">The collections queue to base the queue to return on.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
				
		/// <summary>Gets a dictionary of related data, which is all data fetched from the queries executed to construct this entity object. Returned dictionary has as value
		/// the entity fetched which is either an CompanyLogoEntity or a derived entity, depends on the values in the entity. </summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Acccompany", _acccompany);			
			return toReturn;
		}

		private void DesetupSyncAcccompany(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged), "Acccompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCompanyLogoRelations.AcccompanyEntityUsingCoyIdStatic, true, signalRelatedEntity, "CompanyLogo", false, new int[] { (int)CompanyLogoFieldIndex.CoyId } );
			// Cleared after the base call so the base can still unsubscribe the handler from the
			// old instance.
			_acccompany = null;
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection </summary>		
		private void SetupSyncAcccompany(IEntityCore relatedEntity)
		{
			// Assigning the same instance is a no-op; a different one first detaches the old
			// company, including resetting CoyId, then attaches the new one.
			if(_acccompany!=relatedEntity)
			{			
				DesetupSyncAcccompany(true, true);
				_acccompany = (AcccompanyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged), "Acccompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCompanyLogoRelations.AcccompanyEntityUsingCoyIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Handles property change notifications which are passed up from related entities, which are subscribed to using the relation specified</summary>		
		private void OnAcccompanyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Creates from scratch all the EntityCollection member objects for this entity class.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields are passed a fresh field set is created, so the entity starts new and
			// empty.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary> Called when the initialization of the entity has completed.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion
		

		#region Custom Methods
		
		
		
		/// <summary> Class MemberNames which lists all field names of the entity</summary>
		public static class MemberNames
		{
			
			/// <summary> indexer, which is acting on the name of a field of this entity </summary>
			public static readonly string Acccompany = "Acccompany";
		}

		/// <summary>
		/// Set the auto-generate primary key if the implementation class is assigned to the DAO factory and if the Entity has a standard string primary key...
		/// </summary>
		/// 
        protected override void OnBeforeEntitySave()
        {
            // The base hook runs first; audit fields are then stamped before validation, so rules
            // on CreatedBy/UpdatedOn-style fields see the values about to be saved rather than
            // stale ones.
            base.OnBeforeEntitySave();
	
            // Auditing is skipped only when ByPassAutoAuditing is true, so a caller that sets it
            // must supply any audit values itself; validation and key generation still run either
            // way.
            if(!ByPassAutoAuditing)  {
                // Perform set of CreatedBy, CreatedOn, UpdatedBy and UpdatedOn, except when this is done by the importing process...
                SetAuditFields();
            }
            
            // Execute field based validation...
            if (!ValidateThis())
            {
              // Each field error goes on its own line, so two failing fields give a message of the
              // header line followed by two error lines.
              var errors = new System.Text.StringBuilder();
              if (this.DataErrorInfoErrorsPerField != null)
              {
                  foreach (var error in this.DataErrorInfoErrorsPerField)
                  {
                      errors.Append(System.Environment.NewLine);
                      errors.Append(error.Value);
                  }
              }

              // Throwing here aborts the save, so an invalid entity never reaches the database and
              // no primary key is generated for it.
              throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + errors,this);
            }
            // Set the primary key for the entity in the case it follows the standard identifier format...
            if (this.IsNew)
            {
                // Key generation applies only to a new entity with exactly one string primary key
                // that is still null; an empty string counts as set and is kept as is.
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // The generator is resolved only when a key is actually needed, so
                            // saves of existing or already-keyed entities do not depend on it
                            // being registered.
                            var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            
                            // The generator decides per entity whether the standard identifier
                            // format applies; when it declines, the key stays null and the save
                            // proceeds with it.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = primaryKey;
                            }    
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Marks an error on a field and raises PropertyChanged for it, so bound UIs refresh; it
        /// also makes ValidateThis report invalid on the next save.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }

		#endregion
	}
}
