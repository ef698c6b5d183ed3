using WD = System.ComponentModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;

using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesselAuxiliaryType'.<br/><br/></summary>
	[Serializable]
	public class VesselAuxiliaryTypeEntity : CommonEntityBase
	{
		private EntityCollection<GeneralAuxiliaryEntity> _generalAuxiliaries;
		private EntityCollection<InsuranceClaimEntity> _insuranceClaims;
        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private bool _isValid;

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Class Constructors

        static VesselAuxiliaryTypeEntity()
        {
            // This runs once per AppDomain, before any instance exists, so the static tables are
            // shared and must not be changed per entity.
            SetupCustomPropertyHashtables();
        }

		/// <summary>Initializes a new instance of the <see cref="VesselAuxiliaryTypeEntity"/> class.</summary>
		public VesselAuxiliaryTypeEntity():base("VesselAuxiliaryTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the  <see cref="VesselAuxiliaryTypeEntity"/> class using the passed in fields, which are already set and populated with data</summary>
		/// <param name="fields">Datafields to read entity data from</param>
		public VesselAuxiliaryTypeEntity(IEntityFields2 fields):base("VesselAuxiliaryTypeEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>Initializes a new instance of the <see cref="VesselAuxiliaryTypeEntity"/> class using the passed validator to validate itself.</summary>
		public VesselAuxiliaryTypeEntity(IValidator validator):base("VesselAuxiliaryTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="VesselAuxiliaryTypeEntity"/> class using the passed in id</summary>
		/// <param name="auxCodeType">PK value for VesselAuxiliaryType which data should be fetched into this VesselAuxiliaryType object</param>
		public VesselAuxiliaryTypeEntity(System.String auxCodeType):base("VesselAuxiliaryTypeEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after initialization, so it is recorded as a changed field of an
			// otherwise new entity. No data is fetched here.
			this.AuxCodeType = auxCodeType;
			
		}

		/// <summary>Initializes a new instance of the <see cref="VesselAuxiliaryTypeEntity"/> class using the passed in id, and a validator. The validator is used to validate this instance.</summary>
		/// <param name="auxCodeType">PK value for VesselAuxiliaryType which data should be fetched into this VesselAuxiliaryType object</param>
		/// <param name="validator">The custom validator object for this VesselAuxiliaryTypeEntity</param>
		public VesselAuxiliaryTypeEntity(System.String auxCodeType, IValidator validator):base("VesselAuxiliaryTypeEntity")
		{
			InitClassEmpty(validator, null);
			// Same as the single-argument key constructor, but the validator is attached before
			// the key is set.
			this.AuxCodeType = auxCodeType;
			
		}
		
		/// <summary> Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesselAuxiliaryTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Reading must mirror GetObjectData. With fast serialization neither side touches the
			// collection keys, and the base class carries the data instead.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_generalAuxiliaries = ((EntityCollection<GeneralAuxiliaryEntity>)info.GetValue("_generalAuxiliaries", typeof(EntityCollection<GeneralAuxiliaryEntity>)));
				_insuranceClaims = ((EntityCollection<InsuranceClaimEntity>)info.GetValue("_insuranceClaims", typeof(EntityCollection<InsuranceClaimEntity>)));
				
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}			
			// OnInitialized does not run on this path, so the rules are created here.
			CreateValidationRules();
		}		
		
		#endregion

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, the entity is added to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "GeneralAuxiliaries":
					// An unrecognised property name is passed on to OnSetRelatedEntityProperty,
					// not ignored.
					this.GeneralAuxiliaries.Add((GeneralAuxiliaryEntity)entity);
					break;
				case "InsuranceClaims":
					this.InsuranceClaims.Add((InsuranceClaimEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// An unknown field name is not an error here. It returns an empty RelationCollection.
			switch(fieldName)
			{
				case "GeneralAuxiliaries":
					toReturn.Add(Relations.GeneralAuxiliaryEntityUsingAuxCodeType);
					break;
				case "InsuranceClaims":
					toReturn.Add(Relations.InsuranceClaimEntityUsingAuxCodeType);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check</param>
		/// <returns>true if the relation is a one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations, so the count stays zero and the
					// answer comes from the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Unlike SetRelatedEntityProperty, an unknown field name here is silently ignored.
			switch(fieldName)
			{
				case "GeneralAuxiliaries":
					this.GeneralAuxiliaries.Add((GeneralAuxiliaryEntity)relatedEntity);
					break;
				case "InsuranceClaims":
					this.InsuranceClaims.Add((InsuranceClaimEntity)relatedEntity);
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "GeneralAuxiliaries":
					base.PerformRelatedEntityRemoval(this.GeneralAuxiliaries, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InsuranceClaims":
					base.PerformRelatedEntityRemoval(this.InsuranceClaims, relatedEntity, signalRelatedEntityManyToOne);
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity has no many-to-one references, so there is nothing on either side to
			// save first. Both of these lists stay empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.GeneralAuxiliaries);
			toReturn.Add(this.InsuranceClaims);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, and collections of an entity marked for deletion, are written
				// as null. The deserialized entity then recreates them lazily through the property
				// getters.
				info.AddValue("_generalAuxiliaries", ((_generalAuxiliaries!=null) && (_generalAuxiliaries.Count>0) && !this.MarkedForDeletion)?_generalAuxiliaries:null);
				info.AddValue("_insuranceClaims", ((_insuranceClaims!=null) && (_insuranceClaims.Count>0) && !this.MarkedForDeletion)?_insuranceClaims:null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesselAuxiliaryTypeRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'GeneralAuxiliary' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoGeneralAuxiliaries()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This filters the related rows by this entity's current AuxCodeType. Set the key
			// before building the bucket.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(GeneralAuxiliaryFields.AuxCodeType, null, ComparisonOperator.Equal, this.AuxCodeType));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'InsuranceClaim' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoInsuranceClaims()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InsuranceClaimFields.AuxCodeType, null, ComparisonOperator.Equal, this.AuxCodeType));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesselAuxiliaryTypeEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The order must be base first, then _generalAuxiliaries, then _insuranceClaims.
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue dequeue
			// in that same order, so reordering any one of them misassigns collections.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._generalAuxiliaries);
			collectionsQueue.Enqueue(this._insuranceClaims);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The casts assume the queue was filled by AddToMemberEntityCollectionsQueue in the
			// same order. A mismatch throws InvalidCastException.
			this._generalAuxiliaries = (EntityCollection<GeneralAuxiliaryEntity>) collectionsQueue.Dequeue();
			this._insuranceClaims = (EntityCollection<InsuranceClaimEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once it exists, even when it holds no entities.
			toReturn |= (this._generalAuxiliaries != null);
			toReturn |= (this._insuranceClaims != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each bool in requiredQueue decides, in order, whether that collection is created or
			// left null. Exactly one bool is taken per collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<GeneralAuxiliaryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(GeneralAuxiliaryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<InsuranceClaimEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InsuranceClaimEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("GeneralAuxiliaries", _generalAuxiliaries);
			toReturn.Add("InsuranceClaims", _insuranceClaims);
			return toReturn;
		}
			
		#region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
        {
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

            Dictionary<string, string> fieldHashtable;
			// AutActive
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets an empty property table. The keys must match the field names,
			// because the property descriptors look them up by name.
			_fieldsCustomProperties.Add("AutActive", fieldHashtable);
			// AutDesc
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AutDesc", fieldHashtable);
			// AutUpdatedBy
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AutUpdatedBy", fieldHashtable);
			// AutUpdatedOn
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AutUpdatedOn", fieldHashtable);
			// AuxCodeType
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuxCodeType", fieldHashtable);
			// Rowguid
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
        }
		#endregion
	
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesselAuxiliaryTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must be in place before InitClassMembers and OnInitialized run, because the
			// validation rule registered there reads AuxCodeType from them.
			Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END			

			
			OnInitialized();
		}

        ///<summary>The relations object holding all relations of this entity with other entity classes.</summary>
        public static VesselAuxiliaryTypeRelations Relations
		{
			// A new relations object is built on every access, so cache it in loops.
			get	{ return new VesselAuxiliaryTypeRelations(); }
		}

        /// <summary>The custom properties for this entity type.</summary>
        public static Dictionary<string, string> CustomProperties
        {
            get { return _customProperties; }
        }

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'GeneralAuxiliaryEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathGeneralAuxiliaries
		{
			// Index 0 relies on GetRelationsForField returning exactly one relation for
			// "GeneralAuxiliaries". A name it does not map yields an empty collection, and
			// indexing that fails.
			get { return new PrefetchPathElement2(new EntityCollection<GeneralAuxiliaryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(GeneralAuxiliaryEntityFactory))), (IEntityRelation)GetRelationsForField("GeneralAuxiliaries")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAuxiliaryTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralAuxiliaryEntity, 0, null, null, null, null, "GeneralAuxiliaries", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
			
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InsuranceClaimEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathInsuranceClaims
		{
			// Index 0 relies on GetRelationsForField returning exactly one relation for
			// "InsuranceClaims".
			get { return new PrefetchPathElement2(new EntityCollection<InsuranceClaimEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InsuranceClaimEntityFactory))), (IEntityRelation)GetRelationsForField("InsuranceClaims")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAuxiliaryTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InsuranceClaimEntity, 0, null, null, null, null, "InsuranceClaims", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		

		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return VesselAuxiliaryTypeEntity.CustomProperties;}
		}

        /// <summary>The custom properties for the type of this entity instance.</summary>
        /// <remarks>The PropertyDescriptor objects accessed via FieldPropertyDescriptors.Item or FieldPropertyDescriptorByName
        /// will contain the custom properties specified per field using <see cref="FieldsCustomProperties"/>.</remarks>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
        {
            get { return _fieldsCustomProperties; }
        }

        /// <summary>The custom properties for the type of this entity instance.</summary>
        /// <remarks>The PropertyDescriptor objects accessed via FieldPropertyDescriptors.Item or FieldPropertyDescriptorByName
        /// will contain the custom properties specified per field using <see cref="FieldsCustomProperties"/>.</remarks>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
        {
            get { return VesselAuxiliaryTypeEntity.FieldsCustomProperties; }
        }

		/// <summary> The AutActive property of the Entity VesselAuxiliaryType<br/><br/></summary>
		public virtual System.Boolean AutActive
		{
			get { return (System.Boolean)GetValue((int)VesselAuxiliaryTypeFieldIndex.AutActive, true); }
			set	{ SetValue((int)VesselAuxiliaryTypeFieldIndex.AutActive, value); }
		}

		/// <summary> The AutDesc property of the Entity VesselAuxiliaryType<br/><br/></summary>
		public virtual System.String AutDesc
		{
			get { return (System.String)GetValue((int)VesselAuxiliaryTypeFieldIndex.AutDesc, true); }
			set	{ SetValue((int)VesselAuxiliaryTypeFieldIndex.AutDesc, value); }
		}

		/// <summary> The AutUpdatedBy property of the Entity VesselAuxiliaryType<br/><br/></summary>
		public virtual System.String AutUpdatedBy
		{
			get { return (System.String)GetValue((int)VesselAuxiliaryTypeFieldIndex.AutUpdatedBy, true); }
			set	{ SetValue((int)VesselAuxiliaryTypeFieldIndex.AutUpdatedBy, value); }
		}

		/// <summary> The AutUpdatedOn property of the Entity VesselAuxiliaryType<br/><br/></summary>
		public virtual System.DateTime AutUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesselAuxiliaryTypeFieldIndex.AutUpdatedOn, true); }
			set	{ SetValue((int)VesselAuxiliaryTypeFieldIndex.AutUpdatedOn, value); }
		}

		/// <summary> The AuxCodeType property of the Entity VesselAuxiliaryType<br/><br/></summary>
		public virtual System.String AuxCodeType
		{
			get { return (System.String)GetValue((int)VesselAuxiliaryTypeFieldIndex.AuxCodeType, true); }
			set	{ SetValue((int)VesselAuxiliaryTypeFieldIndex.AuxCodeType, value); }
		}

		/// <summary> The Rowguid property of the Entity VesselAuxiliaryType<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesselAuxiliaryTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesselAuxiliaryTypeFieldIndex.Rowguid, value); }
		}
		
		/// <summary> Gets the EntityCollection with the related entities of type 'GeneralAuxiliaryEntity', creating it when not yet present.<br/><br/></summary>
		[TypeContained(typeof(GeneralAuxiliaryEntity))]
		public virtual EntityCollection<GeneralAuxiliaryEntity> GeneralAuxiliaries
		{
			// The collection is created on first access. Reading this property therefore makes
			// HasPopulatedMemberEntityCollections return true.
			get { return GetOrCreateEntityCollection<GeneralAuxiliaryEntity, GeneralAuxiliaryEntityFactory>("VesselAuxiliaryType", true, false, ref _generalAuxiliaries); }
		}
		/// <summary> Gets the EntityCollection with the related entities of type 'InsuranceClaimEntity', creating it when not yet present.<br/><br/></summary>
		[TypeContained(typeof(InsuranceClaimEntity))]
		public virtual EntityCollection<InsuranceClaimEntity> InsuranceClaims
		{
			get { return GetOrCreateEntityCollection<InsuranceClaimEntity, InsuranceClaimEntityFactory>("VesselAuxiliaryType", true, false, ref _insuranceClaims); }
		}

		/// <summary>Returns the InheritanceHierarchyType value which indicates if the entity this entity type instance represents is part of an inheritance hierarchy of a certain type.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns whether or not this entity type instance represents a subtype in an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the value of the EntityType property of this instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAuxiliaryTypeEntity; }
		}
				
		/// <inheritdoc />
		protected override void OnInitialized()
		{
			base.OnInitialized();
			
			if(!SuppressEntityEvents)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
                this.ValidationChanged += (sender, e) => IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

                CreateValidationRules();

                // Auditing is switched on for every entity initialized with events enabled.
                // Callers set ByPassAutoAuditing after construction to skip stamping.
                ByPassAutoAuditing = false;

				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

        #region Custom Entity Members

        private void CreateValidationRules()
        {
            // The key is the field name, so the error lands on AuxCodeType. Whitespace-only
            // codes count as missing, so "  " fails just as null or "" does.
            _validationRules.Add("AuxCodeType", () =>
              { if (string.IsNullOrWhiteSpace(AuxCodeType)) return "'AuxCodeType' is a required field." + AddColumnPositionText("VesselAuxiliaryType", "AuxCodeType"); return null; });
        }

        /// <summary> Raised when the IsValidEntity state of the Entity is changed</summary>
        public event EventHandler ValidationChanged;

        /// <summary> To indicate if the Entity is valid or not</summary>
        public Boolean IsValidEntity
        {
            get { return _isValid; }
            // ValidationChanged is raised only when the value actually flips. The handler added in
            // OnInitialized sets this property again, and because the recomputed value is then
            // unchanged, the event stops after one round instead of recursing.
            set { if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }
        /// <summary> To Validate the Entity </summary>
        /// <returns> returns ture or false depending on whether validation step 
        /// (Consists of the custom validation specified by user without re invoking the Validators)
        /// and the user defined DataErrorInfo if any successful </returns>
        /// <remarks>To access the Errors of the Entity use base.DataErrorInfoResultsText</remarks>
        public bool ValidateThis()
		{
            foreach (var validationRule in _validationRules)
            {
                string result = validationRule.Value();
                // A rule passes by returning null or an empty string. Any other text becomes that
                // field's error and raises a change notice for the field, so bound views refresh.
                if (!String.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(validationRule.Key, result, false);
                    OnPropertyChanged(validationRule.Key);
                }
                else
                {
                    SetEntityFieldError(validationRule.Key, string.Empty, false);
                    OnPropertyChanged(validationRule.Key);
                }
            }

            // Validity is taken from every error stored per field, not just the rules run above. A
            // field error set earlier on a field without a rule keeps the entity invalid.
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }

        private void SetAuditFields()
        {
            var user = ServiceLocator.Current.GetInstance<IContextUserService>();
            // Fields are matched by name suffix only. This entity has no field ending in CreatedBy
            // or CreatedOn, so for it only AutUpdatedBy and AutUpdatedOn are stamped, whether the
            // entity is new or not.
            foreach (string column in Fields.GetFieldNames())
            {
                // Do the "created by" and "created on"
                if (IsNew)
                {
                    if (column.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the existing value of the field is
                        // kept rather than cleared.
                        if (user.GetCurrentUser().UserId != null)
                        {
                            Fields[column].CurrentValue = user.GetCurrentUser().UserId;
                        }
                    }

                    if (column.EndsWith("CreatedOn"))
                    {
                        // This is local server time from DateTime.Now, not UTC. Readers comparing
                        // stamps across time zones must allow for that.
                        Fields[column].CurrentValue = DateTime.Now;
                    }
                }

                // Do the "updated by" and "updated on"
                if (column.EndsWith("UpdatedBy"))
                {
                    if (user.GetCurrentUser().UserId != null)
                    {
                        Fields[column].CurrentValue = user.GetCurrentUser().UserId;
                    }
                }

                if (column.EndsWith("UpdatedOn"))
                {
                    Fields[column].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Set to true if you don't want to auditing to occur.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // With ByPassAutoAuditing set, the stored AutUpdatedBy and AutUpdatedOn values are
            // saved unchanged.
            if (!ByPassAutoAuditing)
                SetAuditFields();

            // OnInitialized adds the required-code rule only with entity events enabled.
            // With SuppressEntityEvents set there are no rules, and only errors stored elsewhere
            // can fail this check.
            if (!ValidateThis())
            {
                StringBuilder sb = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(error.Value);
                    }
                }

                // Audit stamping runs before validation, so the stamps are set even when this
                // throws. The message lists every stored field error, one per line, including
                // errors set through SetRelatedEntityFieldError and not only those from the rules
                // in _validationRules.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);
            }

            // Key generation is attempted only for a new entity with a single string key whose
            // current value is still null. An existing key value is never overwritten here.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(String))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var identifierGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity takes a generated key.
                            // When it declines, the key stays null and the save goes ahead with
                            // it.
                            if (identifierGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string entityCode = identifierGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = entityCode;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The error is stored against the named field and counts toward validity on the next
        /// ValidateThis call. It raises a change notice but does not recompute IsValidEntity by
        /// itself.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        #endregion


        /// <summary>Member names class, which is meant to be used when specifying sorting elements for a sort expression.</summary>
        public static class MemberNames
        {
			/// <summary>Member name GeneralAuxiliaries</summary>
            public static readonly string GeneralAuxiliaries = "GeneralAuxiliaries";
			/// <summary>Member name InsuranceClaims</summary>
            public static readonly string InsuranceClaims = "InsuranceClaims";
        }
    }
}
