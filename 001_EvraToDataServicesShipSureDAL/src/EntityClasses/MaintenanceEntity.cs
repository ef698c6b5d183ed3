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
	/// Entity class which represents the entity 'Maintenance'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class MaintenanceEntity : CommonEntityBase
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static MaintenanceEntity()
		{
			// The tables are filled before the first instance is made, because the static
			// properties hand out these shared dictionaries.
			SetupCustomPropertyHashtables();
		}
		readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> CTor</summary>
		public MaintenanceEntity():base("MaintenanceEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public MaintenanceEntity(IEntityFields2 fields):base("MaintenanceEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this MaintenanceEntity</param>
		public MaintenanceEntity(IValidator validator):base("MaintenanceEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor for Prefetch Path based fetches.</summary>
		/// <param name="maiId">PK value for Maintenance which data should be fetched into this Maintenance object</param>
		public MaintenanceEntity(System.String maiId):base("MaintenanceEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key marks it as changed, which is what prefetch-path fetches use to
			// match this object.
			this.MaiId = maiId;
		}

		/// <summary> CTor for Prefetch Path based fetches.</summary>
		/// <param name="maiId">PK value for Maintenance which data should be fetched into this Maintenance object</param>
		/// <param name="validator">The custom validator object for this MaintenanceEntity</param>
		public MaintenanceEntity(System.String maiId, IValidator validator):base("MaintenanceEntity")
		{
			InitClassEmpty(validator, null);
			this.MaiId = maiId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected MaintenanceEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization optimization the fixup is skipped, because the base state is
			// expected to be complete already.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <exception cref="ORMException">When the name is unknown, a collection is tried to be set or a single entity is tried to be set for a 1:n related entities collection.</exception>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Maintenance has no relations, so every name falls through to the default and only
			// the partial hook runs.
			switch(propertyName)
			{
				default:
				{
					break;
				}
			}
			OnSetRelatedEntityProperty(propertyName, entity); 
		}

		/// <summary>Gets the relations the entity has for a field of the type entity field type specified</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>IEntityRelation objects which represent the relations the entity has with another entity for the field specified</returns>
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
				{
					break;
				}
			}
			return toReturn;
		}

		/// <summary> Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it  
		///			will return if the entity has any one way relation set.</summary> 
		/// <param name="propertyName">Name of the property mapped onto the relation for which the one way should be checked. If null it will check
		/// if the entity has any one way relation set.
		/// </param> 
		/// <returns>true if the relation is a one way relation, or if propertyName is null it will return true if the entity has any one way relation, otherwise false</returns>
		/// <exception cref="ArgumentException">Thrown when the propertyName is non-null and unknown.</exception>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
				{
					break;
				}
				default:
				{
					// A non-null name is unknown here, so the base class decides, which per its
					// contract throws ArgumentException.
					return base.CheckOneWayRelations(propertyName);
				}
			}
			// There is no one-way relation of its own, so the count stays zero and the answer
			// comes from the base.
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		///			Used by NavigatorCore during entity graph build up. </summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field which name is formatted according to PK/FKx_T1_T2, where PK/FK is PK or FK and x is a unique number E.g.
		/// FK1_Customer_Orders. These fieldnames are used in fieldhashtable.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
				{
					break;
				}
			}
		}

		/// <summary> Unsets a related entity from this entity which is related on the relation specified with the fieldname specified</summary>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="fieldName">Name of the field which name is formatted according to PK/FKx_T1_T2, where PK/FK is PK or FK and x is a unique number E.g.
		/// FK1_Customer_Orders. These fieldnames are used in fieldhashtable.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will call an additional method to signal the entity specified that the current entity has been disjoined</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
				{
					break;
				}
			}
		}


		/// <summary>Gets a list of all entities referenced by this entity as a FK. Only FKs are looked at. Recursive entities are skipped.</summary> 
		/// <remarks> Used by transactional saving of entities.</remarks>
		/// <returns> A list of entities referenced by this entity as a FK.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}
	
		/// <summary>Gets a list of all entities referencing this entity as a FK.</summary>
		/// <returns> A list of entities referencing this entity as a FK</returns>
		/// <remarks> Used by transactional saving of entities.</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary> Gets a list of all the entity collections referenced by this entity.</summary> 
		/// <returns> A list of all the entity collections referenced by this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary> Gets the list with all EntityRelation objects for this entity</summary>
		/// <returns> A list with all the EntityRelation objects for this entity or an empty list if this entity has no relations.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new MaintenanceRelations().GetAllRelations();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(MaintenanceEntityFactory));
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

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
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
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so that hook can rely
			// on injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		/// <summary>
		/// Each field gets an empty custom-property table so lookups by field name find an entry
		/// instead of failing on a missing key.
		/// </summary>
		static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MaiId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Message", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Status", fieldHashtable);
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing runs before the fields are assigned, and OnInitialized runs only
			// after members and dependency injection are complete.
			OnInitializing();
			// A caller-supplied fields object takes precedence; otherwise a fresh set is built for
			// a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
		
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static MaintenanceRelations Relations
		{
			// A new relations object is created on every access, so callers should cache it when
			// reading it repeatedly.
			get	{ return new MaintenanceRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The custom properties for this entity type. Used by base class and by the data binders.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return MaintenanceEntity.CustomProperties;}
		}
		
		/// <summary> The custom properties for the type of this entity instance.</summary>
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return MaintenanceEntity.FieldsCustomProperties;}
		}

		/// <summary> The AppName property of the Entity Maintenance<br/><br/></summary>
		public virtual System.String AppName
		{
			get { return (System.String)GetValue((int)MaintenanceFieldIndex.AppName, true); }
			set	{ SetValue((int)MaintenanceFieldIndex.AppName, value); }
		}

		/// <summary> The MaiId property of the Entity Maintenance<br/><br/></summary>
		public virtual System.String MaiId
		{
			get { return (System.String)GetValue((int)MaintenanceFieldIndex.MaiId, true); }
			set	{ SetValue((int)MaintenanceFieldIndex.MaiId, value); }
		}

		/// <summary> The Message property of the Entity Maintenance<br/><br/></summary>
		public virtual System.String Message
		{
			get { return (System.String)GetValue((int)MaintenanceFieldIndex.Message, true); }
			set	{ SetValue((int)MaintenanceFieldIndex.Message, value); }
		}

		/// <summary> The Rowguid property of the Entity Maintenance<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)MaintenanceFieldIndex.Rowguid, true); }
			set	{ SetValue((int)MaintenanceFieldIndex.Rowguid, value); }
		}

		/// <summary> The Status property of the Entity Maintenance<br/><br/></summary>
		public virtual System.Byte Status
		{
			get { return (System.Byte)GetValue((int)MaintenanceFieldIndex.Status, true); }
			set	{ SetValue((int)MaintenanceFieldIndex.Status, value); }
		}

		/// <summary> Gets the inheritance hierarchy type of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }


		/// <summary>Indicates whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MaintenanceEntity; } }

		/// <summary>Event which is raised after the construction of this entity has completed.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END

		}

		public event EventHandler ValidationChanged;

		bool _isValid;
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only when the value actually flips, so repeated validations with
				// the same outcome raise nothing.
				if(_isValid != value)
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
		/// Runs every registered rule. A rule returning null or empty passes; any other text is
		/// recorded as that field's error and raises a property change for it.
		/// </summary>
		public bool ValidateThis()
		{
			// No rules are added to this dictionary in the code shown. With it empty, the result
			// depends only on previously recorded field errors.
			foreach(var validationRule in _validationRules)
			{
				var result = validationRule.Value();
				if(!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(validationRule.Key, result, false);
					this.OnPropertyChanged(validationRule.Key);
				}
			}
			// Validity depends on all recorded field errors, not only those raised by this run. An
			// error set earlier, for example through SetRelatedEntityFieldError, still makes the
			// entity invalid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>
		/// Stamps any field whose name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn, so it
		/// works for any entity by name convention. This entity's own fields (AppName, MaiId,
		/// Message, Rowguid, Status) match none of these suffixes.
		/// </summary>
		private void SetAuditFields()
		{
            // Resolved through the global service locator on each save. A container without an
            // IContextUserService registration makes saving fail here.
            EvraTo.DataServices.Shared.Interfaces.IContextUserService contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are set only on new entities, so later saves never overwrite the
				// original creator or creation time.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing CreatedBy value untouched instead of
						// clearing it. The current user is fetched again for the assignment.
						if (contextUserService.GetCurrentUser().UserId != null)
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}                                   
					// Uses local time, DateTime.Now, not UTC. The value follows the server's time
					// zone.
					if (fieldName.EndsWith("CreatedOn"))
						this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
				// Update fields are stamped on both inserts and updates, so a new row carries
				// matching created and updated values.
				if (fieldName.EndsWith("UpdatedBy"))
					if (contextUserService.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				if (fieldName.EndsWith("UpdatedOn"))
					this.Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}
            
		/// <summary>
		/// When true, the save skips all audit stamping, but validation and key generation still
		/// run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
       
        /// <summary>
        /// Runs audit stamping, then validation, then key generation, in that order. Validation
        /// sees the freshly stamped audit values, and a rejected entity throws before any primary
        /// key is generated for it.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            if (!this.ByPassAutoAuditing)
			    SetAuditFields();
			 
			// A failed validation throws ORMEntityValidationException, which aborts the save. The
			// message joins every recorded field error, each on its own line after the fixed
			// header text.
			if (!ValidateThis())
            {
                var errorMessages = new StringBuilder();
                // DataErrorInfoErrorsPerField can be null when no field error has ever been set,
                // so it is checked before enumeration. The header is still thrown with no listed
                // errors in that case.
                if (this.DataErrorInfoErrorsPerField != null) foreach (var field in this.DataErrorInfoErrorsPerField)
                    {
                        errorMessages.Append(Environment.NewLine);
                        errorMessages.Append(field.Value);
                    }

                throw new ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{errorMessages.ToString()}", this);
            }                    
                     
            // A key is generated only for new entities with exactly one string primary key field
            // whose value is still null. A caller-supplied key, including an empty string, is kept
            // as is.
            if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(string) &&
				    this.PrimaryKeyFields[0].CurrentValue == null)
				{
                    EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator primaryKeyGenerator =
	                    Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
					// The generator decides whether this entity uses the standard identifier
					// scheme. When it does not, the null key is left in place for the save to
					// handle.
					if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
					{
						var identifier = primaryKeyGenerator.GeneratePrimaryKey(this);
						this.PrimaryKeyFields[0].CurrentValue = identifier;
					}
				}
            }
            
        }
        
        /// <summary>
        /// Records an externally determined error against a field and notifies binders. The error
        /// remains until cleared and makes later ValidateThis calls return false.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
	        this.SetEntityFieldError(fieldname, result, false);
	        OnPropertyChanged(fieldname);
        }
        
	}
}
