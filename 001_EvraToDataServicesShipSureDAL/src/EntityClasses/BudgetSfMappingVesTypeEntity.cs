using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetSfMappingVesType'.<br/><br/></summary>
	[Serializable]
	public class BudgetSfMappingVesTypeEntity : CommonEntityBase
	{
		private BudgetSfVesTypeEntity _budgetSfVesType;
		private VestypeEntity _vestype;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private System.Boolean _isValid;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static BudgetSfMappingVesTypeEntity()
		{
			// Runs once per type, before any instance exists, so every instance shares the same
			// custom property tables.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Starts empty in every constructor shown, so unless rules are added elsewhere,
		/// ValidateThis judges validity only from errors already stored.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
	
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetSfMappingVesTypeRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetSfMappingVesTypeRelations(); }
		}


		/// <summary>The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetSfVesType' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathBudgetSfVesType
		{
			// Index 0 is the only relation that GetRelationsForField adds for "BudgetSfVesType"; a
			// wrong field name gives an empty collection and this indexer fails.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetSfVesTypeEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("BudgetSfVesType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfMappingVesTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfVesTypeEntity, 0, null, null, null, null, "BudgetSfVesType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vestype' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVestype
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VestypeEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Vestype")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfMappingVesTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VestypeEntity, 0, null, null, null, null, "Vestype", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The set of custom properties for the type of this entity instance might be more specific than the custom properties for this entity instance.<br/>
		/// Example: this entity instance is of type CustomerEntity, deriving from PersonEntity. This means that this property will return the custom properties of
		/// the CustomerEntity type and not of the PersonEntity type.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a Hashtable of name-value pairs.</summary>
		/// <remarks>The set of custom properties for the type of this entity instance might be more specific than the custom properties for this entity instance.<br/>
		/// Example: this entity instance is of type CustomerEntity, deriving from PersonEntity. This means that this property will return the field custom properties of
		/// the CustomerEntity type and not of the PersonEntity type.</remarks>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a Hashtable of name-value pairs.</summary>
		/// <remarks>The set of custom properties for the type of this entity instance might be more specific than the custom properties for this entity instance.<br/>
		/// Example: this entity instance is of type CustomerEntity, deriving from PersonEntity. This means that this property will return the field custom properties of
		/// the CustomerEntity type and not of the PersonEntity type.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>Represents the field MsvCreatedBy.</summary>
		public virtual System.String MsvCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetSfMappingVesTypeFieldIndex.MsvCreatedBy, true); }
			set	{ SetValue((int)BudgetSfMappingVesTypeFieldIndex.MsvCreatedBy, value); }
		}

		/// <summary>Represents the field MsvCreatedOn.</summary>
		public virtual System.Nullable<System.DateTime> MsvCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetSfMappingVesTypeFieldIndex.MsvCreatedOn, false); }
			set	{ SetValue((int)BudgetSfMappingVesTypeFieldIndex.MsvCreatedOn, value); }
		}

		/// <summary>Represents the field MsvId.</summary>
		public virtual System.String MsvId
		{
			get { return (System.String)GetValue((int)BudgetSfMappingVesTypeFieldIndex.MsvId, true); }
			set	{ SetValue((int)BudgetSfMappingVesTypeFieldIndex.MsvId, value); }
		}

		/// <summary>Represents the field MsvUpdatedBy.</summary>
		public virtual System.String MsvUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetSfMappingVesTypeFieldIndex.MsvUpdatedBy, true); }
			set	{ SetValue((int)BudgetSfMappingVesTypeFieldIndex.MsvUpdatedBy, value); }
		}

		/// <summary>Represents the field MsvUpdatedOn.</summary>
		public virtual System.Nullable<System.DateTime> MsvUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetSfMappingVesTypeFieldIndex.MsvUpdatedOn, false); }
			set	{ SetValue((int)BudgetSfMappingVesTypeFieldIndex.MsvUpdatedOn, value); }
		}

		/// <summary>Represents the field Rowguid.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetSfMappingVesTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetSfMappingVesTypeFieldIndex.Rowguid, value); }
		}

		/// <summary>Represents the field SvtId.</summary>
		public virtual System.String SvtId
		{
			get { return (System.String)GetValue((int)BudgetSfMappingVesTypeFieldIndex.SvtId, true); }
			set	{ SetValue((int)BudgetSfMappingVesTypeFieldIndex.SvtId, value); }
		}

		/// <summary>Represents the field VtsId.</summary>
		public virtual System.String VtsId
		{
			get { return (System.String)GetValue((int)BudgetSfMappingVesTypeFieldIndex.VtsId, true); }
			set	{ SetValue((int)BudgetSfMappingVesTypeFieldIndex.VtsId, value); }
		}

		/// <summary>Represents the field VtyId.</summary>
		public virtual System.String VtyId
		{
			get { return (System.String)GetValue((int)BudgetSfMappingVesTypeFieldIndex.VtyId, true); }
			set	{ SetValue((int)BudgetSfMappingVesTypeFieldIndex.VtyId, value); }
		}

		/// <summary>Gets / sets related entity of type 'BudgetSfVesTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual BudgetSfVesTypeEntity BudgetSfVesType
		{
			get { return _budgetSfVesType; }
			set
			{
				// While deserializing, the related entity is wired straight through the setup
				// method, skipping the navigator, which would also touch the other side's
				// collection.
				if(this.IsDeserializing)
				{
					SetupSyncBudgetSfVesType(value);
				}
				else
				{
					// Outside deserialization the navigator sets this reference and also updates
					// the "BudgetSfMappingVesTypes" collection on the related side, keeping both
					// ends in step.
					SetSingleRelatedEntityNavigator(value, "BudgetSfMappingVesTypes", "BudgetSfVesType", _budgetSfVesType, true);
				}
			}
		}
	
		/// <summary>Gets / sets related entity of type 'VestypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VestypeEntity Vestype
		{
			get { return _vestype; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVestype(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetSfMappingVesTypes", "Vestype", _vestype, true);
				}
			}
		}

		/// <summary> Determines how an entity of this type is embedded in an hierarchy.</summary>
 		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary> Indicates whether this entity is a subtype</summary>
		protected override System.Boolean LLBLGenProIsSubType
		{
 			get	{ return false;}
		}

		/// <summary>Returns the value of the LLBLGenProEntityName property. This property is mainly usefull for. 
		/// Some .NET reflection methods which return objects of this class and want to retrieve the entity type of the instance it returns.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override System.Int32 LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfMappingVesTypeEntity; }
		}
		#region Included Code

		#region Class Property Declarations

		/// <summary>Called when initializing. Put your entity initialization code here.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		/// <summary>Fired when IsValidEntity Changes</summary>
		public event EventHandler ValidationChanged;
		/// <summary>
		/// Holds the result of the last ValidateThis call; it is false for a new instance until
		/// validation has run.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only when validity really changes, so validating twice with the
				// same result raises ValidationChanged once.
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
		/// Runs every rule in _validationRules and records each non-empty message as an error on
		/// the field named by the rule key, raising a property change so bound views refresh.
		/// </summary>
		public bool ValidateThis()
		{
			// A rule that returns null or an empty string adds nothing; errors already stored on a
			// field are not cleared here, so a field that was once marked bad stays bad until its
			// error is removed somewhere else.
			foreach (var key in _validationRules)
			{
			var result = key.Value();
			if (!string.IsNullOrEmpty(result))
			{
			   this.SetEntityFieldError(key.Key, result, false);
			   OnPropertyChanged(key.Key);
			}
			}
			// Validity depends on the whole error store, not only on the rules just run, so errors
			// set through SetRelatedEntityFieldError also make the save fail.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		private void SetAuditFields()
		{
		// The user service is taken from the service locator on every save; if none is registered,
		// the locator fails and the save stops before validation.
		var _contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
		// Audit fields are found by name suffix, not by fixed index, so any field whose name ends
		// in one of the four suffixes is stamped, whatever its prefix.
		foreach (var name in this.Fields.GetFieldNames())
		{
		// The created fields are written only while the entity is new; on later saves they keep
		// their first values and only the updated fields change.
		if (this.IsNew)
		{
		if (name.EndsWith("CreatedBy"))
		{
		// When the current user has no id, the by-field keeps whatever it held before, while the
		// on-field is still stamped.
		if (_contextUserService.GetCurrentUser().UserId != null)
		this.Fields[name].CurrentValue = _contextUserService.GetCurrentUser().UserId;
		}
		if (name.EndsWith("CreatedOn"))
		{
		// Local time from DateTime.Now is stored, not UTC, so the values depend on the time zone
		// of the machine that saves.
		this.Fields[name].CurrentValue = DateTime.Now;
		}
		}
		// The updated fields are stamped on every save, including the first one, so a new record
		// gets the same user in both created and updated fields.
		if (name.EndsWith("UpdatedBy"))
		{
		if (_contextUserService.GetCurrentUser().UserId != null)
		this.Fields[name].CurrentValue = _contextUserService.GetCurrentUser().UserId;
		}
		if (name.EndsWith("UpdatedOn"))
		{
		this.Fields[name].CurrentValue = DateTime.Now;
		}
		}
		}
		/// <summary>
		/// When true, the caller must fill the audit fields itself, because nothing else on the
		/// save path writes them.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
		// Setting ByPassAutoAuditing skips only the stamping; validation and key creation still
		// run.
		if (!ByPassAutoAuditing)
		{
            SetAuditFields();
		}
		// Validation runs after the audit stamping, so any rule that checks the audit fields sees
		// the values stamped for this save, not the older ones.
		if(!ValidateThis())
		{
            var buffer = new StringBuilder();
            if (DataErrorInfoErrorsPerField != null)
            {
                foreach (var item in DataErrorInfoErrorsPerField)
                {
                    buffer.Append(Environment.NewLine);
                    buffer.Append(item.Value);
                }
            }
			// Save stops here: each field error goes on its own line after the fixed prefix, and
			// the exception carries this entity so the caller can find the failing record.
			throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + buffer.ToString(), this);
		}
		// Key creation comes only after validation passes, so a record that fails validation never
		// takes a key from the generator.
		if (this.IsNew)
		{
		// A key is made only for a new entity with exactly one key field of type string that is
		// still null; a composite key, a non-string key or one set by the caller is left alone.
		if (this.PrimaryKeyFields.Count == 1)
		{
		if (this.PrimaryKeyFields[0].DataType == typeof(string))
		{
		// An empty string counts as a set value here, so it is kept and saved as is.
		if (this.PrimaryKeyFields[0].CurrentValue == null)
		{
		var keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
		// The generator decides whether this entity uses the standard key scheme; if it does not,
		// the key stays null and the save goes on without a generated value.
		if (keyGenerator.IsEvraToStandardIdentifier(this))
		{
		var pKeyValue = keyGenerator.GeneratePrimaryKey(this);
		this.PrimaryKeyFields[0].CurrentValue = pKeyValue;
		}
		}
		}
		}
		}
            
        }
	/// <summary>Initiates a raise of the PropertyChanged event. Used for setting an error notification related to a property.</summary>
	/// <param name="fieldname">The fieldname.</param>
	/// <param name="result">The result.</param>
	public void SetRelatedEntityFieldError(string fieldname, string result)
	{
		// Lets an outside caller attach an error to one of this entity's fields; the error counts
		// against the next ValidateThis and so can block a save.
		this.SetEntityFieldError(fieldname, result, false);
		OnPropertyChanged(fieldname);
	}
		public static class MemberNames
		{
		public static readonly string BudgetSfVesType = "BudgetSfVesType";
		public static readonly string Vestype = "Vestype";
		}
		#endregion
		#endregion
		
		/// <summary>CTor</summary>
		public BudgetSfMappingVesTypeEntity():base("BudgetSfMappingVesTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to control this entity.</param>
		public BudgetSfMappingVesTypeEntity(IEntityFields2 fields):base("BudgetSfMappingVesTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetSfMappingVesTypeEntity</param>
		public BudgetSfMappingVesTypeEntity(IValidator validator):base("BudgetSfMappingVesTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="msvId">PK value for BudgetSfMappingVesType which data should be fetched into this BudgetSfMappingVesType object</param>
		public BudgetSfMappingVesTypeEntity(System.String msvId):base("BudgetSfMappingVesTypeEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set; nothing is fetched here, and the entity stays new until a fetch
			// fills it.
			this.MsvId = msvId;
		}

		/// <summary>CTor</summary>
		/// <param name="msvId">PK value for BudgetSfMappingVesType which data should be fetched into this BudgetSfMappingVesType object</param>
		/// <param name="validator">The custom validator object for this BudgetSfMappingVesTypeEntity</param>
		public BudgetSfMappingVesTypeEntity(System.String msvId, IValidator validator):base("BudgetSfMappingVesTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.MsvId = msvId;
		}
				
		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info">The serialization info to read the data from.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetSfMappingVesTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The deserialization constructor skips the field initializer, so the rules dictionary
			// is rebuilt here; without this, ValidateThis would get a null reference after a round
			// trip.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// With Fast serialization the related entities are not written, so they are not read
			// here either; the base class restores them in that mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_budgetSfVesType = (BudgetSfVesTypeEntity)info.GetValue("_budgetSfVesType", typeof(BudgetSfVesTypeEntity));
				if(_budgetSfVesType!=null)
				{
					// After deserialization the related entity is hooked to this entity's
					// after-save handler again, because event subscriptions do not survive
					// serialization.
					_budgetSfVesType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vestype = (VestypeEntity)info.GetValue("_vestype", typeof(VestypeEntity));
				if(_vestype!=null)
				{
					_vestype.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// The field info is fixed up only on the non-Fast path, after both related
				// entities are restored.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK value changes, overridden by the generated code.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((BudgetSfMappingVesTypeFieldIndex)fieldIndex)  
			{
				// Changing SvtId directly breaks the link to the loaded BudgetSfVesType object, so
				// the reference cannot point at a record with another key; the key field itself is
				// not reset.
				case BudgetSfMappingVesTypeFieldIndex.SvtId:
					DesetupSyncBudgetSfVesType(true, false);
					break;
				// In the same way, changing VtyId detaches the loaded Vestype.
				case BudgetSfMappingVesTypeFieldIndex.VtyId:
					DesetupSyncVestype(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetSfVesType":
					this.BudgetSfVesType = (BudgetSfVesTypeEntity)entity;
					break;
				case "Vestype":
					this.Vestype = (VestypeEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Returns the related entities of type RelationCollection which are related to this entity with a relation of the type specified with the fieldName parameter.
		/// If fieldName doesn't match a related field, an empty collection is returned.</summary>
		/// <param name="fieldName">Name of the field.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Returns the RelationCollection with the relations this entity has for the field name specified</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection rather than throwing.
			var relations=new RelationCollection();
			switch(fieldName)
			{
				case "BudgetSfVesType":
					relations.Add(BudgetSfMappingVesTypeEntity.Relations.BudgetSfVesTypeEntityUsingSvtId);
					break;
				case "Vestype":
					relations.Add(BudgetSfMappingVesTypeEntity.Relations.VestypeEntityUsingVtyId);
					break;
				default:
					break;
			}
			return relations;
		}
		
		/// <summary>Checks whether the property specified is part of a one-way relation of this entity.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the property is part of a one-way relation, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are listed, so the count is always zero and the base class
			// always decides.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			if(numberOfOneWayRelations == 0)
			{
				return base.CheckOneWayRelations(propertyName);
			}
			return (numberOfOneWayRelations > 0);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetSfVesType":
					SetupSyncBudgetSfVesType(relatedEntity);
					break;
				case "Vestype":
					SetupSyncVestype(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property which relates to the fieldname specified </summary>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetSfVesType":
					// Unsetting clears the key field and does not notify the related side, which
					// is already the one removing this entity.
					DesetupSyncBudgetSfVesType(false, true);
					break;
				case "Vestype":
					DesetupSyncVestype(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Collects and returns the dependent entities using dependency information set in the Relations. </summary>
		/// <remarks>Applies if an actual dependent entity (one-way) has to be saved before this entity.</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Collects and returns the dependent entities using dependency information set in the Relations..</summary>
		/// <remarks>Applies if an actual dependent entity (many-to-one) has to be saved before this entity.</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both related entities are returned so they are saved before this one, since their
			// keys fill SvtId and VtyId.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_budgetSfVesType!=null)
			{
				toReturn.Add(_budgetSfVesType);
			}
			if(_vestype!=null)
			{
				toReturn.Add(_vestype);
			}
			return toReturn;
		}
		
		/// <summary>Collects and returns the collection items which depend on this entity using dependency information set in the Relations..</summary>
		/// <remarks>Applies if a collection's items has to be saved after this entity.</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary>Performs the serialization process for this object by storing all property values and related entities which were previously fetched. It also stores extra meta-information so the object can deserialize itself correctly.</summary>
		/// <param name="info">The serialization info object to add the properties to.</param>
		/// <param name="context">The serialization context to use.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is written without its related entities, so they
				// are not carried along with a record that is going away.
				info.AddValue("_budgetSfVesType", (!this.MarkedForDeletion?_budgetSfVesType:null));
				info.AddValue("_vestype", (!this.MarkedForDeletion?_vestype:null));
			}
			base.GetObjectData(info, context);
		}
	
		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>A list with all relations this entity has.</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetSfMappingVesTypeRelations().GetAllRelations();
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'BudgetSfVesType' </summary>
		/// <returns>IRelationPredicateBucket ready to use for fetching related entity(ies)</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetSfVesType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The fetch filter uses the current SvtId; if SvtId is null, the filter compares
			// against null and no related row is found.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetSfVesTypeFields.SvtId, null, ComparisonOperator.Equal, this.SvtId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Vestype' </summary>
		/// <returns>IRelationPredicateBucket ready to use for fetching related entity(ies)</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVestype()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same rule for VtyId: a null VtyId matches no Vestype row.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VestypeFields.VtyId, null, ComparisonOperator.Equal, this.VtyId));
			return bucket;
		}

		/// <summary>Creates a new entity factory instance which can produce entity objects of the type this entity is of.</summary>
		/// <returns>A new (typed) entity factory.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetSfMappingVesTypeEntityFactory));
		}
				
		/// <summary>Adds the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this instance has populated member entity collections.</summary>
		/// <returns>true if this instance has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the related data objects of this entity, keyed by the name of the related entity property.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetSfVesType", _budgetSfVesType);
			toReturn.Add("Vestype", _vestype);
			return toReturn;
		}

		/// <summary>Initializes the class members of this object. Must be called in the constructor of the new entity class.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty table; none of them hold entries, so lookups by field
			// name succeed but return nothing.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MsvCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MsvCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MsvId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MsvUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MsvUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvtId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtsId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtyId", fieldHashtable);
		}

		/// <summary>Desets the sync budget sf ves type.</summary>
		/// <param name="signalRelatedEntity">if set to true, it will notify that a property value has changed.</param>
		/// <param name="resetFKFields">if set to true it resets the FK fields that point to the related entity.</param>
		private void DesetupSyncBudgetSfVesType(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity(_budgetSfVesType, new PropertyChangedEventHandler(OnBudgetSfVesTypePropertyChanged), "BudgetSfVesType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetSfMappingVesTypeRelations.BudgetSfVesTypeEntityUsingSvtIdStatic, true, signalRelatedEntity, "BudgetSfMappingVesTypes", resetFKFields, new int[] { (int)BudgetSfMappingVesTypeFieldIndex.SvtId } );
			_budgetSfVesType = null;
		}

		/// <summary>setups the sync logic for member _budgetSfVesType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetSfVesType(IEntityCore relatedEntity)
		{
			// A reference to the same instance is ignored, so setting it again does not detach it
			// and wire it up a second time.
			if(_budgetSfVesType!=relatedEntity)
			{		
				// The old related entity is detached before the new one is stored, which resets
				// SvtId and notifies the old side; the new entity then brings its own key value.
				DesetupSyncBudgetSfVesType(true, true);
				_budgetSfVesType = (BudgetSfVesTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _budgetSfVesType, new PropertyChangedEventHandler( OnBudgetSfVesTypePropertyChanged ), "BudgetSfVesType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetSfMappingVesTypeRelations.BudgetSfVesTypeEntityUsingSvtIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change notifications from related entity. Gets called when one of its properties change</summary>
		/// <param name="sender">The element which raised the event.</param>
		/// <param name="e">The (property changed) arguments, in which the name of the changed property can be found</param>
		/// <remarks>Should be called from the PropertyChanged event handler of an entity in a compostition relation set, so the entity can perform the necessary actions.</remarks>
		private void OnBudgetSfVesTypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desets the sync vestype.</summary>
		/// <param name="signalRelatedEntity">if set to true, it will notify that a property value has changed.</param>
		/// <param name="resetFKFields">if set to true it resets the FK fields that point to the related entity.</param>
		private void DesetupSyncVestype(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity(_vestype, new PropertyChangedEventHandler(OnVestypePropertyChanged), "Vestype", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetSfMappingVesTypeRelations.VestypeEntityUsingVtyIdStatic, true, signalRelatedEntity, "BudgetSfMappingVesTypes", resetFKFields, new int[] { (int)BudgetSfMappingVesTypeFieldIndex.VtyId } );
			_vestype = null;
		}

		/// <summary>setups the sync logic for member _vestype</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVestype(IEntityCore relatedEntity)
		{
			if(_vestype!=relatedEntity)
			{		
				// Detaching first resets VtyId and tells the old Vestype to drop this entity from
				// its collection.
				DesetupSyncVestype(true, true);
				_vestype = (VestypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vestype, new PropertyChangedEventHandler( OnVestypePropertyChanged ), "Vestype", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetSfMappingVesTypeRelations.VestypeEntityUsingVtyIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change notifications from related entity. Gets called when one of its properties change</summary>
		/// <param name="sender">The element which raised the event.</param>
		/// <param name="e">The (property changed) arguments, in which the name of the changed property can be found</param>
		/// <remarks>Should be called from the PropertyChanged event handler of an entity in a compostition relation set, so the entity can perform the necessary actions.</remarks>
		private void OnVestypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Initializes the class members</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A fields object passed in is used as it is; only when it is null are fresh fields
			// created.
			this.Fields = fields ?? CreateFields();
			// Set after the fields exist, so the validator is attached to the entity's own field
			// set.
			this.Validator = validator;
			InitClassMembers();

			// This runs last, after member setup and dependency injection, so override code can
			// rely on injected services.
			OnInitialized();
		}
	}
}
