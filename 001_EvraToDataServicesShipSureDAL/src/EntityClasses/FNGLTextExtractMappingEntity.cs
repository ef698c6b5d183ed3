using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FNGLTextExtractMapping'.<br/><br/></summary>
	[global::System.Serializable]
	public class FNGLTextExtractMappingEntity : CommonEntityBase
	{
		#region Class Member Declarations
	
		static System.Collections.Generic.Dictionary<string, string> _customProperties;
		static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>
		/// Starts false and is only brought up to date by ValidateThis, so a freshly built entity
		/// reports invalid until validated.
		/// </summary>
		bool _isValid;

				#endregion
			
			
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static FNGLTextExtractMappingEntity()
		{
			// Runs once per type before any instance exists, so the shared custom property tables
			// are filled before any instance reads them.
			SetupCustomPropertyHashtables();
		}
	/// <summary> Initializes a new instance of the <see cref="FNGLTextExtractMappingEntity"/> class.</summary>
		public FNGLTextExtractMappingEntity():base("FNGLTextExtractMappingEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="FNGLTextExtractMappingEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FNGLTextExtractMappingEntity(IEntityFields2 fields):base("FNGLTextExtractMappingEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> Initializes a new instance of the <see cref="FNGLTextExtractMappingEntity"/> class. Only required data for an INSERT is set, the rest is default.</summary>
		/// <param name="validator">The custom validator object for this FNGLTextExtractMappingEntity</param>
		public FNGLTextExtractMappingEntity(IValidator validator):base("FNGLTextExtractMappingEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="FNGLTextExtractMappingEntity"/> class.</summary>
		/// <param name="gteId">PK value for FNGLTextExtractMapping which data should be fetched into this FNGLTextExtractMapping object</param>
		public FNGLTextExtractMappingEntity(System.String gteId):base("FNGLTextExtractMappingEntity")
		{
			// The key is assigned after initialisation, because InitClassEmpty replaces the fields
			// and would wipe a value set earlier.
			InitClassEmpty(null, null);
			this.GteId = gteId;
		}

		/// <summary> Initializes a new instance of the <see cref="FNGLTextExtractMappingEntity"/> class.</summary>
		/// <param name="gteId">PK value for FNGLTextExtractMapping which data should be fetched into this FNGLTextExtractMapping object</param>
		/// <param name="validator">The custom validator object for this FNGLTextExtractMappingEntity</param>
		public FNGLTextExtractMappingEntity(System.String gteId, IValidator validator):base("FNGLTextExtractMappingEntity")
		{
			// Same order as the single-key constructor: initialise first, then set GteId so it
			// survives.
			InitClassEmpty(validator, null);
			this.GteId = gteId;
		}
		
		/// <summary> Protected constructor, for (de)serialization purposes.</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected FNGLTextExtractMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under the Fast serialization optimisation the field info fixup is skipped and left
			// to the library.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			string localPropertyName = propertyName;
			switch(localPropertyName)
			{
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
				
		/// <summary> Gets a list of all entity relations of the type 'FNGLTextExtractMappingEntity' </summary>
		/// <param name="fieldName">Name of the field of which to return the relations of.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets a list of all entity relations of the type 'FNGLTextExtractMappingEntity' </summary>
		/// <param name="fieldName">Name of the field of which to return the relations of.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			switch(fieldName)
			{
				default:
					// This entity has no relations, so every field name, known or not, yields a
					// new empty collection.
					return new RelationCollection();
			}
		}

		/// <summary> Checks whether the given propertyname is a property name which follows a one-way relation, also inside TypedView objects.</summary>
		/// <param name="propertyName">Property to check</param>
		/// <returns>True if the property is part of a one-way relation.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// With no one-way relations on this entity, the answer for a null name comes
					// entirely from the base class.
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				default:
					break;
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity of the specified field. Unsets as well the inverse relation, depending on the value of <paramref name="signalRelatedEntityManyToOne"/></summary>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">flag indicating if the related entity has to signal the inverse many-to-one collection or that it first has to unset the inverse relation.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		} 

		/// <summary> Gets a list of all entities depending on this entity, related to this instance of the entity through their foreign keys.</summary>
		/// <returns>a list of all entities depending on this entity, related to this instance of the entity through their foreign keys.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a list of all entities this entity depends on, these entities are related to this entity through their foreign keys.</summary>
		/// <returns>a list of all entities this entity depends on, these entities are related to this entity through their foreign keys.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities this entity has an m:n relation with. </summary>
		/// <returns>a list of all entities this entity has an m:n relation with.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Populates the serialization info for this entity.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the FNGLTextExtractMappingEntity.</summary>
		/// <returns>A list of all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on every call, so callers get a fresh list each
			// time.
			return new FNGLTextExtractMappingRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>The entity factory for FNGLTextExtractMappingEntity.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FNGLTextExtractMappingEntityFactory));
		}

		/// <summary>Gets the relations of the entity, based on the type of the entity. RelatedEntity specialized entities can overwrite this method to return
		/// their actual relations, including the relations the derived entities have.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
									
		}

		/// <summary>Gets the relations of the entity, based on the type of the entity. RelatedEntity specialized entities can overwrite this method to return
		/// their actual relations, including the relations the derived entities have.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
					
		}

		/// <summary> Determines whether this entity has the populated member entity collections.</summary>
		/// <returns>
		/// 	<c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasPopulatedCollections = false;
									return hasPopulatedCollections || base.HasPopulatedMemberEntityCollections();					
		}

		/// <summary>Creates the collections queue specific to the given subtype for entities related to this instance.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue. Queue has all booleans defaulted to false. Must be set when the actual creation method is overwritten in a derived class</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue,requiredQueue);
		}

		/// <summary>Gets the related entity data of this entity.</summary>
		/// <returns>A dictionary for the related entity data, or an empty dictionary.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn= new Dictionary<string, object>();
						return toReturn;
		}
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Each field gets its own empty table; the keys must match the field names used by the
			// ORM, and a duplicate name would throw on Add while the static constructor runs.
			_fieldsCustomProperties.Add("GteAccPrefix", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("GteActive", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("GteCoyId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("GteCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("GteCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("GteGroup", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("GteId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("GteOrganisation", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("GteUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("GteUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("GteVessel", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new entity.</summary>
		/// <param name="validator">The validator object for this FNGLTextExtractMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as given; only a null one gets a freshly created
			// set of fields.
			this.Fields = fields ?? CreateFields();
			// A null validator is allowed and simply leaves no custom validator attached.
			this.Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}

		#region Custom Entity code

		#region Static Relation meta data
				
		/// <summary>Returns a new FNGLTextExtractMappingRelations object, to use to build relations with other entities</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.FNGLTextExtractMappingRelations Relations
		{
			// Each access returns a new instance rather than a shared one.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.FNGLTextExtractMappingRelations();}
		}
#endregion
		
		/// <summary>The CustomProperties of this entity type</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>The custom properties for this entity type.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return FNGLTextExtractMappingEntity.CustomProperties;}
		}

		/// <summary>The FieldsCustomProperties of this entity type</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FNGLTextExtractMappingEntity.FieldsCustomProperties;}
		}
		
		/// <summary> The GteAccPrefix property of the Entity FNGLTextExtractMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNGLTextExtractMapping"."GteAccPrefix".<br/>Character string (maximum length: 10)<br/>Table field type characteristics (type, precision, scale, length): Varchar(10, 0, 0, 8000)<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String GteAccPrefix
		{
			get { return (System.String)GetValue((int)FNGLTextExtractMappingFieldIndex.GteAccPrefix, true); }
			set	{ SetValue((int)FNGLTextExtractMappingFieldIndex.GteAccPrefix, value); }
		}

		/// <summary> The GteActive property of the Entity FNGLTextExtractMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNGLTextExtractMapping"."GteActive".<br/>Bit (0 = false, 1 = true)<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Boolean> GteActive
		{
			// Passing false means a null database value is returned as null rather than replaced
			// by a default.
			get { return (System.Nullable<System.Boolean>)GetValue((int)FNGLTextExtractMappingFieldIndex.GteActive, false); }
			set	{ SetValue((int)FNGLTextExtractMappingFieldIndex.GteActive, value); }
		}

		/// <summary> The GteCoyId property of the Entity FNGLTextExtractMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNGLTextExtractMapping"."GteCoyId".<br/>Character string (maximum length: 7)<br/>Table field type characteristics (type, precision, scale, length): Varchar(7, 0, 0, 7)<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String GteCoyId
		{
			get { return (System.String)GetValue((int)FNGLTextExtractMappingFieldIndex.GteCoyId, true); }
			set	{ SetValue((int)FNGLTextExtractMappingFieldIndex.GteCoyId, value); }
		}

		/// <summary> The GteCreatedBy property of the Entity FNGLTextExtractMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNGLTextExtractMapping"."GteCreatedBy".<br/>Character string (maximum length: 143)<br/>Table field type characteristics (type, precision, scale, length): NVarchar(143, 0, 0, 8000)<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String GteCreatedBy
		{
			get { return (System.String)GetValue((int)FNGLTextExtractMappingFieldIndex.GteCreatedBy, true); }
			set	{ SetValue((int)FNGLTextExtractMappingFieldIndex.GteCreatedBy, value); }
		}

		/// <summary> The GteCreatedOn property of the Entity FNGLTextExtractMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNGLTextExtractMapping"."GteCreatedOn".<br/>DateTime field<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.DateTime> GteCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)FNGLTextExtractMappingFieldIndex.GteCreatedOn, false); }
			set	{ SetValue((int)FNGLTextExtractMappingFieldIndex.GteCreatedOn, value); }
		}

		/// <summary> The GteGroup property of the Entity FNGLTextExtractMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNGLTextExtractMapping"."GteGroup".<br/>IntValue field<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Int32> GteGroup
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)FNGLTextExtractMappingFieldIndex.GteGroup, false); }
			set	{ SetValue((int)FNGLTextExtractMappingFieldIndex.GteGroup, value); }
		}

		/// <summary> The GteId property of the Entity FNGLTextExtractMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNGLTextExtractMapping"."GteId".<br/>Character string (maximum length: 20)<br/>Table field type characteristics (type, precision, scale, length): Varchar(20, 0, 0, 20)<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String GteId
		{
			// GteId is the primary key, at most 20 characters and not nullable in the table,
			// although it may be null in memory until save generates it.
			get { return (System.String)GetValue((int)FNGLTextExtractMappingFieldIndex.GteId, true); }
			set	{ SetValue((int)FNGLTextExtractMappingFieldIndex.GteId, value); }
		}

		/// <summary> The GteOrganisation property of the Entity FNGLTextExtractMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNGLTextExtractMapping"."GteOrganisation".<br/>IntValue field<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Int32> GteOrganisation
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)FNGLTextExtractMappingFieldIndex.GteOrganisation, false); }
			set	{ SetValue((int)FNGLTextExtractMappingFieldIndex.GteOrganisation, value); }
		}

		/// <summary> The GteUpdatedBy property of the Entity FNGLTextExtractMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNGLTextExtractMapping"."GteUpdatedBy".<br/>Character string (maximum length: 143)<br/>Table field type characteristics (type, precision, scale, length): NVarchar(143, 0, 0, 8000)<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String GteUpdatedBy
		{
			get { return (System.String)GetValue((int)FNGLTextExtractMappingFieldIndex.GteUpdatedBy, true); }
			set	{ SetValue((int)FNGLTextExtractMappingFieldIndex.GteUpdatedBy, value); }
		}

		/// <summary> The GteUpdatedOn property of the Entity FNGLTextExtractMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNGLTextExtractMapping"."GteUpdatedOn".<br/>DateTime field<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.DateTime> GteUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)FNGLTextExtractMappingFieldIndex.GteUpdatedOn, false); }
			set	{ SetValue((int)FNGLTextExtractMappingFieldIndex.GteUpdatedOn, value); }
		}

		/// <summary> The GteVessel property of the Entity FNGLTextExtractMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNGLTextExtractMapping"."GteVessel".<br/>IntValue field<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Int32> GteVessel
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)FNGLTextExtractMappingFieldIndex.GteVessel, false); }
			set	{ SetValue((int)FNGLTextExtractMappingFieldIndex.GteVessel, value); }
		}

		/// <summary> The Rowguid property of the Entity FNGLTextExtractMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNGLTextExtractMapping"."rowguid".<br/>Guid field<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.Guid Rowguid
		{
			// Rowguid is non-nullable, so reading it when no value has been set does not give
			// null.
			get { return (System.Guid)GetValue((int)FNGLTextExtractMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FNGLTextExtractMappingFieldIndex.Rowguid, value); }
		}


		/// <summary>Gets the inheritance hierarchy type for this entity.</summary>
		/// <returns>a value of the enum InheritanceHierarchyType.</returns>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		///<summary>Gets a value indicating if this entity is a subtype of another entity.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// Fixed type number for this entity within the model; changing it breaks lookups keyed
			// on entity type.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNGLTextExtractMappingEntity; }
		}

		/// <summary>Called when initialization of the entity has been completed.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
