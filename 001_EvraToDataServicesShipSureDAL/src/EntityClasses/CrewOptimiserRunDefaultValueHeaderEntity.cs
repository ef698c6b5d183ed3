///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.2
// 
// DO NOT MODIFY THIS CODE - IT WILL BE OVERWRITTEN
//////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using System.Text;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;





namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'CrewOptimiserRunDefaultValueHeader'.<br/><br/></summary>
	[Serializable]
	public class CrewOptimiserRunDefaultValueHeaderEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		private EntityCollection<CrewOptimiserRunDefaultValueDetailEntity> _crewOptimiserRunDefaultValueDetails;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region A. Static CTor plus DependencyInits
		/// <summary>
		/// The custom property tables are static and built once per type, so every instance shares
		/// the same dictionaries.
		/// </summary>
		static CrewOptimiserRunDefaultValueHeaderEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion


		#region Fields declaration
		#endregion
		
		#region Validation
        private bool _isValid;
        /// <summary>
        /// Keyed by field name, and the key is also the field the error is recorded against.
        /// Nothing in this class adds rules, so with an empty dictionary validity depends only on
        /// errors already present.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        #endregion
        /// <summary>Initializes a new instance of the <see cref="CrewOptimiserRunDefaultValueHeaderEntity"/> class.</summary>
		public CrewOptimiserRunDefaultValueHeaderEntity():base("CrewOptimiserRunDefaultValueHeaderEntity")
		{
			InitClassEmpty(null, null);
		}


		/// <summary>Initializes a new instance of the <see cref="CrewOptimiserRunDefaultValueHeaderEntity"/> class using a custom the passed in IEntityFields2 instance.<br/><br/></summary>
		/// <param name="fields">Fields object used for initialization</param>
		public CrewOptimiserRunDefaultValueHeaderEntity(IEntityFields2 fields):base("CrewOptimiserRunDefaultValueHeaderEntity")
		{
			InitClassEmpty(null, fields);
		}


		/// <summary>Initializes a new instance of the <see cref="CrewOptimiserRunDefaultValueHeaderEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewOptimiserRunDefaultValueHeaderEntity</param>
		public CrewOptimiserRunDefaultValueHeaderEntity(IValidator validator):base("CrewOptimiserRunDefaultValueHeaderEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="CrewOptimiserRunDefaultValueHeaderEntity"/> class</summary>
		/// <param name="rvhId">PK value for CrewOptimiserRunDefaultValueHeader which data should be fetched into this CrewOptimiserRunDefaultValueHeader object</param>
		public CrewOptimiserRunDefaultValueHeaderEntity(System.String rvhId):this(rvhId, null)
		{
		}

		/// <summary> Initializes a new instance of the <see cref="CrewOptimiserRunDefaultValueHeaderEntity"/> class</summary>
		/// <param name="rvhId">PK value for CrewOptimiserRunDefaultValueHeader which data should be fetched into this CrewOptimiserRunDefaultValueHeader object</param>
		/// <param name="validator">The custom validator object for this CrewOptimiserRunDefaultValueHeaderEntity</param>
		public CrewOptimiserRunDefaultValueHeaderEntity(System.String rvhId, IValidator validator):base("CrewOptimiserRunDefaultValueHeaderEntity")
		{
			InitClassEmpty(validator, null);
			// The key is set after initialisation, because the fields do not exist before
			// InitClassEmpty. Setting it here means key generation is skipped on save.
			this.RvhId = rvhId;
		}

		/// <summary>Initializes a new instance of the <see cref="CrewOptimiserRunDefaultValueHeaderEntity"/> class for deserialization purposes.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewOptimiserRunDefaultValueHeaderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Must mirror the condition in GetObjectData. With fast serialization the detail
			// collection is restored through the member-collections queue instead, so reading it
			// here would fail.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewOptimiserRunDefaultValueDetails = (EntityCollection<CrewOptimiserRunDefaultValueDetailEntity>)info.GetValue("_crewOptimiserRunDefaultValueDetails", typeof(EntityCollection<CrewOptimiserRunDefaultValueDetailEntity>));

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}




		/// <inheritdoc/>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewOptimiserRunDefaultValueDetails":
					this.CrewOptimiserRunDefaultValueDetails.Add((CrewOptimiserRunDefaultValueDetailEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <inheritdoc/>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewOptimiserRunDefaultValueHeaderEntity.GetRelationsForField(fieldName);
		}
		/// <inheritdoc/>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewOptimiserRunDefaultValueDetails":
					toReturn.Add(CrewOptimiserRunDefaultValueHeaderEntity.Relations.CrewOptimiserRunDefaultValueDetailEntityUsingRvhId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <inheritdoc/>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0; 
			switch(propertyName)
			{
				default:
					break;
			}
			// This entity has no one-way relations, so the decision always falls through to the
			// base class.
			return ( numberOfOneWayRelations > 0 ) ? true : base.CheckOneWayRelations(propertyName);
		}

		/// <inheritdoc/>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewOptimiserRunDefaultValueDetails":
					this.CrewOptimiserRunDefaultValueDetails.Add((CrewOptimiserRunDefaultValueDetailEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <inheritdoc/>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewOptimiserRunDefaultValueDetails":
					base.PerformRelatedEntityRemoval(this.CrewOptimiserRunDefaultValueDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <inheritdoc/>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// There are no many-to-one relations, so there is nothing to save before this entity.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <inheritdoc/>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Details are not listed here; they are reached through GetMemberEntityCollections
			// instead.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <inheritdoc/>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewOptimiserRunDefaultValueDetails);
			return toReturn;
		}

		/// <inheritdoc/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The detail collection is written only when it is non-empty and the header is not
				// marked for deletion; otherwise null is stored. After a round trip, an empty
				// collection comes back as null and is created again lazily by the property
				// getter.
				info.AddValue("_crewOptimiserRunDefaultValueDetails", ((_crewOptimiserRunDefaultValueDetails != null) && (_crewOptimiserRunDefaultValueDetails.Count > 0) && !this.MarkedForDeletion) ? _crewOptimiserRunDefaultValueDetails : null);
			}
			base.GetObjectData(info, context);
		}

		/// <inheritdoc/>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewOptimiserRunDefaultValueHeaderRelations().GetAllRelations();
		}

		/// <summary>Gets an instance of the RelationInfo which represents this 1:n relation as a constraint relation.</summary>
		/// <returns>IRelationPredicateBucket instance which contains all predicate information to apply this constraint to a resultset.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewOptimiserRunDefaultValueDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Filters details on RvhId equal to this header's current key. For a new header whose
			// key is still null, this matches only on null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewOptimiserRunDefaultValueDetailFields.RvhId, null, ComparisonOperator.Equal, this.RvhId));
			return bucket;
		}

		/// <inheritdoc/>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewOptimiserRunDefaultValueHeaderEntityFactory));
		}


		/// <inheritdoc/>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_crewOptimiserRunDefaultValueDetails);
		}

		/// <inheritdoc/>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeue order must match the enqueue order in AddToMemberEntityCollectionsQueue,
			// with the base part first, or the collections end up assigned to the wrong members.
			_crewOptimiserRunDefaultValueDetails = (EntityCollection<CrewOptimiserRunDefaultValueDetailEntity>) collectionsQueue.Dequeue();
		}

		/// <inheritdoc/>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A null field means the details were never touched; an empty collection still counts
			// as populated.
			toReturn |= (_crewOptimiserRunDefaultValueDetails != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <inheritdoc/>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Takes one flag from requiredQueue for the single detail collection. When the flag is
			// false, null is queued to keep the positions aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewOptimiserRunDefaultValueDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewOptimiserRunDefaultValueDetailEntityFactory))) : null);
		}

		/// <inheritdoc/>
		protected override Dictionary<string, object> GetRelatedData()
		{
		    var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewOptimiserRunDefaultValueDetails", _crewOptimiserRunDefaultValueDetails);
			return toReturn;
		}

		#region Custom Property Hashtable Setup
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			PerformDependencyInjection();

			OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Initializes hashtables for the value types and string types type custom properties, with their default values</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty table. The field names must match the entity's field
			// names, or lookups for that field find nothing.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();

			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RvhCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RvhCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RvhDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RvhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RvhShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RvhUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RvhUpdatedOn", fieldHashtable);
		}
		#endregion

		/// <summary> Initializes the class empty, so it can also be used for deserialization.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are passed in they are used as given, for example when a factory has
			// already built them; otherwise a fresh set is created. Fields must be assigned before
			// InitClassMembers runs, because dependency injection and the init hooks may read
			// them.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}



		/// <summary>Gets the relations factory of this element, so the factory containing all (related) element relations</summary>
		public static RelationClasses.CrewOptimiserRunDefaultValueHeaderRelations Relations
		{
			// Each access builds a new relations object, so repeated reads do not share state.
			get	{ return new RelationClasses.CrewOptimiserRunDefaultValueHeaderRelations(); }
		}

		/// <summary>Gets the custom properties hashtable of this element type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the prefetch path for the 1:n related entity 'CrewOptimiserRunDefaultValueDetails'</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewOptimiserRunDefaultValueDetails
		{
			get
			{
				// Indexing with [0] relies on GetRelationsForField returning exactly one relation
				// for this name.
				return new PrefetchPathElement2(new EntityCollection<CrewOptimiserRunDefaultValueDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewOptimiserRunDefaultValueDetailEntityFactory))), 
					(IEntityRelation)GetRelationsForField("CrewOptimiserRunDefaultValueDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewOptimiserRunDefaultValueHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewOptimiserRunDefaultValueDetailEntity, 0, null, null, null, null, "CrewOptimiserRunDefaultValueDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}


		/// <summary>Gets the custom properties hashtable of a field of this element type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrewOptimiserRunDefaultValueHeaderEntity.CustomProperties;}
		}


		/// <summary>Returns the custom fields hashtables of all fields of this entity</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Returns the custom fields hashtables of all fields of this entity</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrewOptimiserRunDefaultValueHeaderEntity.FieldsCustomProperties; }
		}


		/// <summary>The Rowguid property of the Entity CrewOptimiserRunDefaultValueHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblCroRunDefaultValueHeader"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewOptimiserRunDefaultValueHeaderFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewOptimiserRunDefaultValueHeaderFieldIndex.Rowguid, value); }
		}

		/// <summary>The RvhCreatedBy property of the Entity CrewOptimiserRunDefaultValueHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblCroRunDefaultValueHeader"."RvhCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 35.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RvhCreatedBy
		{
			get { return (System.String)GetValue((int)CrewOptimiserRunDefaultValueHeaderFieldIndex.RvhCreatedBy, true); }
			set	{ SetValue((int)CrewOptimiserRunDefaultValueHeaderFieldIndex.RvhCreatedBy, value); }
		}

		/// <summary>The RvhCreatedOn property of the Entity CrewOptimiserRunDefaultValueHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblCroRunDefaultValueHeader"."RvhCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> RvhCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewOptimiserRunDefaultValueHeaderFieldIndex.RvhCreatedOn, false); }
			set	{ SetValue((int)CrewOptimiserRunDefaultValueHeaderFieldIndex.RvhCreatedOn, value); }
		}

		/// <summary>The RvhDescription property of the Entity CrewOptimiserRunDefaultValueHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblCroRunDefaultValueHeader"."RvhDescription".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RvhDescription
		{
			get { return (System.String)GetValue((int)CrewOptimiserRunDefaultValueHeaderFieldIndex.RvhDescription, true); }
			set	{ SetValue((int)CrewOptimiserRunDefaultValueHeaderFieldIndex.RvhDescription, value); }
		}

		/// <summary>The RvhId property of the Entity CrewOptimiserRunDefaultValueHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblCroRunDefaultValueHeader"."RvhId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 25.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String RvhId
		{
			get { return (System.String)GetValue((int)CrewOptimiserRunDefaultValueHeaderFieldIndex.RvhId, true); }
			set	{ SetValue((int)CrewOptimiserRunDefaultValueHeaderFieldIndex.RvhId, value); }
		}

		/// <summary>The RvhShortCode property of the Entity CrewOptimiserRunDefaultValueHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblCroRunDefaultValueHeader"."RvhShortCode".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RvhShortCode
		{
			get { return (System.String)GetValue((int)CrewOptimiserRunDefaultValueHeaderFieldIndex.RvhShortCode, true); }
			set	{ SetValue((int)CrewOptimiserRunDefaultValueHeaderFieldIndex.RvhShortCode, value); }
		}

		/// <summary>The RvhUpdatedBy property of the Entity CrewOptimiserRunDefaultValueHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblCroRunDefaultValueHeader"."RvhUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 35.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RvhUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewOptimiserRunDefaultValueHeaderFieldIndex.RvhUpdatedBy, true); }
			set	{ SetValue((int)CrewOptimiserRunDefaultValueHeaderFieldIndex.RvhUpdatedBy, value); }
		}

		/// <summary>The RvhUpdatedOn property of the Entity CrewOptimiserRunDefaultValueHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblCroRunDefaultValueHeader"."RvhUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> RvhUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewOptimiserRunDefaultValueHeaderFieldIndex.RvhUpdatedOn, false); }
			set	{ SetValue((int)CrewOptimiserRunDefaultValueHeaderFieldIndex.RvhUpdatedOn, value); }
		}

		/// <summary>Retrieves all related entities of type 'CrewOptimiserRunDefaultValueDetailEntity' using a relation of type '1:n'<br/><br/></summary>
		[TypeContainedAttribute(typeof(CrewOptimiserRunDefaultValueDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewOptimiserRunDefaultValueDetailEntity> CrewOptimiserRunDefaultValueDetails
		{
			// Created on first access, so reading this property never returns null. The string
			// argument names the back-reference property on the detail side.
			get { return GetOrCreateEntityCollection<CrewOptimiserRunDefaultValueDetailEntity, CrewOptimiserRunDefaultValueDetailEntityFactory>("CrewOptimiserRunDefaultValueHeader", true, false, ref _crewOptimiserRunDefaultValueDetails); }
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Determines whether this entity is a subtype of another entity. I.e. if it is in a hierarchy and not the root type.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Gets the type of the entity, which is mapped to a varchar (string). When the entity is part of an inheritance hierarchy, it returns the value
		/// for this particular entity class, which is used within the hierarchy.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewOptimiserRunDefaultValueHeaderEntity; }
		}


		/// <summary>Called when initialization is done. This is the last method called by any Ctor overload.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#region A.K.A. Methods and ValidationMethods

        public event EventHandler ValidationChanged;

        /// <summary>
        /// Raises ValidationChanged only when the value actually flips, so setting the same value
        /// twice fires once.
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                if (_isValid != value)
                {
                    _isValid = value;
                    ValidationChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }


        /// <summary>
        /// Runs every registered rule. A rule that returns null or an empty string passes; any
        /// other text is recorded as an error on the field named by the rule's key, and a property
        /// change is raised for that field. The result is true only when no field errors remain at
        /// all, including errors recorded before this call.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var rule in _validationRules)
            {
                var result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
            }

            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

            return IsValidEntity;
        }

		#endregion

        #region WritingAuditDataMethods

        /// <summary>
        /// Stamps audit columns by name suffix, so any field ending in CreatedBy, CreatedOn,
        /// UpdatedBy or UpdatedOn is touched, whatever its prefix. Created fields are written only
        /// while the entity is new; Updated fields are written on every save. When the current user
        /// has no UserId, the By fields keep whatever value they already hold. The On fields use
        /// local time from DateTime.Now, not UTC.
        /// </summary>
        private void SetAuditFields()
        {
            // Resolved through the service locator on each save, so an IContextUserService must be
            // registered before any save that does not set ByPassAutoAuditing.
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (var field in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // Check to see if the incoming user identity is set, if so use that, else fallback and just be silent.
                        if (contextUserService.GetCurrentUser().UserId != null)
                            Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }

                    if (field.EndsWith("CreatedOn"))
                    {
                        Fields[field].CurrentValue = DateTime.Now;
                    }
                }

                // UpdatedBy and UpdatedOn are automatically set regardless of insert or update.
                if (field.EndsWith("UpdatedBy"))
                {
                    // Check to see if the incoming user identity is set, if so use that, else fallback and just be silent.
                    if (contextUserService.GetCurrentUser().UserId != null)
                        Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
                }

                // UpdatedBy and UpdatedOn are automatically set regardless of insert or update.
                if (field.EndsWith("UpdatedOn"))
                    Fields[field].CurrentValue = DateTime.Now;
            }
        }
        #endregion WritingAuditDataMethods
        public bool ByPassAutoAuditing { get; set; }
        /// <summary>
        /// The order matters. Audit fields are stamped first, so the validation rules see the
        /// stamped values. Validation runs next and throws before any key is generated, so a
        /// rejected entity keeps a null key. Key generation runs last.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // With ByPassAutoAuditing set, the caller owns all four audit fields. RvhCreatedBy and
            // RvhUpdatedBy are non-nullable columns, so they must be filled by hand in that case.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }


            // ValidateThis only adds errors and never clears them. An error set earlier, for
            // example through SetRelatedEntityFieldError, still blocks the save here even when
            // every rule now passes.
            if (!ValidateThis())
            {
                var exceptionText = new StringBuilder();
                // Each error value goes on its own line after the fixed prefix; the field names
                // are not included in the message text.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        exceptionText.Append(Environment.NewLine);
                        exceptionText.Append(error.Value);
                    }
                }

                // Throwing from the before-save hook stops the save of this entity.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + exceptionText.ToString(), this);
            }

            // A key is generated only for a new entity with exactly one primary key field, of type
            // string, whose current value is still null. An RvhId set in the constructor or by the
            // caller is left untouched. RvhId is an NVarChar of length 25, so a generated key must
            // fit in 25 characters.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            // The generator decides whether this entity uses the standard
                            // identifier scheme. When it does not, the key stays null and the save
                            // proceeds without one.
                            if (keyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var keyValue = keyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = keyValue;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Records an error the same way a failed rule does. The error stays until it is cleared
        /// elsewhere, so it makes ValidateThis, and therefore the next save, fail.
        /// </summary>
        public void SetRelatedEntityFieldError(String fieldname, String result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

		#region Included code
        #region MemberNames Template
        /// <summary> Member names class </summary>
        public static class MemberNames
        {
            public static readonly string CrewOptimiserRunDefaultValueDetails = "CrewOptimiserRunDefaultValueDetails";
        }
        #endregion
		#endregion

	}
}
