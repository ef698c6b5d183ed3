using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'TelbelixPostingLog'.<br/><br/></summary>
	[Serializable]
	public partial class TelbelixPostingLogEntity
		: CommonEntityBase	{
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static TelbelixPostingLogEntity()
		{
			// Runs once per type before first use. The static dictionaries are shared by every
			// instance.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Starts false, so an entity counts as invalid until ValidateThis has run at least once.
		/// </summary>
		private bool _isValid = false;
		/// <summary>
		/// Starts empty and is never filled in this file, so ValidateThis has no rules to run
		/// unless other code adds them. Each key must be a field name, because it is used as the
		/// field for error reporting.
		/// </summary>
		private readonly Dictionary<string, System.Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static TelbelixPostingLogRelations Relations
		{
			// Returns a new relations object on every access, so callers should not count on
			// getting the same instance back.
			get { return new TelbelixPostingLogRelations(); }
		}
		/// <summary> The custom properties for this entity type.</summary>
		public static new Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a Hashtable with name-value pairs. </summary>
		public static new Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a Hashtable with name-value pairs. </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The IdetAccId property of the Entity TelbelixPostingLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TELBELIX_POSTING_LOG"."IDET_ACC_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String IdetAccId
		{
			get { return (System.String)GetValue((int)TelbelixPostingLogFieldIndex.IdetAccId, true); }
			set	{ SetValue((int)TelbelixPostingLogFieldIndex.IdetAccId, value);	}
		}

		/// <summary>The IhdrCmpId property of the Entity TelbelixPostingLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TELBELIX_POSTING_LOG"."IHDR_CMP_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String IhdrCmpId
		{
			get { return (System.String)GetValue((int)TelbelixPostingLogFieldIndex.IhdrCmpId, true); }
			set	{ SetValue((int)TelbelixPostingLogFieldIndex.IhdrCmpId, value);	}
		}

		/// <summary>The IhdrCoyId property of the Entity TelbelixPostingLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TELBELIX_POSTING_LOG"."IHDR_COY_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String IhdrCoyId
		{
			get { return (System.String)GetValue((int)TelbelixPostingLogFieldIndex.IhdrCoyId, true); }
			set	{ SetValue((int)TelbelixPostingLogFieldIndex.IhdrCoyId, value);	}
		}

		/// <summary>The IhdrCurId property of the Entity TelbelixPostingLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TELBELIX_POSTING_LOG"."IHDR_CUR_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 3.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String IhdrCurId
		{
			get { return (System.String)GetValue((int)TelbelixPostingLogFieldIndex.IhdrCurId, true); }
			set	{ SetValue((int)TelbelixPostingLogFieldIndex.IhdrCurId, value);	}
		}

		/// <summary>The IhdrDateSupInv property of the Entity TelbelixPostingLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TELBELIX_POSTING_LOG"."IHDR_DATE_SUP_INV".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 16, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> IhdrDateSupInv
		{
			// Date and numeric fields are read with the second argument false, unlike the string
			// fields, and come back as nullable values. A database NULL becomes null, not a
			// default date or zero.
			get { return (Nullable<System.DateTime>)GetValue((int)TelbelixPostingLogFieldIndex.IhdrDateSupInv, false); }
			set	{ SetValue((int)TelbelixPostingLogFieldIndex.IhdrDateSupInv, value);	}
		}

		/// <summary>The IhdrInhOrigin property of the Entity TelbelixPostingLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TELBELIX_POSTING_LOG"."IHDR_INH_ORIGIN".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String IhdrInhOrigin
		{
			get { return (System.String)GetValue((int)TelbelixPostingLogFieldIndex.IhdrInhOrigin, true); }
			set	{ SetValue((int)TelbelixPostingLogFieldIndex.IhdrInhOrigin, value);	}
		}

		/// <summary>The IhdrInhStatus property of the Entity TelbelixPostingLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TELBELIX_POSTING_LOG"."IHDR_INH_STATUS".<br/>Table field type characteristics (type, precision, scale, length): SmallInt, 5, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int16> IhdrInhStatus
		{
			get { return (Nullable<System.Int16>)GetValue((int)TelbelixPostingLogFieldIndex.IhdrInhStatus, false); }
			set	{ SetValue((int)TelbelixPostingLogFieldIndex.IhdrInhStatus, value);	}
		}

		/// <summary>The IhdrInhVoucher property of the Entity TelbelixPostingLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TELBELIX_POSTING_LOG"."IHDR_INH_VOUCHER".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String IhdrInhVoucher
		{
			get { return (System.String)GetValue((int)TelbelixPostingLogFieldIndex.IhdrInhVoucher, true); }
			set	{ SetValue((int)TelbelixPostingLogFieldIndex.IhdrInhVoucher, value);	}
		}

		/// <summary>The IhdrText property of the Entity TelbelixPostingLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TELBELIX_POSTING_LOG"."IHDR_TEXT".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String IhdrText
		{
			get { return (System.String)GetValue((int)TelbelixPostingLogFieldIndex.IhdrText, true); }
			set	{ SetValue((int)TelbelixPostingLogFieldIndex.IhdrText, value);	}
		}

		/// <summary>The IhdrTotalCurr property of the Entity TelbelixPostingLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TELBELIX_POSTING_LOG"."IHDR_TOTAL_CURR".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 15, 4, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> IhdrTotalCurr
		{
			// Stored as Decimal 15,4, which allows up to 11 digits before the point and 4 after,
			// for example 12345678901.2345.
			get { return (Nullable<System.Decimal>)GetValue((int)TelbelixPostingLogFieldIndex.IhdrTotalCurr, false); }
			set	{ SetValue((int)TelbelixPostingLogFieldIndex.IhdrTotalCurr, value);	}
		}

		/// <summary>The IhdrTotalUsd property of the Entity TelbelixPostingLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TELBELIX_POSTING_LOG"."IHDR_TOTAL_USD".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 15, 4, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> IhdrTotalUsd
		{
			get { return (Nullable<System.Decimal>)GetValue((int)TelbelixPostingLogFieldIndex.IhdrTotalUsd, false); }
			set	{ SetValue((int)TelbelixPostingLogFieldIndex.IhdrTotalUsd, value);	}
		}

		/// <summary>The IhdrTravelVouch property of the Entity TelbelixPostingLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TELBELIX_POSTING_LOG"."IHDR_TRAVEL_VOUCH".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String IhdrTravelVouch
		{
			get { return (System.String)GetValue((int)TelbelixPostingLogFieldIndex.IhdrTravelVouch, true); }
			set	{ SetValue((int)TelbelixPostingLogFieldIndex.IhdrTravelVouch, value);	}
		}

		/// <summary>The LogId property of the Entity TelbelixPostingLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TELBELIX_POSTING_LOG"."LOG_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, true, false</remarks>
		public virtual System.String LogId
		{
			// LogId is the primary key, mapped to a VarChar column of length 36. While it is null
			// on a new entity, the save hook may fill it in.
			get { return (System.String)GetValue((int)TelbelixPostingLogFieldIndex.LogId, true); }
			set	{ SetValue((int)TelbelixPostingLogFieldIndex.LogId, value);	}
		}




		/// <summary>Gets the hierarchy type of this instance. Default this will be InheritanceHierarchyType.None, unless overridden</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}
		/// <summary>Determines whether the entity is a subtype of another type. The default value is false</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary>The LLBLGenProEntityName property of the Entity TelbelixPostingLog<br/><br/></summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.TelbelixPostingLogEntity;}
		}

		/// <summary>Performs extra initialization for classes who derive from this class. Called from constructors.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}



		/// <summary>
		/// Static CTor for setting up custom property hashtables.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each mapped field gets its own empty dictionary, so a lookup by any field name
			// listed below always finds an entry. A name missing from this list would throw when
			// looked up.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdetAccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IhdrCmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IhdrCoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IhdrCurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IhdrDateSupInv", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IhdrInhOrigin", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IhdrInhStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IhdrInhVoucher", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IhdrText", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IhdrTotalCurr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IhdrTotalUsd", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IhdrTravelVouch", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LogId", fieldHashtable);
		}

		#region Included Code

		#endregion
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this TelbelixPostingLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument gets a fresh, empty field set. Fields passed in are used as
			// given.
			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();
			OnInitialized();
		
		}		

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}


		/// <summary>Initializes the class for entity TelbelixPostingLogEntity</summary>
		/// <param name="validator">The validator object for this TelbelixPostingLogEntity</param>
		public TelbelixPostingLogEntity(IValidator validator) : base("TelbelixPostingLogEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary>Initializes a new instance of the <see cref="TelbelixPostingLogEntity"/> class</summary>
		public TelbelixPostingLogEntity() : base("TelbelixPostingLogEntity")
		{
			InitClassEmpty(null, null);
		}
		/// <summary>Initializes a new instance of the <see cref="TelbelixPostingLogEntity"/> class</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public TelbelixPostingLogEntity(IEntityFields2 fields) : base("TelbelixPostingLogEntity")
		{
			InitClassEmpty(null, fields);
		}


		/// <summary>Initializes a new instance of the <see cref="TelbelixPostingLogEntity"/> class</summary>
		/// <param name="logId">PK value for TelbelixPostingLog which data should be fetched into this TelbelixPostingLog object</param>
		public TelbelixPostingLogEntity(System.String logId) : base("TelbelixPostingLogEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key on a fresh entity. Nothing is fetched here; fetching is left to
			// the adapter.
			this.LogId = logId;
		}

		/// <summary>Initializes a new instance of the <see cref="TelbelixPostingLogEntity"/> class</summary>
		/// <param name="logId">PK value for TelbelixPostingLog which data should be fetched into this TelbelixPostingLog object</param>
		/// <param name="validator">The custom validator object for this TelbelixPostingLogEntity</param>
		public TelbelixPostingLogEntity(System.String logId, IValidator validator) : base("TelbelixPostingLogEntity")
		{
			InitClassEmpty(validator, null);
			this.LogId = logId;
		}

		/// <summary>Required for use with serialization. Initializes a new instance of the <see cref="TelbelixPostingLogEntity"/> class</summary>
		/// <param name="info">Info object containing serialized values.</param>
		/// <param name="context">Context information</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected TelbelixPostingLogEntity(SerializationInfo info, StreamingContext context) 
			: base(info, context)
		{
			// With Fast serialization optimization the fixup step is skipped. Otherwise, field
			// info is reattached from the shared provider after base deserialization.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>This method will be invoked from the base class during the constructor call. Is used by derived entities to set relation hookups to the underlying fields of the relations FK fields. The FK fields will be made read/only if the relation hookup succeeded. </summary>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					break;
			}
			OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>Gets the relations of this entity, with the field name specified. Used by DataAccessAdapter.FetchRelatedEntitiesIntoDataSet to determine which relations to walk when it has to fetch related entities. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation for which the relations have to be obtained</param>
		/// <returns>RelationCollection with the relations the field fieldName is mapped on.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of this entity, with the field name specified. Used by DataAccessAdapter.FetchRelatedEntitiesIntoDataSet to determine which relations to walk when it has to fetch related entities. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation for which the relations have to be obtained</param>
		/// <returns>RelationCollection with the relations the field fieldName is mapped on.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// No relations are mapped, so every field name yields an empty collection.
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Check for one-way relation collections if a property has changed to determine if a collection has become invalid.</summary>
		/// <param name="propertyName">Name of property.</param>
		/// <returns>true if valid, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so every property falls through to the base
			// check.
			int numberOfInvalidRelations = 0;
			switch(propertyName)
			{
				default:
					if(numberOfInvalidRelations == 0)
					{
						return base.CheckOneWayRelations(propertyName);
					}
					break;
			}
			return numberOfInvalidRelations == 0;
		}
		
		#region Custom Property Hashtable Setup


		#endregion



		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified. </summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property which relates to the field name specified by the parameter PropertyName. If the property is a collection, it will remove the entity specified from the collection. </summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the related entity about thekill operation.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities depending on this entity, ordered by dependency. List is in save order therefore</summary>
		/// <returns>list of entities which should be saved after this entity is saved</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity depends on, which have to be saved before that entity.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a snapshot of the current state of all relevant member variables which indicate a relation to another entity. </summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		#region Custom Serialization routines

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This branch is empty, so both optimization modes serialize only what the base class
			// writes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				
			}
			base.GetObjectData(info, context);
		}
		#endregion
		
		/// <summary> Gets all relations of this entity. </summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new TelbelixPostingLogRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(TelbelixPostingLogEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}		

		/// <summary>Gets the member collections from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Determines whether there are populated member collections in this entity.</summary>
		/// <returns>true if the entity has populated member collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue for recursive save, contained in another queue.</summary>
		/// <param name="collectionsQueue">The container queue.</param>
		/// <param name="requiredQueue">The required queue, which is filled with bools indicating whether or not a save is required.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets the related data of this entity and its subtype hierarchy, if the related data was already fetched. Otherwise returns an empty dictionary</summary>
		/// <returns>Dictionary with related data and their type, or an empty dictionary</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();	

			return toReturn;
		}
		