#endregion

		#region Custom IDataErrorInfo code
		/// <summary> Event which is raised when the validation status changes, and also sets the dirty flag </summary>
		/// <remarks>This event is used for asynchronous validation as well as explicit validation calls possibly  from the UI.</remarks>
		public event System.EventHandler ValidationChanged;

        /// <summary>Gets the is valid entity.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set 
			{
				// Assigning the same value again raises no event, so ValidationChanged fires only
				// on a real change between valid and invalid.
				if (_isValid == value)
					return;
				_isValid = value;
				if(ValidationChanged != null)
				{
					// The handler is raised synchronously on the thread that changed the flag,
					// which during a save is the saving thread.
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}



		/// <summary> Validation rules and error messages container object. Delegate returns null or empty when the field is valid, the error message otherwise.</summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();

		/// <summary> Helper method that validates all fields of this type!
		/// <remarks>This should only be used in very limited scenarios. Validation occurs on the business layer! 
		/// This method is only implemented locally and does not go across to the logic tier! This means that only local recompiled versions of validation code will be executed. 
		/// Field validation testing however will still occur! For more extensive/complete validation always use the Validate() method! </remarks></summary>
		public bool ValidateThis()
		{
			// Rules run in dictionary order and every rule runs even after one fails, so all field
			// errors are collected in one pass.
			foreach (var validationItem in _validationRules)
			{
				// Execute validation rule of according field!
				var result = validationItem.Value.Invoke();
				// A null or empty result means the field passed; a passing rule leaves any earlier
				// error on that field in place rather than clearing it.
				if (!string.IsNullOrEmpty(result))
				{
					// Error found so set error and trigger property changed event !! Otherwise do nothing !!! (that resets the validation for that item -> should not!!)
					SetEntityFieldError(validationItem.Key, result, false);
					OnPropertyChanged(validationItem.Key);
				}
			}
			// The IsValidEntity delegate is used to check last known status, whether any changes have occurred!
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		#endregion

		#region Custom IEntity code
		/// <summary> Sets the auditing field info. </summary>
		/// <remarks>This method is used to update the auditing fields automatically!</remarks>
		private void SetAuditFields()
		{
			// Perform auditing info (if generated entity exposes that info!)

			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped; on this entity that is GteCreatedBy,
			// GteCreatedOn, GteUpdatedBy and GteUpdatedOn.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Creator fields are stamped only while the entity is new; an update keeps the
				// stored creator values and changes only the updater fields.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id the By field keeps its previous value
						// instead of being cleared, while the On timestamp is still refreshed.
						if (userService.GetCurrentUser().UserId != null)
						{
							// The user id goes into a column limited to 143 characters.
							Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local time is stored, not UTC, and each field reads the clock
						// separately, so CreatedOn and UpdatedOn on a new record can differ by a
						// few ticks.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				// Updater fields are stamped on every save, including the first insert, so a new
				// record carries matching creator and updater users.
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
		/// <summary> Gets or sets whether the automatic setting of the auditing fields is skipped when the entity is saved.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary> Method called before entity is saved </summary>
		protected override void OnBeforeEntitySave()
		{
				// Auditing runs before validation so that rules checking the audit fields see the
				// stamped values, and key generation runs last so that an invalid entity never
				// consumes a generated key.
				base.OnBeforeEntitySave();

				
			// Perform the pre-saving. This method will set the correct auditing information is found in the generated code.
			// This is impacted by the auditing settings in the code generator too (to identify the type of save action)
			if (!ByPassAutoAuditing)
			{
				// Skipped entirely when ByPassAutoAuditing is true, leaving whatever creator,
				// updater and timestamp values the caller set.
				SetAuditFields();
			}

			// Check data validity, if invalid then throw custom exception!
			if (!ValidateThis())
			{
				// Add the error message to the exception!
				var errorMessage = new System.Text.StringBuilder();

				// The message lists every field error currently recorded on the entity, not only
				// those raised by this validation pass, each on its own line after the fixed
				// heading.
				if (DataErrorInfoErrorsPerField != null)
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						errorMessage.Append(Environment.NewLine);
						errorMessage.Append(item.Value);
					}
				// The entity itself is passed to the exception so the caller can inspect its field
				// errors.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessage, this);
			}

			// Auto inspect the primary key fields (which should be set to empty on a new entity!) for standard identifiers that can be auto generated !
			if (IsNew)
			{
				// A standard key is generated only for a new entity whose primary key is a single
				// string field still null at save time; a composite key, a non-string key, or a
				// key already set by the caller (including one passed to the gteId constructor) is
				// left untouched.
				if (PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string))
				{
					// An empty string is not null, so a GteId set to "" skips generation and is
					// saved as given.
					if (PrimaryKeyFields[0].CurrentValue == null)
					{
						var primaryKeyService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
						// PK value of string type is null, so this can be set, validate whether entity is deriving from generic type and the PK is an allowable standard identifier
						if (primaryKeyService.IsEvraToStandardIdentifier(this))
						{
							// Populate with standard identifier, using the primary key service.
							var newPK = primaryKeyService.GeneratePrimaryKey(this);
							// Writes the generated key straight into the primary key field after
							// validation has already run, so validation rules see a null GteId on
							// a new entity and must not reject it for that reason.
							PrimaryKeyFields[0].CurrentValue = newPK;
						}
					}
				}
			}
		}

#endregion
		
		#region Custom Methods
		/// <summary> Sets the field error and triggers property changed notification</summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">Contains the error when data is invalid.</param>
		/// <remarks>To set a validation error on the entity when using validation on the field</remarks>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The final false argument matches the call in ValidateThis; the property change
			// notification lets bound views show the new error.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);

		}
		#endregion
	}
}
