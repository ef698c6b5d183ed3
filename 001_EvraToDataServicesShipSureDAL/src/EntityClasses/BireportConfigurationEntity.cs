using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BireportConfiguration'.<br/><br/></summary>
	[global::System.Serializable]
	public class BireportConfigurationEntity : CommonEntityBase
	{
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static BireportConfigurationEntity()
		{
			// Runs once per type before any instance or static member is used, so the custom
			// property tables are already filled when first read.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>Initializes a new instance of the <see cref="BireportConfigurationEntity"/> class.</summary>
		public BireportConfigurationEntity():base("BireportConfigurationEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="BireportConfigurationEntity"/> class.</summary>
		/// <param name="fields">Fieldcollection object to base this entity on. Can't be null.</param>
		public BireportConfigurationEntity(IEntityFields2 fields):base("BireportConfigurationEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="BireportConfigurationEntity"/> class.</summary>
		/// <param name="validator">The validator object for this BireportConfigurationEntity</param>
		public BireportConfigurationEntity(IValidator validator):base("BireportConfigurationEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="BireportConfigurationEntity"/> class.</summary>
		/// <param name="brcId">PK value for BireportConfiguration which data should be fetched into this BireportConfiguration object</param>
		public BireportConfigurationEntity(System.String brcId):base("BireportConfigurationEntity")
		{
			InitClassEmpty(null, null);
			// BrcId is assigned after InitClassEmpty because the field collection exists only once
			// that call has run. Since the key is then non-null, no key is generated on save.
			this.BrcId = brcId;
		}

		/// <summary>Initializes a new instance of the <see cref="BireportConfigurationEntity"/> class. Only the PK fields are set in this entity, all other fields are set to their default value. The entity is marked as New and not Dirty.</summary>
		/// <param name="brcId">PK value for BireportConfiguration which data should be fetched into this BireportConfiguration object</param>
		/// <param name="validator">The custom validator object for this BireportConfigurationEntity</param>
		public BireportConfigurationEntity(System.String brcId, IValidator validator):base("BireportConfigurationEntity")
		{
			InitClassEmpty(validator, null);
			// Same order as above: fields and validator are set up first, then the key.
			this.BrcId = brcId;
		}

		/// <summary>Protected constructor, for (de)serialization</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected BireportConfigurationEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast serialization optimization the fixup step is skipped entirely.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());

			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					// With no relation properties mapped, every name is passed to the
					// OnSetRelatedEntityProperty hook.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations object which represents the relation the field with the name specified has with another entity. </summary>
		/// <param name="fieldName">Name of the field to retrieve the relations object for</param>
		/// <returns>the relations objects for the field specified, or an empty relation object if the field isn't a foreign key field.</returns>
		/// <remarks>Used by Dataaccess adapter code</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return BireportConfigurationEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations object which represents the relation the field with the name specified has with another entity. Static access version. </summary>
		/// <param name="fieldName">Name of the field to retrieve the relations object for</param>
		/// <returns>the relations objects for the field specified, or an empty relation object if the field isn't a foreign key field.</returns>
		/// <remarks>Used by Dataaccess adapter code</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// No relations are mapped, so every field name yields a new, empty collection.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the propertyname specified exists for this entity.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// The counter is never incremented, so the check always falls through to the base
			// class.
			if(numberOfOneWayRelations <= 0)
			{
				return base.CheckOneWayRelations(propertyName);
			}
			return true;
		}
		
		/// <summary>Sets the related entity property to the entity specified. For use in the Dataaccess adapter class only. DON'T USE IN NORMAL CODE</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the relation for which the related entity is to be set.</param>
		/// <remarks>Used by Dataaccess adapter code</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property which points to the entity specified by referenced entity and the relation the property is mapped on. For use in the Dataaccess adapter only.</summary>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="fieldName">Name of the field mapped onto the relation for which the related entity is to be set.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manyToOne side, if applicable.</param>
		/// <remarks>Used by Dataaccess adapter class code.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets a list of all related entities which depend on the current entity</summary>
		/// <returns>Generic list with all entities which depend on the current entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		
		/// <summary>Gets a list of all related entities on which the current entity depends on.</summary>
		/// <returns>Generic list with all entities on which the current entity depends on.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>Generic list with all entity collections objects stored as member variables in this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		
		/// <summary>Explicit serialization routine.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The block is empty, so both serialization modes write only what the base class
			// writes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns all Relation instances which are used to specify all relations for this entity.</summary>
		/// <returns>Generic list of EntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BireportConfigurationRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>The entity factory for BireportConfigurationEntity.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BireportConfigurationEntityFactory));
		}

		/// <summary>Adds the member collections which are typed to derived entity classes to their queue so they're all fetched in one query.</summary>
		/// <param name="collectionsQueue">The EntityCollections collection to add the collectionQueue to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Fetches the contents of all member collections which are typed to derived entity classes from the collectionQueue.</summary>
		/// <param name="collectionsQueue">The EntityCollections collection to get the content from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member collections which are typed to derived classes</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// With no typed member collections, the answer comes from the base class alone.
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Adds collections which are typed to derived entity classes to the queue so they're all fetched in one query.</summary>
		/// <param name="collectionsQueue">The EntityCollections collection to add the collectionQueue to.</param>
		/// <param name="requiredQueue">The RequiredQueue object for the prefetch path element which created the collection to add</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		/// <summary>Gets a dictionary which contains entities which are indirectly related to the current entity</summary>
		/// <returns>A dictionary with as Key a name of a related entity property, and as value an entity object.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelatedData
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

				
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers

			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets its own empty dictionary; no two fields share an instance.
			_fieldsCustomProperties.Add("BrcCategory", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrcCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrcCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrcDashboardId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrcIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrcIsPowerBiReport", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrcOrdering", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrcParamName1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrcParamName2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrcParamName3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrcParamName4", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrcReportId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrcReportTitle", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrcTemplate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrcUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrcUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrcUrl", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrcWorkspaceId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ControlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied field collection is used as given; otherwise a fresh one is created.
			// Fields and Validator are assigned before InitClassMembers, so member initialization
			// and dependency injection work on the final field set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			
			// __LLBLGENPRO_USER_CODE_REGION_END	

			OnInitialized();
		}

		/// <summary>Gets the relation objects which represent the relationships this entity has with other entities</summary>
		public static BireportConfigurationRelations Relations
		{
			// A new relations object is created on every access.
			get	{ return new BireportConfigurationRelations(); }
		}

		#region Custom Property Hashtable Setup
		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			// One dictionary is shared by all instances of this type, so changes made at runtime
			// affect every entity.
			get { return _customProperties;}
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>Gets the custom properties for the passed FieldIndex value this entity type</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields of this entity type</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}
		#endregion

		/// <summary>The BrcCategory property of the Entity BireportConfiguration</summary>
		public virtual System.String BrcCategory
		{
			// GetValue and SetValue take the field's position, 0 to 20, which follows the same
			// alphabetical order as the names in SetupCustomPropertyHashtables. Adding or
			// reordering fields means changing these indexes together.
			get { return (System.String)GetValue(0, true); }
			set	{ SetValue(0, value); }
		}

		/// <summary>The BrcCreatedBy property of the Entity BireportConfiguration</summary>
		public virtual System.String BrcCreatedBy
		{
			get { return (System.String)GetValue(1, true); }
			set	{ SetValue(1, value); }
		}

		/// <summary>The BrcCreatedOn property of the Entity BireportConfiguration</summary>
		public virtual System.DateTime BrcCreatedOn
		{
			get { return (System.DateTime)GetValue(2, true); }
			set	{ SetValue(2, value); }
		}

		/// <summary>The BrcDashboardId property of the Entity BireportConfiguration</summary>
		public virtual System.String BrcDashboardId
		{
			get { return (System.String)GetValue(3, true); }
			set	{ SetValue(3, value); }
		}

		/// <summary>The BrcId property of the Entity BireportConfiguration</summary>
		public virtual System.String BrcId
		{
			get { return (System.String)GetValue(4, true); }
			set	{ SetValue(4, value); }
		}

		/// <summary>The BrcIsDeleted property of the Entity BireportConfiguration</summary>
		public virtual System.Boolean BrcIsDeleted
		{
			get { return (System.Boolean)GetValue(5, true); }
			set	{ SetValue(5, value); }
		}

		/// <summary>The BrcIsPowerBiReport property of the Entity BireportConfiguration</summary>
		public virtual Nullable<System.Boolean> BrcIsPowerBiReport
		{
			get { return (Nullable<System.Boolean>)GetValue(6, false); }
			set	{ SetValue(6, value); }
		}

		/// <summary>The BrcOrdering property of the Entity BireportConfiguration</summary>
		public virtual System.Int32 BrcOrdering
		{
			get { return (System.Int32)GetValue(7, true); }
			set	{ SetValue(7, value); }
		}

		/// <summary>The BrcParamName1 property of the Entity BireportConfiguration</summary>
		public virtual System.String BrcParamName1
		{
			get { return (System.String)GetValue(8, true); }
			set	{ SetValue(8, value); }
		}

		/// <summary>The BrcParamName2 property of the Entity BireportConfiguration</summary>
		public virtual System.String BrcParamName2
		{
			get { return (System.String)GetValue(9, true); }
			set	{ SetValue(9, value); }
		}

		/// <summary>The BrcParamName3 property of the Entity BireportConfiguration</summary>
		public virtual System.String BrcParamName3
		{
			get { return (System.String)GetValue(10, true); }
			set	{ SetValue(10, value); }
		}

		/// <summary>The BrcParamName4 property of the Entity BireportConfiguration</summary>
		public virtual System.String BrcParamName4
		{
			get { return (System.String)GetValue(11, true); }
			set	{ SetValue(11, value); }
		}

		/// <summary>The BrcReportId property of the Entity BireportConfiguration</summary>
		public virtual System.String BrcReportId
		{
			get { return (System.String)GetValue(12, true); }
			set	{ SetValue(12, value); }
		}

		/// <summary>The BrcReportTitle property of the Entity BireportConfiguration</summary>
		public virtual System.String BrcReportTitle
		{
			get { return (System.String)GetValue(13, true); }
			set	{ SetValue(13, value); }
		}

		/// <summary>The BrcTemplate property of the Entity BireportConfiguration</summary>
		public virtual System.String BrcTemplate
		{
			get { return (System.String)GetValue(14, true); }
			set	{ SetValue(14, value); }
		}

		/// <summary>The BrcUpdatedBy property of the Entity BireportConfiguration</summary>
		public virtual System.String BrcUpdatedBy
		{
			get { return (System.String)GetValue(15, true); }
			set	{ SetValue(15, value); }
		}

		/// <summary>The BrcUpdatedOn property of the Entity BireportConfiguration</summary>
		public virtual Nullable<System.DateTime> BrcUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue(16, false); }
			set	{ SetValue(16, value); }
		}

		/// <summary>The BrcUrl property of the Entity BireportConfiguration</summary>
		public virtual System.String BrcUrl
		{
			get { return (System.String)GetValue(17, true); }
			set	{ SetValue(17, value); }
		}

		/// <summary>The BrcWorkspaceId property of the Entity BireportConfiguration</summary>
		public virtual System.String BrcWorkspaceId
		{
			get { return (System.String)GetValue(18, true); }
			set	{ SetValue(18, value); }
		}

		/// <summary>The ControlId property of the Entity BireportConfiguration</summary>
		public virtual System.Guid ControlId
		{
			get { return (System.Guid)GetValue(19, true); }
			set	{ SetValue(19, value); }
		}

		/// <summary>The Rowguid property of the Entity BireportConfiguration</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue(20, true); }
			set	{ SetValue(20, value); }
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the entity type value of this entity.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BireportConfigurationEntity; }
		}

		/// <summary>Called when initialization of the entity is completed.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}



		#region Custom Entity logic
		
			/// <summary>
			/// Starts false, so a new instance reports invalid until ValidateThis has run.
			/// </summary>
			private bool _isValid = false;

			/// <summary>
			/// Fires whenever the Entity changes state between valid/invalid
			/// </summary>
			public event EventHandler ValidationChanged;
			/// <summary>
			/// Indication whether the entity is in a valid or invalid state
			/// </summary>
			public bool IsValidEntity
			{
				get { return _isValid; }
				set
				{
					// ValidationChanged fires only when the state actually flips. Repeated
					// validations with the same outcome raise nothing.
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
			/// Dictionary of Fieldname/function to validate entity validity
			/// </summary>
			private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

			/// <summary>
			/// Method to validate this entity.  Executes all functions in _validationRules for each field and updates IsValidEntity
			/// accordingly.
			/// </summary>
			/// <returns>boolean indicating the IsValidEntity state</returns>
			public bool ValidateThis()
			{
				// validate rules in basic entity
				foreach (
					KeyValuePair<string, Func<string>> pair in _validationRules
					)
				{
					// call the function for this rule
					string result = pair.Value();
					// if result is NOT empty, then 
					if (!string.IsNullOrEmpty(result))
					{
						// A rule returning null or empty passes. A non-empty result is recorded as
						// that field's error, and a change notification is raised for the field.
						SetEntityFieldError(pair.Key, result, false);
						OnPropertyChanged(pair.Key);
					}
				}

				// is this entity valid (ie no datafield errors)
				IsValidEntity = (this.DataErrorInfoErrorsPerField == null ||
				                 this.DataErrorInfoErrorsPerField.Count == 0);

				// The result reflects every recorded field error, not only those found in this
				// run. With no rules and no earlier errors it is true.
				return IsValidEntity;
			}

			
		
			/// <summary>
			/// Fields are matched by name suffix, so BrcCreatedBy, BrcCreatedOn, BrcUpdatedBy and
			/// BrcUpdatedOn are stamped here. Created fields are set only while the entity is new.
			/// Updated fields are set on every save, including the first, so a new record gets all
			/// four.
			/// </summary>
			private void SetAuditFields()
			{
				// This is resolved through the service locator on every save. If no
				// IContextUserService is registered, the locator throws and the save fails here.
				var userContext = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

				//loop through all EntityFields
				foreach (var fieldKey in this.Fields.GetFieldNames())
				{
					if (this.IsNew)
					{
						if (fieldKey.EndsWith("CreatedBy"))
						{
							// When the current user has no UserId, the field keeps whatever value
							// it already had rather than being cleared.
							if (userContext.GetCurrentUser().UserId != null)
							{
								this.Fields[fieldKey].CurrentValue = userContext.GetCurrentUser().UserId;
							}
						}
						if (fieldKey.EndsWith("CreatedOn"))
						{
							// DateTime.Now is the local time of the machine running the save, not
							// UTC.
							this.Fields[fieldKey].CurrentValue = DateTime.Now;
						}
					}
					if (fieldKey.EndsWith("UpdatedBy"))
					{
						if (userContext.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldKey].CurrentValue = userContext.GetCurrentUser().UserId;
						}
					}
					if (fieldKey.EndsWith("UpdatedOn"))
					{
						this.Fields[fieldKey].CurrentValue = DateTime.Now;
					}
				}
			}

			/// <summary>
			/// When true, the four audit fields keep whatever the caller set. Nothing here resets
			/// the flag, so it stays in effect for every later save of the same instance.
			/// </summary>
			public bool ByPassAutoAuditing { get; set; }

			/// <summary>
			/// Executed before the entity is saved.  Sets the audit fields, validates the entity and generates
			/// a string primary key for new entities when needed.
			/// </summary>
			protected override void OnBeforeEntitySave()
			{
				// The base hook runs first, then audit stamping, then validation, then key
				// generation. Validation comes after stamping, so rules see the stamped values. A
				// new entity rejected by validation never reaches key generation, so its key stays
				// as it was.
				base.OnBeforeEntitySave();

				if (!ByPassAutoAuditing)
					this.SetAuditFields();

				// ValidateThis only adds errors and never clears them. Errors recorded earlier,
				// for example through SetRelatedEntityFieldError, also make this check fail.
				if (!ValidateThis())
				{
					// build a string of the errors resulting from validation
					StringBuilder errors = new StringBuilder();
					// Only each entry's value is appended, one per line, and the field names are
					// left out. With two errors "A" and "B", the message ends with "errors - "
					// followed by two line breaks, "A", one line break and "B", because the header
					// adds its own NewLine before the builder's.
					if (DataErrorInfoErrorsPerField != null)
					{
						foreach (var fieldname in DataErrorInfoErrorsPerField)
						{
							errors.Append(Environment.NewLine);
							errors.Append(fieldname.Value);
						}
					}
					// Throwing aborts the save, so key generation below never runs for an invalid
					// entity.
					throw new ORMEntityValidationException(
						"An attempt to save invalid data was identified. Please review the following errors - " +
						Environment.NewLine + errors.ToString(), this);
				}


				//server primary key generation if new and string
				if (this.IsNew)
				{
					// Generation applies only to a single-column key of type string whose value is
					// still null. Composite keys, non-string keys and keys already set, for
					// example through the brcId constructors, are left untouched.
					if (this.PrimaryKeyFields.Count == 1)
					{
						if (this.PrimaryKeyFields[0].DataType == typeof (string))
						{
							if (this.PrimaryKeyFields[0].CurrentValue == null)
							{
								var pkGenerator = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
								// The generator decides whether this entity qualifies. When it
								// does not, the key stays null and the save proceeds with it
								// unset.
								if (pkGenerator.IsEvraToStandardIdentifier(this))
								{
									var id = pkGenerator.GeneratePrimaryKey(this);
									this.PrimaryKeyFields[0].CurrentValue = id;
								}
							}
						}
					}
				}
			}


			/// <summary>Sets an error on the field specified and signals the property change.</summary>
			/// <param name="fieldname">The fieldname.</param>
			/// <param name="result">The error message.</param>
			public void SetRelatedEntityFieldError(string fieldname, string result)
			{
				// This records a single error directly, outside the rule dictionary. The error
				// stays until cleared and makes the next ValidateThis, and so the next save, fail.
				SetEntityFieldError(fieldname, result, false);
				OnPropertyChanged(fieldname);
			}


		#endregion
	}
}
