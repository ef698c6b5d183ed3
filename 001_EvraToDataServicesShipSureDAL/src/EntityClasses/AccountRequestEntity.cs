using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// ------------------------------------------------------------------
	// Contains the object representation class of the entity: 'AccountRequest'.
	// ------------------------------------------------------------------
	[Serializable]
	public class AccountRequestEntity : CommonEntityBase
	{
		// ---------------------------------------------------------------------
		// Class Member Declarations
		// ---------------------------------------------------------------------
		private AccountRequestStatusEntity _accountRequestStatu;
		private ChartHeaderEntity _chartHeader;
	
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		// ------------------------------------------------------------------
		/// <summary> All names of navigators as defined in the element</summary>
		// ------------------------------------------------------------------
		public static class MemberNames
		{
			/// <summary>Member name AccountRequestStatu</summary>
			public static readonly string AccountRequestStatu = "AccountRequestStatu";
			/// <summary>Member name ChartHeader</summary>
			public static readonly string ChartHeader = "ChartHeader";
		}

		// ------------------------------------------------------------------
		// Class Constructors
		// ------------------------------------------------------------------
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static AccountRequestEntity()
		{
			// Runs once per AppDomain before any instance exists, so every instance shares the
			// same custom property dictionaries.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>CTor</summary>
		public AccountRequestEntity():base("AccountRequestEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for entity fetch.</remarks>
		public AccountRequestEntity(IEntityFields2 fields):base("AccountRequestEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this AccountRequestEntity</param>
		public AccountRequestEntity(IValidator validator):base("AccountRequestEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="acrId">PK value for AccountRequest which data should be fetched into this AccountRequest object</param>
		public AccountRequestEntity(System.String acrId):base("AccountRequestEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialisation. The entity is still new, so the key generator
			// sees a non-null key and leaves it alone.
			this.AcrId = acrId;
		}

		/// <summary> CTor</summary>
		/// <param name="acrId">PK value for AccountRequest which data should be fetched into this AccountRequest object</param>
		/// <param name="validator">The custom validator object for this AccountRequestEntity</param>
		public AccountRequestEntity(System.String acrId, IValidator validator):base("AccountRequestEntity")
		{
			InitClassEmpty(validator, null);
			this.AcrId = acrId;
		}

		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected AccountRequestEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast serialization the related entities were never written by GetObjectData, so
			// nothing is read back and the navigators stay null.
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}

			_accountRequestStatu = (AccountRequestStatusEntity)info.GetValue("_accountRequestStatu", typeof(AccountRequestStatusEntity));
			if (_accountRequestStatu!=null)
			{
				// AfterSave handlers are not serialized, so they must be hooked up again on each
				// restored related entity.
				_accountRequestStatu.AfterSave+=OnEntityAfterSave;
			}
			_chartHeader = (ChartHeaderEntity)info.GetValue("_chartHeader", typeof(ChartHeaderEntity));
			if (_chartHeader!=null)
			{
				_chartHeader.AfterSave+=OnEntityAfterSave;
			}
			

			// Fix up deserialization
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());

		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field drops the matching related object, so the navigator
			// cannot point at an entity the key no longer names. The false argument leaves the key
			// field just set unchanged.
			switch((AccountRequestFieldIndex)fieldIndex)
			{
				case AccountRequestFieldIndex.AcrChhId:
					DesetupSyncChartHeader(true, false);
					break;
				case AccountRequestFieldIndex.ArsId:
					DesetupSyncAccountRequestStatu(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		// ------------------------------------------------------------------
		// Class Property Declarations, Getters and Setters 
		// ------------------------------------------------------------------
		/// <summary> Static CTor for custom property hashtable setup. This is executed before an instance of this entity class is constructed.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// One empty dictionary per field name. The keys must match the field names exactly,
			// since lookups by name use them.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcrAcccurrType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcrAccdescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcrAccposting", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcrAcctype", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcrChhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcrCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcrCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcrCurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcrNotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcrRejectReason", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcrUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcrUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ArsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static AccountRequestRelations Relations
		{
			// A new relations object is built on each access, so cache it in a local when used in
			// a loop.
			get	{ return new AccountRequestRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'AccountRequestStatu' for this entity. The multiplicity of the relation is n:1.</summary>
		public static IPrefetchPathElement2 PrefetchPathAccountRequestStatu { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AccountRequestStatusEntityFactory))), (IEntityRelation)GetRelationsForField("AccountRequestStatu")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountRequestStatusEntity, 0, null, null, null, null, "AccountRequestStatu", RelationType.ManyToOne); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ChartHeader' for this entity. The multiplicity of the relation is n:1.</summary>
		public static IPrefetchPathElement2 PrefetchPathChartHeader { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ChartHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("ChartHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, 0, null, null, null, null, "ChartHeader", RelationType.ManyToOne); } }

		/// <summary>CustomProperties of this Entity Type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return AccountRequestEntity.CustomProperties; } }

		/// <summary>Returns the custom properties hashtables per field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get {return _fieldsCustomProperties;} }

		/// <summary>Returns the custom properties hashtables per field of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return AccountRequestEntity.FieldsCustomProperties; } }

		/// <summary> Gets / sets the value of the field AccId. <br/><br/></summary>
		public virtual System.String AccId
		{
			get	{ return (System.String)GetValue((int)AccountRequestFieldIndex.AccId, true); }
			set	{ SetValue((int)AccountRequestFieldIndex.AccId, value);}
		}
		
		/// <summary> Gets / sets the value of the field AcrAcccurrType. <br/><br/></summary>
		public virtual System.String AcrAcccurrType
		{
			get	{ return (System.String)GetValue((int)AccountRequestFieldIndex.AcrAcccurrType, true); }
			set	{ SetValue((int)AccountRequestFieldIndex.AcrAcccurrType, value);}
		}
		
		/// <summary> Gets / sets the value of the field AcrAccdescription. <br/><br/></summary>
		public virtual System.String AcrAccdescription
		{
			get	{ return (System.String)GetValue((int)AccountRequestFieldIndex.AcrAccdescription, true); }
			set	{ SetValue((int)AccountRequestFieldIndex.AcrAccdescription, value);}
		}
		
		/// <summary> Gets / sets the value of the field AcrAccposting. <br/><br/></summary>
		public virtual System.String AcrAccposting
		{
			get	{ return (System.String)GetValue((int)AccountRequestFieldIndex.AcrAccposting, true); }
			set	{ SetValue((int)AccountRequestFieldIndex.AcrAccposting, value);}
		}
		
		/// <summary> Gets / sets the value of the field AcrAcctype. <br/><br/></summary>
		public virtual System.String AcrAcctype
		{
			get	{ return (System.String)GetValue((int)AccountRequestFieldIndex.AcrAcctype, true); }
			set	{ SetValue((int)AccountRequestFieldIndex.AcrAcctype, value);}
		}
		
		/// <summary> Gets / sets the value of the field AcrChhId. <br/><br/></summary>
		public virtual System.String AcrChhId
		{
			get	{ return (System.String)GetValue((int)AccountRequestFieldIndex.AcrChhId, true); }
			set	{ SetValue((int)AccountRequestFieldIndex.AcrChhId, value);}
		}
		
		/// <summary> Gets / sets the value of the field AcrCreatedBy. <br/><br/></summary>
		public virtual System.String AcrCreatedBy
		{
			get	{ return (System.String)GetValue((int)AccountRequestFieldIndex.AcrCreatedBy, true); }
			set	{ SetValue((int)AccountRequestFieldIndex.AcrCreatedBy, value);}
		}
		
		/// <summary> Gets / sets the value of the field AcrCreatedOn. <br/><br/></summary>
		public virtual System.DateTime AcrCreatedOn
		{
			get	{ return (System.DateTime)GetValue((int)AccountRequestFieldIndex.AcrCreatedOn, true); }
			set	{ SetValue((int)AccountRequestFieldIndex.AcrCreatedOn, value);}
		}
		
		/// <summary> Gets / sets the value of the field AcrCurId. <br/><br/></summary>
		public virtual System.String AcrCurId
		{
			get	{ return (System.String)GetValue((int)AccountRequestFieldIndex.AcrCurId, true); }
			set	{ SetValue((int)AccountRequestFieldIndex.AcrCurId, value);}
		}
		
		/// <summary> Gets / sets the value of the field AcrId. <br/><br/></summary>
		public virtual System.String AcrId
		{
			get	{ return (System.String)GetValue((int)AccountRequestFieldIndex.AcrId, true); }
			set	{ SetValue((int)AccountRequestFieldIndex.AcrId, value);}
		}
		
		/// <summary> Gets / sets the value of the field AcrNotes. <br/><br/></summary>
		public virtual System.String AcrNotes
		{
			get	{ return (System.String)GetValue((int)AccountRequestFieldIndex.AcrNotes, true); }
			set	{ SetValue((int)AccountRequestFieldIndex.AcrNotes, value);}
		}
		
		/// <summary> Gets / sets the value of the field AcrRejectReason. <br/><br/></summary>
		public virtual System.String AcrRejectReason
		{
			get	{ return (System.String)GetValue((int)AccountRequestFieldIndex.AcrRejectReason, true); }
			set	{ SetValue((int)AccountRequestFieldIndex.AcrRejectReason, value);}
		}
		
		/// <summary> Gets / sets the value of the field AcrUpdatedBy. <br/><br/></summary>
		public virtual System.String AcrUpdatedBy
		{
			get	{ return (System.String)GetValue((int)AccountRequestFieldIndex.AcrUpdatedBy, true); }
			set	{ SetValue((int)AccountRequestFieldIndex.AcrUpdatedBy, value);}
		}
		
		/// <summary> Gets / sets the value of the field AcrUpdatedOn. <br/><br/></summary>
		public virtual System.DateTime AcrUpdatedOn
		{
			get	{ return (System.DateTime)GetValue((int)AccountRequestFieldIndex.AcrUpdatedOn, true); }
			set	{ SetValue((int)AccountRequestFieldIndex.AcrUpdatedOn, value);}
		}
		
		/// <summary> Gets / sets the value of the field ArsId. <br/><br/></summary>
		public virtual System.String ArsId
		{
			get	{ return (System.String)GetValue((int)AccountRequestFieldIndex.ArsId, true); }
			set	{ SetValue((int)AccountRequestFieldIndex.ArsId, value);}
		}
		
		/// <summary> Gets / sets the value of the field Rowguid. <br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get	{ return (System.Guid)GetValue((int)AccountRequestFieldIndex.Rowguid, true); }
			set	{ SetValue((int)AccountRequestFieldIndex.Rowguid, value);}
		}
		
		/// <summary> Gets / sets related entity of type 'AccountRequestStatusEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual AccountRequestStatusEntity AccountRequestStatu
		{
			get
			{
				return _accountRequestStatu;
			}
			
			set
			{
				// While deserializing, the navigator is wired directly, without the framework's
				// two-way notification of the other side.
				if(IsDeserializing)
				{
					SetupSyncAccountRequestStatu(value);
				}
				else
				{
					// The name "AccountRequests" is the member on the related entity that holds
					// this one; it must match that side's navigator name.
					SetSingleRelatedEntityNavigator(value, "AccountRequests", "AccountRequestStatu", _accountRequestStatu, true);
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'ChartHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual ChartHeaderEntity ChartHeader
		{
			get
			{
				return _chartHeader;
			}
			
			set
			{
				if(IsDeserializing)
				{
					SetupSyncChartHeader(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "AccountRequests", "ChartHeader", _chartHeader, true);
				}
			}
		}
		
		/// <summary>Returns true if this entity is participating in an inheritance hierarchy (so it's either a parent or a child class), false otherwise.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		
		/// <summary>Returns true if this entity is a subtype in an inheritance hierarchy (so has a parent in the hierarchy), false otherwise.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		/// <summary>Gets the type of the hierarchy this entity is in. The hierarchy is defined in the runtime library.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountRequestEntity; } }

		/// <summary>
		/// The OnInitialized method is called when the entity is fully initialized (after a constructor has been called).
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

		}

		/// <summary> Required event handler which can be used to be notified of changes to this entity's IsValidEntity status.</summary>
		public event EventHandler ValidationChanged;
		private bool _isValid;

		/// <summary> Indicates whether the current data contained in this entity passed its validation logic without errors. </summary>
		/// <remarks> When a validation error occurs as new data is applied via an accessor or constructor the field will retain the previous value</remarks>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on a real change of state. Setting the same value twice
				// raises nothing.
				if (_isValid == value) return;
				_isValid = value;
				if (ValidationChanged != null)
					ValidationChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// No rules are added in this class, so with an empty dictionary ValidateThis depends only
		/// on errors already recorded.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> Triggers the entity validation to check all validation rules setup for the entity.
		/// <returns> Whether or not all validation were succesfull </returns>
		/// <remarks> For updating just the IsValidEntity status, you can simply call the IsValidEntity get accessor.</remarks>
		/// </summary>
		public bool ValidateThis()
		{
			// Rules run in dictionary order. An empty or null result means the rule passed; any
			// other text is recorded against the field named by the rule key.
			foreach (var rule in _validationRules)
			{
				var error = rule.Value();
				if (string.IsNullOrEmpty(error)) continue;
				// Errors are only added here, never cleared. A field error left from an earlier
				// run stays until something else removes it, so a later ValidateThis can still
				// report the entity as invalid.
				SetEntityFieldError(rule.Key, error, false);
				OnPropertyChanged(rule.Key);
			}
			// Validity is taken from all recorded field errors, not just those this pass added.
			// Errors set through SetRelatedEntityFieldError also make the save fail.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>Manually save and set Audit fields on entity</summary>
		private void SetAuditFields()
		{
			// Audit fields are found by name suffix, not by index. Any field whose name ends in
			// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. For this entity that means
			// AcrCreatedBy, AcrCreatedOn, AcrUpdatedBy and AcrUpdatedOn. Renaming one of these so
			// it loses its suffix silently stops it being stamped.
			var xIContextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldname in this.Fields.GetFieldNames())
			{
				// Created fields are written only while IsNew, so an update keeps the original
				// creator and creation time. Updated fields are written on every save, including
				// the first insert.
				if (IsNew)
				{
					// When the current user's UserId is null, the CreatedBy field is left as it
					// was rather than overwritten with null. A value set by the caller therefore
					// survives.
					if (fieldname.EndsWith("CreatedBy"))
						if (xIContextUserService.GetCurrentUser().UserId != null)
							Fields[fieldname].CurrentValue = xIContextUserService.GetCurrentUser().UserId;
					// DateTime.Now is local server time, not UTC. Each field reads the clock
					// separately, so CreatedOn and UpdatedOn on one insert can differ by a few
					// ticks.
					if (fieldname.EndsWith("CreatedOn"))
						Fields[fieldname].CurrentValue = DateTime.Now;
				}
				if (fieldname.EndsWith("UpdatedBy"))
					if(xIContextUserService.GetCurrentUser().UserId != null)
						Fields[fieldname].CurrentValue = xIContextUserService.GetCurrentUser().UserId;
				if (fieldname.EndsWith("UpdatedOn"))
					Fields[fieldname].CurrentValue = DateTime.Now;
			}
		}

		/// <summary> Specify whether Auditing can be bypassed when saving this entity</summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			// Audit stamping runs before validation. Rules that check CreatedBy or UpdatedOn
			// therefore see the stamped values, and reordering these steps would make such rules
			// judge the caller's raw input.
			base.OnBeforeEntitySave();
			// ByPassAutoAuditing set to true skips all four audit fields. Validation and key
			// generation still run.
			if(!ByPassAutoAuditing)
				SetAuditFields();
			// A failed validation aborts the save by throwing, so the insert or update never
			// reaches the database. The thrown message lists one line per field error.
			if (!ValidateThis())
			{
				var errors = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField !=null)
				{
					foreach (var s in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(s.Value);
					}
				}
				// ORMEntityValidationException carries this entity, so the caller can read the
				// per-field errors from it.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);
			}
			// A key is generated only for a new entity with a single string primary key whose
			// value is still null. A caller-supplied AcrId, or a constructor given acrId, is never
			// replaced.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						// An empty string counts as a value here, so it is kept as the key and no
						// key is generated.
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. If it declines, the key stays null and the insert
							// goes ahead without one.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var key = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
		}

		/// <summary>Set error information against the given field in the entity</summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#region Custom Entity code

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "AccountRequestStatu":
					// Assigning through the property goes through sync setup, so prefetched
					// entities also set ArsId and AcrChhId.
					this.AccountRequestStatu = (AccountRequestStatusEntity)entity;
					break;
				case "ChartHeader":
					this.ChartHeader = (ChartHeaderEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary> Gets the relations this entity has for the field specified.
		/// </summary>
		/// <param name="fieldName">Field which participates in a relation to return the relations for</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return AccountRequestEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary> Implementation of GetRelationsForField for this entity.
		/// </summary>
		/// <param name="fieldName">Field which participates in a relation to return the relations for</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "AccountRequestStatu":
					toReturn.Add(AccountRequestEntity.Relations.AccountRequestStatusEntityUsingArsId);
					break;
				case "ChartHeader":
					toReturn.Add(AccountRequestEntity.Relations.ChartHeaderEntityUsingAcrChhId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks all relations of this entity and sees if it should handle the insert itself (like in the case of self referencing recursive structures).
		/// This method is called from the base Save() method just before a INSERT query is performed, so after all FK resolving is done.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <returns></returns>
		/// <remarks>Only fetching all data with an adapter or LLBL Gen Linq will make this work as expected</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}
	
		/// <summary> Sets the related entity property to the entity specified. For one-on-one relations, this sets the long
		/// direct reference to the entity of the relation.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field to set the relation for. </param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "AccountRequestStatu":
					this.SetupSyncAccountRequestStatu(relatedEntity);
					break;
				case "ChartHeader":
					this.SetupSyncChartHeader(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Sets the related entity property to NULL. For one-on-one relations, this resets the long
		/// direct reference to the entity of the relation</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field to set the relation for. </param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "AccountRequestStatu":
					// Called from the related side, so that side is not signalled back and the key
					// field is reset to null.
					this.DesetupSyncAccountRequestStatu(false, true);
					break;
				case "ChartHeader":
					this.DesetupSyncChartHeader(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(AccountRequestEntityFactory));
		}
		/// <summary> Gets a list of all entities it's depending on, which have to be saved first.</summary>
		/// <returns>Null in case of failure, otherwise a list of entities it depends on.</returns>
		/// <remarks>Only fetching all data with an adapter or LLBL Gen Linq will make this work as expected</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities it's depending on, which have to be saved after this entity was saved.</summary>
		/// <returns>Null in case of failure, otherwise a list of entities depending on this entity.</returns>
		/// <remarks>Only fetching all data with an adapter or LLBL Gen Linq will make this work as expected</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only navigators that are set are returned. A request with neither related object
			// yields an empty list.
			if(_accountRequestStatu!=null)
			{
				toReturn.Add(_accountRequestStatu);
			}
			if(_chartHeader!=null)
			{
				toReturn.Add(_chartHeader);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns></returns>
		/// <remarks>Only fetching all data with an adapter or LLBL Gen Linq will make this work as expected</remarks>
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
			// These writes must mirror the reads in the deserialization constructor, keyed by the
			// same names.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes null navigators, so its related
				// entities do not travel with it.
				info.AddValue("_accountRequestStatu", (!this.MarkedForDeletion?_accountRequestStatu:null));
				info.AddValue("_chartHeader", (!this.MarkedForDeletion?_chartHeader:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Gets all relations of the AccountRequestEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new AccountRequestRelations().GetAllRelations();
		}

		/// <summary> Gets all related data objects, related to this entity, stored in the data fields.
		/// </summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("AccountRequestStatu", _accountRequestStatu);
			toReturn.Add("ChartHeader", _chartHeader);
			return toReturn;
		}

		/// <summary> Performs the collection queue filling for all related collections one-to-many related to this entity</summary>
		/// <param name="collectionsQueue"></param>
		/// <returns></returns>
		/// <remarks>Only fetching all data with an adapter or LLBL Gen Linq will make this work as expected</remarks>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Performs the field collection queue filling for all related field value collections one-to-many related to this entity</summary>
		/// <param name="collectionsQueue"></param>
		/// <returns></returns>
		/// <remarks>Only fetching all data with an adapter or LLBL Gen Linq will make this work as expected</remarks>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if the entity has populated member entity collections, false otherwise.</returns>
		/// <remarks>Only fetching all data with an adapter or LLBL Gen Linq will make this work as expected</remarks>
		protected override bool HasPopulatedMemberEntityCollections()		
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Performs the collection queue filling for all related collections one-to-many related to this entity</summary>
		/// <param name="collectionsQueue">The one-to-many collections.</param>
		/// <param name="requiredQueue">The queue which states whether the collection is required, is aligned with collectionsQueue.</param>
		/// <returns></returns>
		/// <remarks>Only fetching all data with an adapter or LLBL Gen Linq will make this work as expected</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this AccountRequestEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument means a new empty entity. Passing fields is the fetch path,
			// and the fields object is used as given.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		
		/// <summary>Removes the sync logic for member _accountRequestStatu</summary>
		private void DesetupSyncAccountRequestStatu(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_accountRequestStatu, new PropertyChangedEventHandler(OnAccountRequestStatuPropertyChanged), "AccountRequestStatu", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountRequestRelations.AccountRequestStatusEntityUsingArsIdStatic, true, signalRelatedEntity, "AccountRequests", resetFKFields, new int[] { (int)AccountRequestFieldIndex.ArsId } );
			_accountRequestStatu = null;
		}

		/// <summary>setups the sync logic for member _accountRequestStatu</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccountRequestStatu(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op. Without this check, desetup would detach
			// it and clear the key before setting it back.
			if(_accountRequestStatu==relatedEntity)
			{
				return;
			}
			// Sync the content of the relation into the fields. Will throw an exception if the instances aren't of the same Entity Type.
			// Will also remove any previously related entity.
			DesetupSyncAccountRequestStatu(true, true);
			_accountRequestStatu = (AccountRequestStatusEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _accountRequestStatu, new PropertyChangedEventHandler( OnAccountRequestStatuPropertyChanged ), "AccountRequestStatu", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountRequestRelations.AccountRequestStatusEntityUsingArsIdStatic, true, new string[] { } );
		}
		
		
		/// <summary>Handles property changed events of _accountRequestStatu and executes required logic (if any)</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnAccountRequestStatuPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _chartHeader</summary>
		private void DesetupSyncChartHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_chartHeader, new PropertyChangedEventHandler(OnChartHeaderPropertyChanged), "ChartHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountRequestRelations.ChartHeaderEntityUsingAcrChhIdStatic, true, signalRelatedEntity, "AccountRequests", resetFKFields, new int[] { (int)AccountRequestFieldIndex.AcrChhId } );
			_chartHeader = null;
		}

		/// <summary>setups the sync logic for member _chartHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncChartHeader(IEntityCore relatedEntity)
		{
			// Same-instance check as for the status navigator, so ChartHeader stays attached and
			// AcrChhId is not cleared.
			if(_chartHeader==relatedEntity)
			{
				return;
			}
			// Sync the content of the relation into the fields. Will throw an exception if the instances aren't of the same Entity Type.
			// Will also remove any previously related entity.
			DesetupSyncChartHeader(true, true);
			_chartHeader = (ChartHeaderEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _chartHeader, new PropertyChangedEventHandler( OnChartHeaderPropertyChanged ), "ChartHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountRequestRelations.ChartHeaderEntityUsingAcrChhIdStatic, true, new string[] { } );
		}
		
		
		/// <summary>Handles property changed events of _chartHeader and executes required logic (if any)</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnChartHeaderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
/// <summary> Gets the IRelationPredicateBucket object for the 'AccountRequestStatu' relation.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoAccountRequestStatu()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Builds the filter from the current ArsId. If ArsId is null the predicate compares
			// against null, and this object has no rows to match.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AccountRequestStatusFields.ArsId, null, ComparisonOperator.Equal, this.ArsId));
			return bucket;
		}

		/// <summary> Gets the IRelationPredicateBucket object for the 'ChartHeader' relation.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoChartHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches ChartHeader on ChhId against AcrChhId, so an unsaved or cleared AcrChhId
			// gives a filter that selects nothing useful.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ChartHeaderFields.ChhId, null, ComparisonOperator.Equal, this.AcrChhId));
			return bucket;
		}


		#endregion
	}
}
