using System;
using System.Collections.Generic;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'FnGlsplitDetailsTemp'.<br/><br/>
	/// </summary>
	[global::System.Serializable()]
	
	public class FnGlsplitDetailsTempEntity : CommonEntityBase
	{

	private static System.Collections.Generic.Dictionary<string, string> _customProperties;
	private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

	/// <summary> Initializes a new instance of the <see cref="FnGlsplitDetailsTempEntity"/> class.</summary>
	public FnGlsplitDetailsTempEntity() : base("FnGlsplitDetailsTempEntity")
	{
		this.InitClassEmpty(null, null);
	}

	/// <summary> Initializes a new instance of the <see cref="FnGlsplitDetailsTempEntity"/> class using the IEntityFields2 instance passed in.</summary>
	/// <param name="fields">Fields object to use in this instance.</param>
	public FnGlsplitDetailsTempEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("FnGlsplitDetailsTempEntity")
	{
		this.InitClassEmpty(null, fields);
	}

	/// <summary> Initializes a new instance of the <see cref="FnGlsplitDetailsTempEntity"/> class with the specified validator</summary>
	/// <param name="validator">IValidator to use with this instance.</param>
	public FnGlsplitDetailsTempEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("FnGlsplitDetailsTempEntity")
	{
		this.InitClassEmpty(validator, null);
	}
		/// <summary> Initializes a new instance of the <see cref="FnGlsplitDetailsTempEntity"/> class</summary>
		/// <param name="gsdId">PK value for FnGlsplitDetailsTemp which data should be fetched into this FnGlsplitDetailsTemp object</param>
	public FnGlsplitDetailsTempEntity(System.String gsdId) : base("FnGlsplitDetailsTempEntity")
	{
		this.InitClassEmpty(null, null);
		// The key is only assigned here. Nothing is fetched by this constructor itself.
		this.GsdId = gsdId;
	}
		/// <summary>	Initializes a new instance of the <see cref="FnGlsplitDetailsTempEntity"/> using an IValidator instance </summary>
		/// <param name="gsdId">PK value for FnGlsplitDetailsTemp which data should be fetched into this FnGlsplitDetailsTemp object</param>
		/// <param name="validator">IValidator to use with this instance.</param>
	public FnGlsplitDetailsTempEntity(System.String gsdId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("FnGlsplitDetailsTempEntity")
	{
		this.InitClassEmpty(validator, null);
		this.GsdId = gsdId;
	}
	/// <summary>Protected constructor for deserialization of the object. Only used by the .NET framework.</summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	protected FnGlsplitDetailsTempEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
	{
		// With Fast serialization optimization the fix-up step is skipped. It is needed only for
		// the other schemes.
		if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
		{
			this.FixupDeserialization(HelperClasses.FieldInfoProviderSingleton.GetInstance());
		}

		// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
		// __LLBLGENPRO_USER_CODE_REGION_END
	}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START AdditionalSetRelatedEntityProperty
			this.OnSetRelatedEntityProperty(propertyName, entity);
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>Gets the relations of this entity, which relate to the fieldname specified. Used by prefetch path logic.</summary>
		/// <param name="fieldName">Name of the field for which to retrieve the relations for</param>
		/// <returns>a collection of relations.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// This entity has no relations, so the collection returned is always empty.
			return FnGlsplitDetailsTempEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity, which relate to the fieldname specified. Used by prefetch path logic.</summary>
		/// <param name="fieldName">Name of the field for which to retrieve the relations for</param>
		/// <returns>A collection of relations.</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationsForField
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Checks all one-way relations of this entity which have no PK on their PK side, if the field in propertyName is present in that relation's FK collection.</summary>
		/// <remarks>Used by SetRelatedEntity code.</remarks>
		/// <param name="propertyName">Name of the property for which to check the relations for.</param>
		/// <returns>true if there's at least 1 one way relation with no PK on their PK side where propertyName is present in the FK fields mapped on the relatino, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int toReturn = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// This entity declares no one-way relations of its own, so the answer comes from the
			// base class alone.
			return toReturn > 0 || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity related to this entity by invoking the set_ method which corresponds with the relatedEntity's type.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the property to set the relation on.</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntity
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>Unsets the related entity related to this entity.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the property to unset the relation for.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START UnsetRelatedEntity
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

#pragma warning disable 1591


		#region Custom entity code
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode

		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion


		#region Included Code
		/// <summary>Gets the dependent related entities to this entity which have to be saved with this entity.</summary>
		/// <returns>List of SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 objects</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// There are no related entities, so a save never cascades to other entities from this
			// one.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		/// <summary>Gets the dependent related entities, which depend on this entity for saving</summary>
		/// <returns>List of SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 objects</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		/// <summary>Gets all related data objects, where this entity is the source entity</summary>
		/// <returns>List of SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 objects</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}
		/// <summary>Serializes this entity using the SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Full scheme</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{

			}

			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}
		/// <summary> Gets all relations of this Entity, returns empty list if there are no relations</summary>
		/// <returns>List with IEntityRelation objects</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.FnGlsplitDetailsTempRelations().GetAllRelations();
		}

		/// <summary> Creates a new IEntityFactory2 instance.</summary>
		/// <returns>A new IEntityFactory2 instance.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FnGlsplitDetailsTempEntityFactory));
		}
		/// <summary>Adds the member collections to the collections queue (used for prefetch).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Gets the member collections from the collections queue (used for prefetch).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Determines whether this entity has populated member entity collections</summary>
		/// <returns>true if this instance has populated member entity collections; otherwise, <c>false</c>.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// The entity has no member collections, so this defers to the base class.
			return false || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates the member entity collections queue as they're used by prefetch</summary>
		/// <param name="collectionsQueue">Collections queue to add queues to</param>
		/// <param name="requiredQueue">Required queue to add queues to</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary>Gets the related data objects of this entity, keyed by field name. This entity has none.</summary>
		/// <returns>Dictionary with the related data objects</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			return toReturn;
		}
		/// <summary>Initializes the class members.</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}
		#endregion

			/// <summary>Static Class Constructor</summary>
			static FnGlsplitDetailsTempEntity()
			{
			// The static dictionaries are built once per type, before any instance exists. They
			// are shared by all instances.
			SetupCustomPropertyHashtables();
			}


			private static void SetupCustomPropertyHashtables()
			{
				_customProperties = new System.Collections.Generic.Dictionary<string, string>();
				_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
				System.Collections.Generic.Dictionary<string, string> fieldHashtable;
				fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
				// There is one empty per-field dictionary for each mapped field name. These names
				// must match the entity's field names so that lookups by field name find an entry.
				_fieldsCustomProperties.Add("GltId", fieldHashtable);
				fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
				_fieldsCustomProperties.Add("GsdCalcMethod", fieldHashtable);
				fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
				_fieldsCustomProperties.Add("GsdEndDate", fieldHashtable);
				fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
				_fieldsCustomProperties.Add("GsdId", fieldHashtable);
				fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
				_fieldsCustomProperties.Add("GsdStartDate", fieldHashtable);
				fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
				_fieldsCustomProperties.Add("GsdType", fieldHashtable);
				fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
				_fieldsCustomProperties.Add("GsdUpdatedBy", fieldHashtable);
				fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
				_fieldsCustomProperties.Add("GsdUpdatedOn", fieldHashtable);
			}

		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// When the caller supplies no fields, a fresh field set is created. The validator may
			// be null.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}
		#region Class Property Declarations

			/// <summary>Returns a new FnGlsplitDetailsTempRelations object which holds all relations of this entity.</summary>
			public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.FnGlsplitDetailsTempRelations Relations
			{
				// A new relations object is returned on each access, so callers never share one
				// instance.
				get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.FnGlsplitDetailsTempRelations();}
			}



			/// <summary>Gets a dictionary of custom properties (a property with a value) which are present in the current instance</summary>
			public static System.Collections.Generic.Dictionary<string, string> CustomProperties
			{
				get { return _customProperties;}
			}

			/// <summary>Gets a dictionary of field custom properties (a list of properties with a value per field) which are present in the current instance</summary>
			public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
			{
				get { return _fieldsCustomProperties;}
			}

			/// <summary>Gets a dictionary of custom properties (a property with a value) of the current entity type.</summary>
			[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
			protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
			{
				get { return FnGlsplitDetailsTempEntity.CustomProperties;}
			}

			/// <summary>Gets a dictionary of field custom properties (a list of properties with a value per field) of the current entity type</summary>
			[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
			protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
			{
				get { return FnGlsplitDetailsTempEntity.FieldsCustomProperties;}
			}


			/// <summary>The GltId property of the Entity FnGlsplitDetailsTemp<br/><br/></summary>
			public virtual System.String GltId
			{ get { return (System.String)GetValue((int)FnGlsplitDetailsTempFieldIndex.GltId, true); } set { SetValue((int)FnGlsplitDetailsTempFieldIndex.GltId, value); } }

			/// <summary>The GsdCalcMethod property of the Entity FnGlsplitDetailsTemp<br/><br/></summary>
			public virtual System.String GsdCalcMethod
			{ get { return (System.String)GetValue((int)FnGlsplitDetailsTempFieldIndex.GsdCalcMethod, true); } set { SetValue((int)FnGlsplitDetailsTempFieldIndex.GsdCalcMethod, value); } }

			/// <summary>The GsdEndDate property of the Entity FnGlsplitDetailsTemp<br/><br/></summary>
			public virtual System.Nullable<System.DateTime> GsdEndDate
			{ get { return (System.Nullable<System.DateTime>)GetValue((int)FnGlsplitDetailsTempFieldIndex.GsdEndDate, false); } set { SetValue((int)FnGlsplitDetailsTempFieldIndex.GsdEndDate, value); } }

			/// <summary>The GsdId property of the Entity FnGlsplitDetailsTemp<br/><br/></summary>
			public virtual System.String GsdId
			{ get { return (System.String)GetValue((int)FnGlsplitDetailsTempFieldIndex.GsdId, true); } set { SetValue((int)FnGlsplitDetailsTempFieldIndex.GsdId, value); } }

			/// <summary>The GsdStartDate property of the Entity FnGlsplitDetailsTemp<br/><br/></summary>
			public virtual System.Nullable<System.DateTime> GsdStartDate
			{ get { return (System.Nullable<System.DateTime>)GetValue((int)FnGlsplitDetailsTempFieldIndex.GsdStartDate, false); } set { SetValue((int)FnGlsplitDetailsTempFieldIndex.GsdStartDate, value); } }

			/// <summary>The GsdType property of the Entity FnGlsplitDetailsTemp<br/><br/></summary>
			public virtual System.String GsdType
			{ get { return (System.String)GetValue((int)FnGlsplitDetailsTempFieldIndex.GsdType, true); } set { SetValue((int)FnGlsplitDetailsTempFieldIndex.GsdType, value); } }

			/// <summary>The GsdUpdatedBy property of the Entity FnGlsplitDetailsTemp<br/><br/></summary>
			public virtual System.String GsdUpdatedBy
			{ get { return (System.String)GetValue((int)FnGlsplitDetailsTempFieldIndex.GsdUpdatedBy, true); } set { SetValue((int)FnGlsplitDetailsTempFieldIndex.GsdUpdatedBy, value); } }

			/// <summary>The GsdUpdatedOn property of the Entity FnGlsplitDetailsTemp<br/><br/></summary>
			public virtual System.DateTime GsdUpdatedOn
			{ get { return (System.DateTime)GetValue((int)FnGlsplitDetailsTempFieldIndex.GsdUpdatedOn, true); } set { SetValue((int)FnGlsplitDetailsTempFieldIndex.GsdUpdatedOn, value); } }



			#endregion

		#region Custom Entity code

			/// <summary>Gets the hierarchy type this entity is in.</summary>
			protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
			{
				get {return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
			}

			/// <summary>Gets a value indicating whether this instance is a subtype</summary>
			protected  override bool LLBLGenProIsSubType
			{
				get {return false;}
			}

			/// <summary>Returns the value object which represent type type of this entity object. Only used when the entity is part of an inheritance hierarchy. </summary>
			[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
			protected override int LLBLGenProEntityTypeValue
			{
				// This number identifies the entity type to the runtime. It must stay unique among
				// the entities of this model.
				get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnGlsplitDetailsTempEntity;}
			}


		/// <summary>Called when the entity object has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized

			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode1

		public event System.EventHandler ValidationChanged;

		bool _isValid;

		/// <summary>
		/// This flag is updated only when the entity is initialized and when ValidateThis runs.
		/// Changing a field value does not update it by itself.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}

			set
			{
				// ValidationChanged fires only when validity flips, not on every assignment, so
				// listeners are not told about repeated results that stay the same.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		
		public bool ValidateThis()
		{
			foreach (var valPair in _validationRules)
			{
				// A rule reports a broken rule by returning a non-empty message. Null or an empty
				// string counts as passing. The dictionary key is the field name the error is
				// attached to.
				var result = valPair.Value();

				if (!string.IsNullOrEmpty(result))
				{
					// we have broken a rule!
					SetEntityFieldError(valPair.Key, result, false);
					// Raising the change for the field lets bound views pick up the new error text
					// for that field.
					OnPropertyChanged(valPair.Key);
				}
			}

			// The result depends on every field error the entity holds, not only on the ones the
			// rules reported in this pass. A field error set earlier through
			// SetRelatedEntityFieldError also makes this false.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}

		/// <summary>
		/// Sets the created by / on and updated by / on audit columns
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the service locator on each save. The locator
			// must be configured before any save runs, or this call fails.
			IContextUserService contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();

			// Audit fields are found by the suffix of the field name, not by a fixed list. For
			// this entity only GsdUpdatedBy and GsdUpdatedOn match, so the CreatedBy and CreatedOn
			// branches have no field to act on here.
			foreach (var entity in Fields.GetFieldNames())
			{
				// if it is new, set created on / by if its one of these fields with these names
				if (IsNew && entity.EndsWith("CreatedBy"))
				{
					// A null user id leaves the field as it was rather than clearing it. The
					// current user is fetched again for each use, so the check and the assignment
					// each call GetCurrentUser.
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[entity].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (IsNew && entity.EndsWith("CreatedOn"))
				{
					// Local server time is used, not UTC, for both the created and the updated
					// stamps.
					Fields[entity].CurrentValue = DateTime.Now;
				}

				if (entity.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[entity].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (entity.EndsWith("UpdatedOn"))
				{
					// UpdatedOn is stamped on every save, whether the entity is new or existing.
					Fields[entity].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// indicates whether to skip auditing
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// the basic logic that all entities must be able to perform on save (before the save of course)
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			
			//********* START AUTO POPULATING FIELDS  ***********

			if (!ByPassAutoAuditing)
				SetAuditFields();

			//********** END OF AUTO POPULATING FIELDS *** ************

			// ******** START LOGIC TO PERFORM ENTITY VALIDATION  ********

			if (!ValidateThis())
			{
				var validationsFailedResult = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					// Each field error goes on its own line, so the exception message lists one
					// error per line under the fixed heading.
					foreach (var valPair in DataErrorInfoErrorsPerField)
					{
						validationsFailedResult.Append(Environment.NewLine);
						validationsFailedResult.Append(valPair.Value);
					}
				}

				// Validation runs after the audit stamps are filled, so a rule that checks an
				// UpdatedBy or UpdatedOn value sees the stamped value. The exception is thrown
				// before the key is generated, so a row that fails validation never gets a
				// generated key.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine + validationsFailedResult, this);
			}

			// ******** END LOGIC TO PERFORM ENTITY VALIDATION  ********

			// ******** START LOGIC TO GENERATE THE PRIMARY KEY BEFORE SAVE  ********
			
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var identifierService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator decides whether this entity follows the standard
							// identifier scheme. If it does not, the key stays null and is saved
							// that way.
							if (identifierService.IsEvraToStandardIdentifier(this))
							{
								var primaryKeyString = identifierService.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = primaryKeyString;
							}
						}
					}
				}
			}

			// ******** END LOGIC TO GENERATE THE PRIMARY KEY BEFORE SAVE  ********
		}

		/// <summary>
		/// allows for the field error to be set from the external parties
		/// </summary>
		/// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result) 
		{
			// This lets outside code, such as a parent entity's checks, attach an error to a field
			// of this entity. It then counts in the next ValidateThis and blocks the save.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	}
}