#region Included code


		public event EventHandler ValidationChanged;		


		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged is raised only when the flag actually flips. Setting the same
				// value again raises nothing.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged.Invoke(this, EventArgs.Empty);
					}
				}
			}
		}



		
		/// <summary>
		/// Run through the rules to update the data error values
		/// </summary>
		/// <returns>True if no problems detected; false when one or more problems are detected.</returns>
		public bool ValidateThis()
		{
			// Rules are keyed by field name and each returns an error text, or null or empty when
			// the field is fine. Only failing rules write an error. A field that now passes keeps
			// any error set before, so errors pile up until something else clears them.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// The error is stored against the rule's key. OnPropertyChanged then raises a
					// change for that field, so bound views fetch the new error text.
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// The result is decided by every error stored on the entity, not only by the rules run
			// just now. An error set from outside the rules makes the entity invalid even when all
			// rules pass. With no rules at all, the result depends only on stored errors.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;				
		}


		/// <summary>
		/// Fields are matched by name suffix, so this works for any entity whose audit columns end
		/// in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn. This entity has none of these fields,
		/// so the loop changes nothing here.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the global service locator. A container with no
			// IContextUserService registered fails here and stops the save, unless
			// ByPassAutoAuditing is set.
			var context = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created fields are stamped only for a new entity. Updated fields are stamped on
				// every save, new or existing.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field at its existing value instead of writing
						// null over it. The current user is fetched again for each match, so a
						// service that returns a different user between calls could stamp
						// different values.
						if (context.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = context.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// Stamps the local server time, not UTC, and each field takes its own
						// DateTime.Now reading.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (context.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = context.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}


		/// <summary>
		/// When true, OnBeforeEntitySave skips stamping the audit fields. Validation and key
		/// generation still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }


		/// <summary>
		/// Method called before saving the entity. Can be used to implement business logic
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Skipping the audit step leaves the audit columns exactly as the caller set them.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			
			// Perform validation
			if (!ValidateThis())
			{
                // We have some validation issue
                var errorMessages = new StringBuilder();
                // DataErrorInfoErrorsPerField can be null when no error was ever set. In that case
                // the exception message carries only the heading text.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var validationError in DataErrorInfoErrorsPerField)
                    {
                        errorMessages.Append(Environment.NewLine);
                        errorMessages.Append(validationError.Value);
                    }
                }

                // Throwing from the before-save hook stops the save. The message lists every field
                // error collected so far, each on its own line, including errors set earlier
                // through SetRelatedEntityFieldError.
                throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessages.ToString(), this);
			}
            else
            {
                // Validation okay. . . do we have an primaryKey field and do we have one already specified?
                if (IsNew)
                {
                    if (PrimaryKeyFields.Count == 1)
                    {
                        // Primary key field found. . . is it a string?
                        if (PrimaryKeyFields[0].DataType == typeof(string))
                        {
                            // Primary key is a string
                            if (PrimaryKeyFields[0].CurrentValue == null)
                            {
                                // No value as yet, we need to decide if you want to automatically generate
                                // a primary key field when you save - check with the generator
                                var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                                // The generator decides per entity whether a standard identifier
                                // applies. When it says no, the key stays null and the save goes
                                // ahead without a generated value.
                                if (generator.IsEvraToStandardIdentifier(this))
                                {
                                    // Looks like we should generate a EvraTo identifier
                                    var keyValue = generator.GeneratePrimaryKey(this);
                                    PrimaryKeyFields[0].CurrentValue = keyValue;
                                }
                            }
                        }
                    }
                }
            }
		}
		

		/// <summary>
		/// Allows WCF DataService handlers the ability to set a field error, which can then be used in the validation code on the client
		/// side</summary>
		/// <param name="fieldname">The fieldname to apply validation messages to</param>
		/// <param name="result">The validation error message result</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Stores the error the same way a failing validation rule does. It stays stored and
			// makes the next ValidateThis return false.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}


#endregion

	}
}
