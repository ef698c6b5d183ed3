namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	
	using SD.LLBLGen.Pro.ORMSupportClasses;

	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.Shared.Interfaces;
	using Microsoft.Practices.ServiceLocation;
	using System.Text;

	/// <summary>Entity class which represents the entity 'VesselProductAccount'.<br/><br/></summary>
	[Serializable]
	public class VesselProductAccountEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private AccountMasterEntity _accountMaster;
		private CompanyEntity _company;
		private VesselEntity _vessel;
        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        #endregion

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name AccountMaster</summary>
			public static readonly string AccountMaster = "AccountMaster";
			/// <summary>Member name Company</summary>
			public static readonly string Company = "Company";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
		}

		/// <summary>
		/// Runs once per type, so every instance shares the same custom property dictionaries.
		/// </summary>
		static VesselProductAccountEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public VesselProductAccountEntity():base("VesselProductAccountEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesselProductAccountEntity(IEntityFields2 fields):base("VesselProductAccountEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VesselProductAccountEntity</param>
		public VesselProductAccountEntity(IValidator validator):base("VesselProductAccountEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="vpaId">PK value for VesselProductAccount which data should be fetched into this VesselProductAccount object</param>
		public VesselProductAccountEntity(System.String vpaId):base("VesselProductAccountEntity")
		{
			// The key is assigned after initialization, because setting it earlier would be
			// overwritten by the new empty field set.
			InitClassEmpty(null, null);
			this.VpaId = vpaId;
		}

		/// <summary> CTor</summary>
		/// <param name="vpaId">PK value for VesselProductAccount which data should be fetched into this VesselProductAccount object</param>
		/// <param name="validator">The custom validator object for this VesselProductAccountEntity</param>
		public VesselProductAccountEntity(System.String vpaId, IValidator validator):base("VesselProductAccountEntity")
		{
			InitClassEmpty(validator, null);
			this.VpaId = vpaId;
		}

		/// <summary>Private deserialization ctor for supporting .NET binary serialization. Not used otherwise.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesselProductAccountEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Related entities are read back only when the serialization mode is not Fast. This
			// mirrors GetObjectData, which writes them under the same condition. Changing one side
			// without the other breaks deserialization.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_accountMaster = (AccountMasterEntity)info.GetValue("_accountMaster", typeof(AccountMasterEntity));
				if(_accountMaster!=null)
				{
					// The AfterSave handler is reattached on each restored related entity because
					// event subscriptions do not travel with the serialized objects.
					_accountMaster.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					_company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// OnInitialized does not run on this path, so the rules are created here.
			CreateValidationRules();
		}


		/// <summary>Performs the desync setup when a FK field value has been changed.</summary>
		/// <param name="fieldIndex">The FK edit which caused the save cycle.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the matching related object. The object is
			// signalled but the FK value just set is kept, because resetFKFields is false.
			switch((VesselProductAccountFieldIndex)fieldIndex)
			{
				case VesselProductAccountFieldIndex.AccId:
					DesetupSyncAccountMaster(true, false);
					break;
				case VesselProductAccountFieldIndex.CmpId:
					DesetupSyncCompany(true, false);
					break;
				case VesselProductAccountFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "AccountMaster":
					this.AccountMaster = (AccountMasterEntity)entity;
					break;
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Used for prefetch path logic.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the related field, if not found, null</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return VesselProductAccountEntity.GetRelationsForField(fieldName);
		}

		
		/// <summary>
		/// An unknown field name returns an empty collection, not null. The prefetch path getters
		/// index [0] and so assume a known name.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "AccountMaster":
					toReturn.Add(VesselProductAccountEntity.Relations.AccountMasterEntityUsingAccId);
					break;
				case "Company":
					toReturn.Add(VesselProductAccountEntity.Relations.CompanyEntityUsingCmpId);
					break;
				case "Vessel":
					toReturn.Add(VesselProductAccountEntity.Relations.VesselEntityUsingVesId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks whether the relation with the property name specified can be cleared out by making use of a primary key - foreign key relation. If so, returns false otherwise true.</summary>
		/// <param name="propertyName">Related entity's property name.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations exist for this entity, so the result always comes from the base
			// class.
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity which is referenced by the FK fields of this entity, using the referencedRelationName specified. Looks in all related entity fields (EntityRelations collection),
		/// using the passed in referenced relation name, which relationName is the param of the IEntityFieldCore.ContainingRelation property. If found, it returns the values of all referenced field's values (using ReferencedFields) and the PK fields' values
		/// (using ContainingFields) where the passed in relatedEntity is based on. If the related entity's field specified by referencedRelationName is not found, or if relatedEntity is null or can't be cast to a valid
		/// TypedEntity instance, the method returns false.</summary>
		/// <param name="relatedEntity">IEntity instance which has to be set as a related entity to this entity using the relation specified, in which this entity resides on the PK side.</param>
		/// <param name="fieldName">Name of the field to set the relation for.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "AccountMaster":
					SetupSyncAccountMaster(relatedEntity);
					break;
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity having the relationname specified, if that related entity exists.</summary>
		/// <param name="fieldName">Name of the field which is mapped onto the related entity to unset (reset).</param>
		/// <param name="signalRelatedEntityManyToOne">Defines whether the other side of the relation should be signaled</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "AccountMaster":
					// On unset the other side is not signalled but the FK field is reset, the
					// reverse of a direct FK edit.
					DesetupSyncAccountMaster(false, true);
					break;
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities where this entity has a relation to and the relation is one which points into the direction of the entity to fetch. Only one-to-many and one-to-one relations are used.</summary>
		/// <remarks>Used for recursiveelydelete / recursively save logic.</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities where this entity has a relation to and the relation is one which points into the opposite direction of the entity to fetch. Only one-to-one relations are used.</summary>
		/// <remarks>Used for recursive delete / recursively save logic.</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The three related entities sit on the PK side, so recursive saves persist them
			// before this entity and its foreign keys can take their keys.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_accountMaster!=null)
			{
				toReturn.Add(_accountMaster);
			}
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections where this entity has a relation to.</summary>
		/// <remarks>Used for recursive save logic.</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesselProductAccountRelations().GetAllRelations();
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <remarks>Used in ORM profiler, to set custom properties some generated code might depend upon.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get
			{
				return _customProperties;
			}
		}

		/// <summary>Gets all field's custom properties for this entity type.</summary>
		/// <remarks>Used in ORM profiler, to set custom properties for fields some generated code might depend upon.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get
			{
				return _fieldsCustomProperties;
			}
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <remarks>Used in ORM profiler, to set custom properties some generated code might depend upon.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return VesselProductAccountEntity.CustomProperties; }
		}

		/// <summary>Gets all field's custom properties for this entity type.</summary>
		/// <remarks>Used in ORM profiler, to set custom properties for fields some generated code might depend upon.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return VesselProductAccountEntity.FieldsCustomProperties; }
		}

		/// <summary>The AccId property of the Entity VesselProductAccount<br/><br/></summary>
		public virtual System.String AccId
		{
			get { return (System.String)GetValue((int)VesselProductAccountFieldIndex.AccId, true); }
			set	{ SetValue((int)VesselProductAccountFieldIndex.AccId, value); }
		}

		/// <summary>The CmpId property of the Entity VesselProductAccount<br/><br/></summary>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)VesselProductAccountFieldIndex.CmpId, true); }
			set	{ SetValue((int)VesselProductAccountFieldIndex.CmpId, value); }
		}

		/// <summary>The CurId property of the Entity VesselProductAccount<br/><br/></summary>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)VesselProductAccountFieldIndex.CurId, true); }
			set	{ SetValue((int)VesselProductAccountFieldIndex.CurId, value); }
		}

		/// <summary>The Rowguid property of the Entity VesselProductAccount<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesselProductAccountFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesselProductAccountFieldIndex.Rowguid, value); }
		}

		/// <summary>The VesId property of the Entity VesselProductAccount<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)VesselProductAccountFieldIndex.VesId, true); }
			set	{ SetValue((int)VesselProductAccountFieldIndex.VesId, value); }
		}

		/// <summary>The VpaId property of the Entity VesselProductAccount<br/><br/></summary>
		public virtual System.String VpaId
		{
			get { return (System.String)GetValue((int)VesselProductAccountFieldIndex.VpaId, true); }
			set	{ SetValue((int)VesselProductAccountFieldIndex.VpaId, value); }
		}

		/// <summary>The VpaUpdatedBy property of the Entity VesselProductAccount<br/><br/></summary>
		public virtual System.String VpaUpdatedBy
		{
			get { return (System.String)GetValue((int)VesselProductAccountFieldIndex.VpaUpdatedBy, true); }
			set	{ SetValue((int)VesselProductAccountFieldIndex.VpaUpdatedBy, value); }
		}

		/// <summary>The VpaUpdatedOn property of the Entity VesselProductAccount<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> VpaUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesselProductAccountFieldIndex.VpaUpdatedOn, false); }
			set	{ SetValue((int)VesselProductAccountFieldIndex.VpaUpdatedOn, value); }
		}

		/// <summary>The VpgId property of the Entity VesselProductAccount<br/><br/></summary>
		public virtual System.String VpgId
		{
			get { return (System.String)GetValue((int)VesselProductAccountFieldIndex.VpgId, true); }
			set	{ SetValue((int)VesselProductAccountFieldIndex.VpgId, value); }
		}
		
		/// <summary>Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual AccountMasterEntity AccountMaster
		{
			get { return _accountMaster; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncAccountMaster(value);
				}
				else
				{
					// Outside deserialization the framework navigator keeps both sides in step,
					// including the VesselProductAccounts collection on the related entity. During
					// deserialization the link is set directly, because the other side is being
					// rebuilt as well.
					SetSingleRelatedEntityNavigator(value, "VesselProductAccounts", "AccountMaster", _accountMaster, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CompanyEntity Company
		{
			get { return _company; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesselProductAccounts", "Company", _company, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesselProductAccounts", "Vessel", _vessel, true);
				}
			}
		}
				
		/// <summary>Returns the InheritanceHierarchyType value of this Entity. If this entity is the root of a type hierarchy or isn't related with other entities through inheritance, it returns InheritanceHierarchyType.None.<br/><br/></summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return  InheritanceHierarchyType.None;}
		}
			
		/// <summary>Returns true if this entity is a subtype of another entity (is in an inheritance hierarchy and is a subtype of another type), or false if it isn't.<br/><br/></summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return  false;}
		}

		/// <summary>Returns the contents of the EntityType enum which corresponds with the type of this entity. This enum value is stored as a field of this entity instance which can be defined
		/// in a field mapping schema/file or through a SetEntityType call. These values are defined in the source template of this class. If no entity type is set, None is returned.<br/><br/></summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get 
			{
				return (int) EvraTo.DataServices.ShipSure.DAL.EntityType.VesselProductAccountEntity;
			}
		}
		
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        private void CreateValidationRules()
        {
		
            // Rules are keyed by the field index name, which matches the property name.
            // SetEntityFieldError and OnPropertyChanged rely on that match to attach the message
            // to the right property.
            _validationRules[VesselProductAccountFieldIndex.AccId.ToString()] = () =>
            {
                var result = string.Empty;
                // IsNullOrWhiteSpace treats null, empty and whitespace-only text the same way. For
                // example, " " fails this check just as null does.
                if (string.IsNullOrWhiteSpace(AccId))
                {
                    result = "Account identifier cannot be blank";
                }
			
                return result;
            };
			
            _validationRules[VesselProductAccountFieldIndex.VesId.ToString()] = () =>
            {
                var result = string.Empty;
                if (string.IsNullOrWhiteSpace(VesId))
                {
                    result = "Vessel identifier cannot be blank";
                }
			
                return result;
            };
			
            _validationRules[VesselProductAccountFieldIndex.CmpId.ToString()] = () =>
            {
                var result = string.Empty;
                if (string.IsNullOrWhiteSpace(CmpId))
                {
                    result = "Company identifier cannot be blank";
                }
			
                return result;
            };
			
            _validationRules[VesselProductAccountFieldIndex.CurId.ToString()] = () =>
            {
                var result = string.Empty;
                if (string.IsNullOrWhiteSpace(CurId))
                {
                    result = "Currency identifier cannot be blank";
                }
			
                return result;
            };
			
        }

        /// <summary>
        /// Rules are built after the base initialization, so every constructor path through
        /// InitClassEmpty has them in place before any save.
        /// </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
            CreateValidationRules();
        }

        public event EventHandler ValidationChanged;

        private bool _isValid;

        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // ValidationChanged fires only when the flag actually flips. Repeated validations
                // with the same outcome raise no event.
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
            // Each rule returns an empty string when its field is filled in, and a message
            // otherwise. Only non-empty results are recorded as field errors, and a property
            // change is raised for that field so bound views can show the error.
            foreach (var rule in _validationRules)
            {
                var result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(rule.Key, result, false);
                    this.OnPropertyChanged(rule.Key);
                }
                else
                {
                    this.SetEntityFieldError(rule.Key, string.Empty, false);
                    this.OnPropertyChanged(rule.Key);
                }
            }

            // The entity is valid only when the framework holds no field errors at all. Errors
            // recorded through SetRelatedEntityFieldError also count, not only the four rules
            // above.
            IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }

        private void SetAuditFields()
        {
             // The user service is resolved from the service locator on every save. A locator with
             // no IContextUserService registered makes saving fail before validation runs.
             var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
             
            // Audit columns are found by name suffix, not by field index. Any field whose name
            // ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. For this entity
            // that means VpaUpdatedBy and VpaUpdatedOn. Renaming a field so it loses the suffix
            // stops it from being stamped.
            foreach (var fieldName in Fields.GetFieldNames())
            {
                // Created fields are written only while the entity is new. Update fields are
                // written on every save, including the first one.
                if (this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // A null UserId leaves the existing value in place instead of clearing it.
                        if (userService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
						
                        // DateTime.Now is local server time, not UTC. The created and updated
                        // stamps of a new entity are taken separately, so they can differ by a few
                        // ticks.
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }

            }
        }

        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Set ByPassAutoAuditing to keep UpdatedBy and UpdatedOn values supplied by the
            // caller, for example when copying records. Validation and key generation still run.
            if(!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Validation runs after the audit fields are stamped. Audit values therefore never
            // cause a failure, while blank AccId, VesId, CmpId or CurId always block the save.
            if (!ValidateThis())
            {
                var messages = new StringBuilder();

                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var message in this.DataErrorInfoErrorsPerField)
                    {
                        messages.Append(Environment.NewLine);
                        messages.Append(message.Value); 
                    }
                }
				
                // Saving stops here with an ORMEntityValidationException. Its message is a fixed
                // prefix followed by each stored field error on its own line, so the caller sees
                // every blank identifier at once rather than only the first.
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + messages.ToString(), this);
            }

            // A key is generated only for a new entity. Its single primary key field must be a
            // string that is still null, and the generator must accept the entity as a standard
            // identifier. An existing VpaId, including one passed to the constructor, is kept
            // unchanged.
            if (this.IsNew)
            {
                // Composite keys and non-string keys are never filled in here. They must be set by
                // the caller before saving.
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // The key generator is resolved only when a key is actually needed.
                            // Saves that already have a key do not require an IPrimaryKeyGenerator
                            // registration.
                            var pkService = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
						
                            // If the generator rejects the entity, the key stays null and the save
                            // continues with no value for it.
                            if (pkService.IsEvraToStandardIdentifier(this))
                            {
                                var generatedValue = pkService.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = generatedValue;
                            }
                        }
                    }
                }
            }    
        }

        /// <summary>
        /// This lets callers attach an error to any field name, including one with no rule here.
        /// Such an error then makes ValidateThis return false.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }

        /// <summary>Initializes the internal member. Called by the constructor.</summary>
        private void InitClassMembers()
        {
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Method which initializes the hashtables for the custom properties and fields custom properties. Is called from a static CTor.</summary>
		private static void SetupCustomPropertyHashtables()
		{
            // Each mapped field gets its own empty dictionary, so a lookup by any field name
            // succeeds even though no custom properties are defined.
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpgId", fieldHashtable);
		}
		
		/// <summary>Desyncs the currently set related entity of type 'AccountMasterEntity' to this entity.</summary>
		private void DesetupSyncAccountMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselProductAccountRelations.AccountMasterEntityUsingAccIdStatic, true, signalRelatedEntity, "VesselProductAccounts", resetFKFields, new int[] { (int)VesselProductAccountFieldIndex.AccId } );
			_accountMaster = null;
		}
		
		/// <summary>Sets the related entity of type 'AccountMasterEntity' to this entity.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		private void SetupSyncAccountMaster(IEntityCore relatedEntity)
		{
			if(_accountMaster==relatedEntity)
			{
				return;
			}
			// The old related entity is detached with its FK reset before the new one is attached.
			// Setting the same instance again returns early and does nothing.
			DesetupSyncAccountMaster(true, true);
			_accountMaster = (AccountMasterEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselProductAccountRelations.AccountMasterEntityUsingAccIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are sent from a related entity of type 'AccountMasterEntity'. These properties are declared in the EntityPropertyDescriptor of this object instance with a [DependsOnProperty] attribute.</summary>
		/// <param name="sender">The sending related entity.</param>
		/// <param name="e">The event args, containing the property name.</param>
		private void OnAccountMasterPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Desyncs the currently set related entity of type 'CompanyEntity' to this entity.</summary>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselProductAccountRelations.CompanyEntityUsingCmpIdStatic, true, signalRelatedEntity, "VesselProductAccounts", resetFKFields, new int[] { (int)VesselProductAccountFieldIndex.CmpId } );
			_company = null;
		}
		
		/// <summary>Sets the related entity of type 'CompanyEntity' to this entity.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			if(_company==relatedEntity)
			{
				return;
			}
			DesetupSyncCompany(true, true);
			_company = (CompanyEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselProductAccountRelations.CompanyEntityUsingCmpIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are sent from a related entity of type 'CompanyEntity'. These properties are declared in the EntityPropertyDescriptor of this object instance with a [DependsOnProperty] attribute.</summary>
		/// <param name="sender">The sending related entity.</param>
		/// <param name="e">The event args, containing the property name.</param>
		private void OnCompanyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Desyncs the currently set related entity of type 'VesselEntity' to this entity.</summary>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselProductAccountRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "VesselProductAccounts", resetFKFields, new int[] { (int)VesselProductAccountFieldIndex.VesId } );
			_vessel = null;
		}
		
		/// <summary>Sets the related entity of type 'VesselEntity' to this entity.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel==relatedEntity)
			{
				return;
			}
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselProductAccountRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are sent from a related entity of type 'VesselEntity'. These properties are declared in the EntityPropertyDescriptor of this object instance with a [DependsOnProperty] attribute.</summary>
		/// <param name="sender">The sending related entity.</param>
		/// <param name="e">The event args, containing the property name.</param>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesselProductAccountEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by the framework are used as given, otherwise a fresh empty set is
			// created. This must happen before InitClassMembers and OnInitialized, which read
			// Fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}

		#region Custom Entity code
		
		/// <summary>Gets the Relations  for this entity.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesselProductAccountRelations Relations
		{
			// Returns a new relations object on each access. Cache it locally when it is used in a
			// loop.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesselProductAccountRelations(); }
		}

		/// <returns>A new IPrefetchPathElement2 object which contains all the relations to perform eager fetches of the entity type with the id passed in.</returns>
		public static IPrefetchPathElement2 PrefetchPathAccountMaster
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AccountMasterEntityFactory))), (IEntityRelation)VesselProductAccountEntity.GetRelationsForField("AccountMaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselProductAccountEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccountMaster", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}



		/// <returns>A new IPrefetchPathElement2 object which contains all the relations to perform eager fetches of the entity type with the id passed in.</returns>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)VesselProductAccountEntity.GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselProductAccountEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}



		/// <returns>A new IPrefetchPathElement2 object which contains all the relations to perform eager fetches of the entity type with the id passed in.</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)VesselProductAccountEntity.GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselProductAccountEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Returns the relation info for the navigator property with the propertyname specified. This method is used by prefetch paths to gather the necessary relation
		/// in case they traverse this relation</summary>
		/// <returns>IRelationPredicateBucket containing all relation info to walk this relation as a predicate expression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAccountMaster()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Builds a predicate that finds the related row by this entity's current AccId. A null
			// AccId compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountMasterFields.AccId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AccId));
			return bucket;
		}




		/// <summary>Returns the relation info for the navigator property with the propertyname specified. This method is used by prefetch paths to gather the necessary relation
		/// in case they traverse this relation</summary>
		/// <returns>IRelationPredicateBucket containing all relation info to walk this relation as a predicate expression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}




		/// <summary>Returns the relation info for the navigator property with the propertyname specified. This method is used by prefetch paths to gather the necessary relation
		/// in case they traverse this relation</summary>
		/// <returns>IRelationPredicateBucket containing all relation info to walk this relation as a predicate expression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return bucket;
		}



	

		/// <summary>Creates the factory for the entity object related with this object.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesselProductAccountEntityFactory));
		}

		#region Custom Entity Collection Support Methods
		/// <summary>
		/// Adds all method required or set sub collection member entities for this entity onto the queue specified.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>
		/// Gets from member entity collections queue a collection in the graph to save.
		/// </summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		
		/// <summary>
		/// Determines whether this entity has populated member entity collections.
		/// </summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasPopulatedMemberEntityCollections=false;
			return hasPopulatedMemberEntityCollections || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>
		/// Creates the member entity collections queue. In the queue are only those objects which are to be saved when this entity is saved in a save action.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{	
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		#endregion

		#region Custom Entity Related Data Support Methods
		/// <summary>
		/// Gets the related Entity data into a Dictionary for quick lookup of testability
		/// </summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("AccountMaster", _accountMaster);
			toReturn.Add("Company", _company);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}
		#endregion
		#endregion
		
		#region Custom Serialization (GetObjectData/CTOR)

		/// <summary>Populates the SerializationInfo with the data of this object.</summary>
		/// <param name="info">The serialization info object to add the data to.</param>
		/// <param name="context">The streaming context to add the data to.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is written as null when this entity is marked for deletion, so
				// a graph that is being deleted does not carry its parents along.
				info.AddValue("_accountMaster", (!this.MarkedForDeletion?_accountMaster:null));
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}

			base.GetObjectData(info, context);
		}
		#endregion
		
	}
}
