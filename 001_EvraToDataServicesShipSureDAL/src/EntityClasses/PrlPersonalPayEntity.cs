namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	using System.Linq;
	using System.Text;
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using Microsoft.Practices.ServiceLocation;
	using EvraTo.DataServices.Shared.Interfaces;
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>
	/// Entity class which represents the entity 'PrlPersonalPay'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class PrlPersonalPayEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>
		/// Starts false, so IsValidEntity reports false until ValidateThis or a caller sets it.
		/// </summary>
		bool _isValid;
		/// <summary>
		/// Runs once per type, before any instance is created, so the shared custom property tables
		/// exist before any getter can return them.
		/// </summary>
		static PrlPersonalPayEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Keyed by field name. The key is also the name passed to SetEntityFieldError and
		/// OnPropertyChanged, so it must match a property name for bound views to show the error.
		/// </summary>
		private readonly Dictionary<string, System.Func<string>> _validationRules = 
			new Dictionary<string, System.Func<string>>();

		// __LLBLGENPRO_USER_CODE_REGION_START ConstructorWithFields
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Initializes a new instance of the <see cref="PrlPersonalPayEntity"/> class.</summary>
		public PrlPersonalPayEntity() : base("PrlPersonalPayEntity")
		{
			// Same initialization path as every other constructor, with no validator and freshly
			// created fields.
			InitClassEmpty(null, null);
		}
		public PrlPersonalPayEntity(IEntityFields2 fields) : base("PrlPersonalPayEntity")
		{
			// The supplied fields object is adopted rather than recreated, so its current values
			// and state carry into this entity.
			InitClassEmpty(null, fields);
		}
		public PrlPersonalPayEntity(IValidator validator) : base("PrlPersonalPayEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="PrlPersonalPayEntity"/> class.</summary>
		/// <param name="pppId">PK value for PrlPersonalPay which data should be fetched into this PrlPersonalPay object</param>
		public PrlPersonalPayEntity(System.String pppId) : base("PrlPersonalPayEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after initialization, because Fields does not exist before
			// InitClassEmpty. This only sets the key value in memory and does not load anything.
			PppId = pppId;
		}

		/// <summary>Initializes a new instance of the <see cref="PrlPersonalPayEntity"/> class.</summary>
		/// <param name="pppId">PK value for PrlPersonalPay which data should be fetched into this PrlPersonalPay object</param>
		/// <param name="validator">The custom validator object for this PrlPersonalPayEntity</param>
		public PrlPersonalPayEntity(System.String pppId, IValidator validator) : base("PrlPersonalPayEntity")
		{
			// The validator is attached during initialization, before the key is assigned below.
			InitClassEmpty(validator, null);
			// A key set here is non-null, so OnBeforeEntitySave will not generate one if this
			// entity is saved as new.
			PppId = pppId;
		}

		/// <summary>Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PrlPersonalPayEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field info fix-up runs only for non-Fast serialization. In Fast mode this step is
			// skipped here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}

			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor

			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
		/// <param name="propertyName">Name of the related entity property</param>
		/// <param name="entity">Entity to set as the related entity property</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START OnPreSetRelatedEntityProperty
			// __LLBLGENPRO_USER_CODE_REGION_END

			switch(propertyName) 
			{
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityProperty
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START OnPostSetRelatedEntityProperty
	        OnSetRelatedEntityProperty(propertyName, entity);
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Gets the relations for field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relations for the field... or empty if none available.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Delegates to the static helper so instance and static lookups return the same
			// result.
			return EntityClasses.PrlPersonalPayEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// A new, empty collection is returned for every field name, including unknown names,
			// because this entity maps no relations.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START GetRelationsForField
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it
		/// will check if any of the properties mapping the relations of this entity are a one way relation. </summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if any property is
		/// mapped onto a one way relation.</param>
		/// <returns>true if the relation is a one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// This entity contributes no one-way relations of its own, so the answer always comes
			// from the base class.
			return ((numberOfOneWayRelations > 0) || (base.CheckOneWayRelations(propertyName)));
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity property</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// No related-entity fields exist, so every field name falls to the default case and
			// nothing is set.
			switch(fieldName)
			{
				default:
					break;
			}
		}
		///<summary>Unsets the related entity property which relates to the passed in field name and which points to the passed in related entity.
		/// If signalRelatedEntityManyToOne is set, it will also tell the related entity to remove itself.</summary>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will tell the related entity to remove itself as well as reset
		/// its property related to this entity (signalling it)</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// As with SetRelatedEntity, every field name is ignored, so unsetting is a no-op.
			switch(fieldName)
			{
				default:
					break;
			}
		}
		/// <summary>Gets a list of all entity references which reference this entity. The list will contain the name of the referencing key field
		/// a suggested property name to expose the entity onto this entity, the name of the field on this entity side to use as the referenced field and
		/// the entity object itself with a filled in foreign key field.</summary>
		/// <returns>List of name-IEntity5 value pairs, containing referencing key field name + IEntity5 reference pairs.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty, because no other entity is mapped as referencing this one.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referenced by this entity. The list will contain the name of the referenced key field, supplied with
		/// this entity object itself, with all referenced field(s) properly filled in.</summary>
		/// <returns>List of name-IEntity5 value pairs, containing referenced key field name + IEntity5 reference pairs.</returns> 
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Always empty, because this entity references no mapped entities.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all member entity collections stored in this entity, stored in member variables. </summary>
		/// <returns>List of IEntityCollection references</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Always empty, because the entity holds no member entity collections.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Performs the serialization of this entity object for .NET. This method is only called when the optimization flag
		/// for serialization is set to Compatible, which is the default, and when .NET serialization is actually used, which, for v2.0 is not the case.
		/// Even when Compatible is selected, v2.0 will not use .NET serialization. Set flag to SerializationOptimization.Fast for optimized serialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This block is empty, so both serialization modes fall through to the base
			// implementation unchanged.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns the list of all the relations the PrlPersonalPayEntity type entity has with other entities.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// Builds a new relations object on every call and returns its list.
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PrlPersonalPayRelations().GetAllRelations();
		}

		/// <summary>Returns a new IEntityFactory instance which is capable of creating new instances of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from the shared cache keyed by type, so repeated calls reuse a
			// single factory.
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlPersonalPayEntityFactory));
		}

		// __LLBLGENPRO_USER_CODE_REGION_START EntityCustomCode

		/// <summary>Will add the collections which are in the internal queue maintained by this entity to the passed graph</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
        protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);
        }

        /// <summary>Fills the internal member entity collections queue with those entity collection objects which are referenced by this Entity</summary>
        /// <remarks>The caller has to make sure collectionsQueue is valid</remarks>
        protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary> Checks if any of the EntityCollection member objects are populated</summary>
		/// <returns>True if at least one has items</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// This entity has no collections of its own, so the result depends only on the base
			// class.
			return false ||
				base.HasPopulatedMemberEntityCollections();
		}

        /// <summary>Builds the queue with all dependent EntityCollections of this entity</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
        {
            base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
        }
		
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Override of GetRelatedData, for returning the data of 1:1 related entities which are named as properties in this entity</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Always empty, because this entity has no 1:1 related entity properties.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelatedData
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers

			PerformDependencyInjection();

			// Called last, after dependency injection, so anything hooked to
			// initialization-complete sees injected members.
			OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{ 
			// These dictionaries are static and shared by every instance. Any change a caller
			// makes through CustomProperties or FieldsCustomProperties is seen by all instances.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			// Each field gets its own empty dictionary. Reusing a single instance would make a
			// custom property added to one field appear on all of them.
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Dictionary.Add throws on a duplicate key, so adding the same field name twice would
			// fail the type initializer and make the whole type unusable.
			_fieldsCustomProperties.Add("CenId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CwgId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PniId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PppActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PppAltEmail", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PppAux1Pay", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PppAux1PayPeriod", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PppAux2Pay", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PppAux2PayPeriod", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PppBasicPay", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PppBasicPayCurrency", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PppClientSpecific", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PppContributionCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PppCostCenOverride", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PppCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PppCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PppCurrentCapId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PppDefConDays", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PppEndDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PppId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PppIsPensioner", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PppLastPayDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PppLastTranUpdate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PppLeaveStartDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PppLeaveType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PppLeaveTypeFilter", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PppNextSenorityDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PppOverrideContract", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PppPayPeriod", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PppPayRunOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PppPermEmploymentEndDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PppPermEmploymentStartDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PppPersonal", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PppRptDefault", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PppSeniorityYear", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PppSitPay", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PppSocialCountry", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PppSocialNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PppStartDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PppTaxCountry", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PppTaxRef", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PppTotalPay", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PppTotalPayPeriod", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PppTravelPay", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PppTravelPayPeriod", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PppUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PppUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PppUseService", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpqId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PrlPersonalPayEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty_PreFieldsInit
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitializing();
			// A caller-supplied field set is used as it is. Otherwise a fresh, empty set is
			// created, as for a new entity.
			this.Fields = fields ?? CreateFields();
			// A null validator is allowed and is what the parameterless, fields-only and key-only
			// constructors pass.
			this.Validator = validator;
            
			// Runs after Fields and Validator are assigned, so dependency injection and any member
			// initialization see the final fields.
			InitClassMembers();
            
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty_PostFieldsInit
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}

		#region Class Property Declarations

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static PrlPersonalPayRelations Relations
		{
			// A new PrlPersonalPayRelations instance is returned on each access, so callers should
			// not rely on getting the same object back.
			get	{ return new PrlPersonalPayRelations(); }
		}
			
		/// <summary>Returns a hashtable containing custom properties for this entity type.</summary>
		/// <remarks>The returned sorted list is mutable.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Returns a hashtable, per field, containing custom properties for fields for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PrlPersonalPayEntity.CustomProperties; }
		}

		/// <summary>Returns a hashtable containing hashtables for the specified field with custom properties for the fields for this entity type.</summary>
		/// <remarks>The returned hashtable is mutable.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Returns a hashtable, per field, containing custom properties for fields for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PrlPersonalPayEntity.FieldsCustomProperties; }
		}

		/// <summary>The CenId property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."CenId".<br/>Table field type characteristics (type, precision, scale, length): CHAR(3, 0, 0, 3).<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual System.String CenId
		{
			get { return (System.String)GetValue((int)PrlPersonalPayFieldIndex.CenId, true); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.CenId, value); }
		}

		/// <summary>The CliId property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."CliId".<br/>Table field type characteristics (type, precision, scale, length): CHAR(3, 0, 0, 3).<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual System.String CliId
		{
			get { return (System.String)GetValue((int)PrlPersonalPayFieldIndex.CliId, true); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.CliId, value); }
		}

		/// <summary>The CrwId property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."CrwId".<br/>Table field type characteristics (type, precision, scale, length): CHAR(3, 0, 0, 3).<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)PrlPersonalPayFieldIndex.CrwId, true); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.CrwId, value); }
		}

		/// <summary>The CwgId property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."CwgId".<br/>Table field type characteristics (type, precision, scale, length): CHAR(3, 0, 0, 3).<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual System.String CwgId
		{
			get { return (System.String)GetValue((int)PrlPersonalPayFieldIndex.CwgId, true); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.CwgId, value); }
		}

		/// <summary>The PbsId property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."PbsId".<br/>Table field type characteristics (type, precision, scale, length): CHAR(3, 0, 0, 3).<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual System.String PbsId
		{
			get { return (System.String)GetValue((int)PrlPersonalPayFieldIndex.PbsId, true); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.PbsId, value); }
		}

		/// <summary>The PcmId property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."PcmId".<br/>Table field type characteristics (type, precision, scale, length): CHAR(3, 0, 0, 3).<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual System.String PcmId
		{
			get { return (System.String)GetValue((int)PrlPersonalPayFieldIndex.PcmId, true); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.PcmId, value); }
		}

		/// <summary>The PmpId property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."PmpId".<br/>Table field type characteristics (type, precision, scale, length): CHAR(3, 0, 0, 3).<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual System.String PmpId
		{
			get { return (System.String)GetValue((int)PrlPersonalPayFieldIndex.PmpId, true); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.PmpId, value); }
		}

		/// <summary>The PniId property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."PniId".<br/>Table field type characteristics (type, precision, scale, length): CHAR(3, 0, 0, 3).<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual System.String PniId
		{
			get { return (System.String)GetValue((int)PrlPersonalPayFieldIndex.PniId, true); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.PniId, value); }
		}

		/// <summary>The PppActive property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."PppActive".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual System.Boolean PppActive
		{
			get { return (System.Boolean)GetValue((int)PrlPersonalPayFieldIndex.PppActive, true); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.PppActive, value); }
		}

		/// <summary>The PppAltEmail property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."PppAltEmail".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 254.<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual System.String PppAltEmail
		{
			get { return (System.String)GetValue((int)PrlPersonalPayFieldIndex.PppAltEmail, true); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.PppAltEmail, value); }
		}

		/// <summary>The PppAux1Pay property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."PppAux1Pay".<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0.<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual System.Decimal PppAux1Pay
		{
			get { return (System.Decimal)GetValue((int)PrlPersonalPayFieldIndex.PppAux1Pay, true); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.PppAux1Pay, value); }
		}

		/// <summary>The PppAux1PayPeriod property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."PppAux1PayPeriod".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual Nullable<System.Int32> PppAux1PayPeriod
		{
			get { return (Nullable<System.Int32>)GetValue((int)PrlPersonalPayFieldIndex.PppAux1PayPeriod, false); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.PppAux1PayPeriod, value); }
		}

		/// <summary>The PppAux2Pay property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."PppAux2Pay".<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0.<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual System.Decimal PppAux2Pay
		{
			get { return (System.Decimal)GetValue((int)PrlPersonalPayFieldIndex.PppAux2Pay, true); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.PppAux2Pay, value); }
		}

		/// <summary>The PppAux2PayPeriod property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."PppAux2PayPeriod".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual Nullable<System.Int32> PppAux2PayPeriod
		{
			get { return (Nullable<System.Int32>)GetValue((int)PrlPersonalPayFieldIndex.PppAux2PayPeriod, false); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.PppAux2PayPeriod, value); }
		}

		/// <summary>The PppBasicPay property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."PppBasicPay".<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0.<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual Nullable<System.Decimal> PppBasicPay
		{
			// Nullable, unlike PppTotalPay and the travel and auxiliary pay amounts, so a missing
			// basic pay reads as null rather than as a number.
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPersonalPayFieldIndex.PppBasicPay, false); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.PppBasicPay, value); }
		}

		/// <summary>The PppBasicPayCurrency property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."PppBasicPayCurrency".<br/>Table field type characteristics (type, precision, scale, length): CHAR(3, 0, 0, 3).<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual System.String PppBasicPayCurrency
		{
			get { return (System.String)GetValue((int)PrlPersonalPayFieldIndex.PppBasicPayCurrency, true); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.PppBasicPayCurrency, value); }
		}

		/// <summary>The PppClientSpecific property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."PppClientSpecific".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual System.Boolean PppClientSpecific
		{
			get { return (System.Boolean)GetValue((int)PrlPersonalPayFieldIndex.PppClientSpecific, true); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.PppClientSpecific, value); }
		}

		/// <summary>The PppContributionCode property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."PppContributionCode".<br/>Table field type characteristics (type, precision, scale, length): CHAR(3, 0, 0, 3).<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual System.String PppContributionCode
		{
			get { return (System.String)GetValue((int)PrlPersonalPayFieldIndex.PppContributionCode, true); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.PppContributionCode, value); }
		}

		/// <summary>The PppCostCenOverride property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."PppCostCenOverride".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual Nullable<System.Boolean> PppCostCenOverride
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PrlPersonalPayFieldIndex.PppCostCenOverride, false); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.PppCostCenOverride, value); }
		}

		/// <summary>The PppCreatedBy property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."PppCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual System.String PppCreatedBy
		{
			// Left unchanged when the current user has no id, so it may still hold the caller's
			// value or its default.
			get { return (System.String)GetValue((int)PrlPersonalPayFieldIndex.PppCreatedBy, true); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.PppCreatedBy, value); }
		}

		/// <summary>The PppCreatedOn property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."PppCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual System.DateTime PppCreatedOn
		{
			// Overwritten by the audit stamp only on the first save of a new entity, unless
			// auditing is bypassed.
			get { return (System.DateTime)GetValue((int)PrlPersonalPayFieldIndex.PppCreatedOn, true); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.PppCreatedOn, value); }
		}

		/// <summary>The PppCurrentCapId property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."PppCurrentCapId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual System.String PppCurrentCapId
		{
			get { return (System.String)GetValue((int)PrlPersonalPayFieldIndex.PppCurrentCapId, true); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.PppCurrentCapId, value); }
		}

		/// <summary>The PppDefConDays property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."PppDefConDays".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual Nullable<System.Int32> PppDefConDays
		{
			get { return (Nullable<System.Int32>)GetValue((int)PrlPersonalPayFieldIndex.PppDefConDays, false); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.PppDefConDays, value); }
		}

		/// <summary>The PppEndDate property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."PppEndDate".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual Nullable<System.DateTime> PppEndDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PrlPersonalPayFieldIndex.PppEndDate, false); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.PppEndDate, value); }
		}

		/// <summary>The PppId property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."PppId".<br/>Table field type characteristics (type, precision, scale, length): CHAR(10, 0, 0, 10).<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		/// <remarks>This property is mapped on one or more fields which are mentioned below. Please see the related field for details on the mapping behavior for the specific field.<ul><li>Related field: PppId</li></ul></remarks>
		public virtual System.String PppId
		{
			get { return (System.String)GetValue((int)PrlPersonalPayFieldIndex.PppId, true); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.PppId, value); }
		}

		/// <summary>The PppIsPensioner property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."PppIsPensioner".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual Nullable<System.Boolean> PppIsPensioner
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PrlPersonalPayFieldIndex.PppIsPensioner, false); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.PppIsPensioner, value); }
		}

		/// <summary>The PppLastPayDate property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."PppLastPayDate".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual Nullable<System.DateTime> PppLastPayDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PrlPersonalPayFieldIndex.PppLastPayDate, false); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.PppLastPayDate, value); }
		}

		/// <summary>The PppLastTranUpdate property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."PppLastTranUpdate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual Nullable<System.DateTime> PppLastTranUpdate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PrlPersonalPayFieldIndex.PppLastTranUpdate, false); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.PppLastTranUpdate, value); }
		}

		/// <summary>The PppLeaveStartDate property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."PppLeaveStartDate".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual Nullable<System.DateTime> PppLeaveStartDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PrlPersonalPayFieldIndex.PppLeaveStartDate, false); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.PppLeaveStartDate, value); }
		}

		/// <summary>The PppLeaveType property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."PppLeaveType".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual System.Int32 PppLeaveType
		{
			get { return (System.Int32)GetValue((int)PrlPersonalPayFieldIndex.PppLeaveType, true); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.PppLeaveType, value); }
		}

		/// <summary>The PppLeaveTypeFilter property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."PppLeaveTypeFilter".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual Nullable<System.Int32> PppLeaveTypeFilter
		{
			get { return (Nullable<System.Int32>)GetValue((int)PrlPersonalPayFieldIndex.PppLeaveTypeFilter, false); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.PppLeaveTypeFilter, value); }
		}

		/// <summary>The PppNextSenorityDate property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."PppNextSenorityDate".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual Nullable<System.DateTime> PppNextSenorityDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PrlPersonalPayFieldIndex.PppNextSenorityDate, false); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.PppNextSenorityDate, value); }
		}

		/// <summary>The PppOverrideContract property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."PppOverrideContract".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual System.Boolean PppOverrideContract
		{
			get { return (System.Boolean)GetValue((int)PrlPersonalPayFieldIndex.PppOverrideContract, true); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.PppOverrideContract, value); }
		}

		/// <summary>The PppPayPeriod property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."PppPayPeriod".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual Nullable<System.Int32> PppPayPeriod
		{
			get { return (Nullable<System.Int32>)GetValue((int)PrlPersonalPayFieldIndex.PppPayPeriod, false); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.PppPayPeriod, value); }
		}

		/// <summary>The PppPayRunOn property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."PppPayRunOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual Nullable<System.DateTime> PppPayRunOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PrlPersonalPayFieldIndex.PppPayRunOn, false); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.PppPayRunOn, value); }
		}

		/// <summary>The PppPermEmploymentEndDate property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."PppPermEmploymentEndDate".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual Nullable<System.DateTime> PppPermEmploymentEndDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PrlPersonalPayFieldIndex.PppPermEmploymentEndDate, false); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.PppPermEmploymentEndDate, value); }
		}

		/// <summary>The PppPermEmploymentStartDate property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."PppPermEmploymentStartDate".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual Nullable<System.DateTime> PppPermEmploymentStartDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PrlPersonalPayFieldIndex.PppPermEmploymentStartDate, false); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.PppPermEmploymentStartDate, value); }
		}

		/// <summary>The PppPersonal property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."PppPersonal".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual System.Boolean PppPersonal
		{
			get { return (System.Boolean)GetValue((int)PrlPersonalPayFieldIndex.PppPersonal, true); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.PppPersonal, value); }
		}

		/// <summary>The PppRptDefault property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."PppRptDefault".<br/>Table field type characteristics (type, precision, scale, length): CHAR(10, 0, 0, 10).<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual System.String PppRptDefault
		{
			get { return (System.String)GetValue((int)PrlPersonalPayFieldIndex.PppRptDefault, true); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.PppRptDefault, value); }
		}

		/// <summary>The PppSeniorityYear property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."PppSeniorityYear".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual Nullable<System.Int32> PppSeniorityYear
		{
			get { return (Nullable<System.Int32>)GetValue((int)PrlPersonalPayFieldIndex.PppSeniorityYear, false); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.PppSeniorityYear, value); }
		}

		/// <summary>The PppSitPay property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."PppSitPay".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual System.String PppSitPay
		{
			get { return (System.String)GetValue((int)PrlPersonalPayFieldIndex.PppSitPay, true); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.PppSitPay, value); }
		}

		/// <summary>The PppSocialCountry property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."PppSocialCountry".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual System.String PppSocialCountry
		{
			get { return (System.String)GetValue((int)PrlPersonalPayFieldIndex.PppSocialCountry, true); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.PppSocialCountry, value); }
		}

		/// <summary>The PppSocialNumber property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."PppSocialNumber".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual System.String PppSocialNumber
		{
			get { return (System.String)GetValue((int)PrlPersonalPayFieldIndex.PppSocialNumber, true); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.PppSocialNumber, value); }
		}

		/// <summary>The PppStartDate property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."PppStartDate".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual Nullable<System.DateTime> PppStartDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PrlPersonalPayFieldIndex.PppStartDate, false); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.PppStartDate, value); }
		}

		/// <summary>The PppTaxCountry property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."PppTaxCountry".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual System.String PppTaxCountry
		{
			get { return (System.String)GetValue((int)PrlPersonalPayFieldIndex.PppTaxCountry, true); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.PppTaxCountry, value); }
		}

		/// <summary>The PppTaxRef property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."PppTaxRef".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 18.<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual System.String PppTaxRef
		{
			get { return (System.String)GetValue((int)PrlPersonalPayFieldIndex.PppTaxRef, true); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.PppTaxRef, value); }
		}

		/// <summary>The PppTotalPay property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."PppTotalPay".<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0.<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual System.Decimal PppTotalPay
		{
			get { return (System.Decimal)GetValue((int)PrlPersonalPayFieldIndex.PppTotalPay, true); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.PppTotalPay, value); }
		}

		/// <summary>The PppTotalPayPeriod property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."PppTotalPayPeriod".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual Nullable<System.Int32> PppTotalPayPeriod
		{
			get { return (Nullable<System.Int32>)GetValue((int)PrlPersonalPayFieldIndex.PppTotalPayPeriod, false); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.PppTotalPayPeriod, value); }
		}

		/// <summary>The PppTravelPay property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."PppTravelPay".<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0.<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual System.Decimal PppTravelPay
		{
			get { return (System.Decimal)GetValue((int)PrlPersonalPayFieldIndex.PppTravelPay, true); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.PppTravelPay, value); }
		}

		/// <summary>The PppTravelPayPeriod property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."PppTravelPayPeriod".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual Nullable<System.Int32> PppTravelPayPeriod
		{
			get { return (Nullable<System.Int32>)GetValue((int)PrlPersonalPayFieldIndex.PppTravelPayPeriod, false); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.PppTravelPayPeriod, value); }
		}

		/// <summary>The PppUpdatedBy property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."PppUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual System.String PppUpdatedBy
		{
			// Replaced on every audited save when the current user has an id.
			get { return (System.String)GetValue((int)PrlPersonalPayFieldIndex.PppUpdatedBy, true); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.PppUpdatedBy, value); }
		}

		/// <summary>The PppUpdatedOn property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."PppUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual System.DateTime PppUpdatedOn
		{
			// Overwritten on every audited save, so a value assigned by the caller is replaced at
			// save time.
			get { return (System.DateTime)GetValue((int)PrlPersonalPayFieldIndex.PppUpdatedOn, true); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.PppUpdatedOn, value); }
		}

		/// <summary>The PppUseService property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."PppUseService".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual System.Boolean PppUseService
		{
			get { return (System.Boolean)GetValue((int)PrlPersonalPayFieldIndex.PppUseService, true); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.PppUseService, value); }
		}

		/// <summary>The PpqId property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."PpqId".<br/>Table field type characteristics (type, precision, scale, length): CHAR(3, 0, 0, 3).<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual System.String PpqId
		{
			get { return (System.String)GetValue((int)PrlPersonalPayFieldIndex.PpqId, true); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.PpqId, value); }
		}

		/// <summary>The PswId property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."PswId".<br/>Table field type characteristics (type, precision, scale, length): CHAR(3, 0, 0, 3).<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual System.String PswId
		{
			get { return (System.String)GetValue((int)PrlPersonalPayFieldIndex.PswId, true); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.PswId, value); }
		}

		/// <summary>The RnkId property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."RnkId".<br/>Table field type characteristics (type, precision, scale, length): CHAR(3, 0, 0, 3).<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)PrlPersonalPayFieldIndex.RnkId, true); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.RnkId, value); }
		}

		/// <summary>The Rowguid property of the Entity PrlPersonalPay<br/><br/></summary>
		/// <remarks>Mapped on table field: "PrlPersonalPay"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): </remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PrlPersonalPayFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PrlPersonalPayFieldIndex.Rowguid, value); }
		}
		/// <summary>Gets the hierarchy type this entity is used in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary>Gets a value indicating whether this instance is subtype.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; }}
		/// <summary>Gets the type of the entity, expressed as a value of the enum EntityType.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPersonalPayEntity; } }

		#endregion
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalClassProperties

		protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        /// <summary>
        /// Raised by IsValidEntity whenever the validity flag changes, including the changes made
        /// by ValidateThis during a save.
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// Marking an entity invalid (isValidEntity=false) will disable the save button on the UI
        /// </summary>

        public bool IsValidEntity
		{
			get { return _isValid; }
			// ValidationChanged fires only on an actual change of value, so assigning the same
			// value repeatedly raises no event.
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					// The null check avoids calling the delegate when no handler is attached.
					// Handlers run synchronously on the setter's thread.
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

        /// <summary>
        /// Runs every registered rule and records each non-empty message as an error on the field
        /// named by the rule's key. This method only adds errors and never removes any, so the
        /// result also reflects errors set earlier through SetEntityFieldError or
        /// SetRelatedEntityFieldError.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var item in _validationRules)
            {
                // Each rule returns null or an empty string to mean the field passes. Any other
                // text is the error message for that field.
                var validationResult = item.Value();

                // A rule that returns whitespace counts as a failure, because only null and empty
                // are treated as passing.
                if (!string.IsNullOrEmpty(validationResult))
                {
                    // Errors are set with the last argument false, as in
                    // SetRelatedEntityFieldError. Calling OnPropertyChanged right after makes
                    // bound views re-read the field's error.
                    SetEntityFieldError(item.Key, validationResult, false);
                    // This will fire the DataErrorInfo Error handler
                    OnPropertyChanged(item.Key);
                }
            }
            // Entity is valid if no errors exist in DateInfoErrorsPerField
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            // Validity is derived only from the errors dictionary: a null or empty dictionary
            // means valid. Assigning it through IsValidEntity raises ValidationChanged when the
            // result flips.
            return IsValidEntity;
        }

        /// <summary>
        /// Stamps audit columns by field-name suffix rather than by specific property. For this
        /// entity that matches PppCreatedBy, PppCreatedOn, PppUpdatedBy and PppUpdatedOn. Renaming
        /// a column so it no longer ends with one of these suffixes silently stops it being
        /// stamped.
        /// </summary>
        private void SetAuditFields()
        {
            // Resolved on every call, so an IContextUserService must be registered wherever
            // entities are saved with auditing enabled.
            IContextUserService userService = ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (var field in Fields.GetFieldNames())
            {
                // Creation stamps are written only while the entity is new, so later saves never
                // overwrite who created the row or when.
                if (IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the existing CreatedBy value untouched instead of
                        // clearing it. The current user is fetched again for the assignment, so
                        // both calls must return the same user.
                        if (userService.GetCurrentUser().UserId != null)
                        {
                            Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
                        }
                    }

                    if (field.EndsWith("CreatedOn"))
                    {
                        // Local server time, not UTC. The column is SmallDateTime, which stores
                        // only to the minute, so sub-minute precision is lost on save.
                        Fields[field].CurrentValue = DateTime.Now;
                    }
                }

                // Update stamps run for new and existing entities alike, so a new row gets
                // matching created and updated stamps, both set to the current user and time.
                if (field.EndsWith("UpdatedBy"))
                {
                    // As with CreatedBy, a null user id keeps whatever UpdatedBy already holds.
                    if (userService.GetCurrentUser().UserId != null)
                    {
                        Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                }

                if (field.EndsWith("UpdatedOn"))
                {
                    // Set on every audited save, even when no other field changed, so the entity
                    // always carries a fresh timestamp when saved.
                    Fields[field].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Set to true to save the audit fields exactly as the caller assigned them. This flag is
        /// not serialized in any shown code, so its value only lasts for this in-memory instance.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Save pipeline, in this order: stamp the audit fields, then validate, then generate a
		/// missing key. Stamping comes first so validation rules see the final CreatedBy/UpdatedOn
		/// values. Validation comes before key generation so an invalid entity throws before a key
		/// is requested. Reordering these steps changes what each one can rely on.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

            // Auto set audit fields
            if (!ByPassAutoAuditing)
            {
                // Skipped entirely when ByPassAutoAuditing is true. In that case the CreatedBy,
                // CreatedOn, UpdatedBy and UpdatedOn values are saved exactly as the caller set
                // them, including unset defaults.
                SetAuditFields();
            }
            // Ensure data data integrity before any save

            if (!ValidateThis())
            {
                // Each error message goes on its own line after the fixed prefix. Only the
                // messages are written, not the field names. With two errors, "a" and "b", the
                // text ends with a newline, a newline, then "a", a newline, then "b".
                var errorMessage = new StringBuilder();
                // The errors dictionary can be null when ValidateThis reports invalid only through
                // earlier state, so it is checked before iterating.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<String, String> pair in DataErrorInfoErrorsPerField)
                    {
                        errorMessage.Append(Environment.NewLine);
                        errorMessage.Append(pair.Value);
                    }
                }
                // Saving is aborted by this exception, so nothing after this point runs for an
                // invalid entity, and no key is generated.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessage.ToString(), this);
            }
            // A key is generated only for new entities. An existing row keeps its key even if the
            // field is null in memory.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1) // Support only single primary key field identifiers
                {
                    // Support only string fields 
                    if (PrimaryKeyFields[0].DataType == typeof(String))
                    {
                        // Only a null key triggers generation. An empty string is a non-null value
                        // and is passed to the database unchanged, as is any key the caller set,
                        // such as one given through the pppId constructor.
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // Resolved from the service locator on each save of a new entity, so a
                            // registration for IPrimaryKeyGenerator must exist at that point, or
                            // the lookup fails during save.
                            IPrimaryKeyGenerator identifierProvider = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses its identifier
                            // scheme. If it does not, the key stays null and the save proceeds
                            // with it.
                            if (identifierProvider.IsEvraToStandardIdentifier(this))
                            {
                                string identifier = identifierProvider.GeneratePrimaryKey(this);
                                // Written straight into the key field before the base save
                                // continues, so the generated value is the one persisted for the
                                // new row.
                                PrimaryKeyFields[0].CurrentValue = identifier;
                            }
                        }
                    }
                }
            }
		}
		// __LLBLGENPRO_USER_CODE_REGION_END

        /// <summary>
        /// Setting an entityfield level error using the DataErrorInfo base class(of IDataErrorInfo)
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Marks an error on a named field from outside, for example for a rule that spans
            // related entities. The error is added to the same per-field dictionary that
            // ValidateThis and the save check read, so it also blocks saving until it is cleared.
            SetEntityFieldError(fieldname, result, false);

            // This will fire the DataErrorInfo Error handler
            OnPropertyChanged(fieldname);
        }
	}
}
