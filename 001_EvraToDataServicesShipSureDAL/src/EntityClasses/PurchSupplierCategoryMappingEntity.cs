namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
    using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>
	/// Entity class which represents the entity 'PurchSupplierCategoryMapping'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class PurchSupplierCategoryMappingEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		#region Class Member Declarations
		private PurchSupplierCategoryEntity _purchSupplierCategory;
		private CompanyEntity _company;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		private bool _isValid;
		// __LLBLGENPRO_USER_CODE_REGION_END
        #endregion

		#region Statics
        static PurchSupplierCategoryMappingEntity()
		{
			// Filled once per type before any instance exists, so every instance shares the same
			// two dictionaries; the entity-level one stays empty and each field gets its own empty
			// name-value table.
			SetupCustomPropertyHashtables();
		}
        #endregion

		/// <summary>
		/// Starts empty and nothing in these files adds to it, so ValidateThis finds no rule
		/// failures unless another part of the partial class registers them.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Initializes a new instance of the <see cref="PurchSupplierCategoryMappingEntity"/> class.</summary>
		public PurchSupplierCategoryMappingEntity():base("PurchSupplierCategoryMappingEntity")
		{
			// A new entity gets fresh fields, no validator, and runs the dependency injection and
			// init hooks through InitClassMembers.
			InitClassEmpty(null, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="PurchSupplierCategoryMappingEntity"/> class using a <see cref="IEntityFields2"/> object.</summary>
		/// <param name="fields">Fields object to match the fieldcollection of this entity.</param>
		public PurchSupplierCategoryMappingEntity(IEntityFields2 fields):base("PurchSupplierCategoryMappingEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary>Initializes a new instance of the <see cref="PurchSupplierCategoryMappingEntity"/> class using a <see cref="IValidator"/> object.</summary>
		/// <param name="validator">The custom validator object for this PurchSupplierCategoryMappingEntity</param>
		public PurchSupplierCategoryMappingEntity(IValidator validator):base("PurchSupplierCategoryMappingEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="PurchSupplierCategoryMappingEntity"/> class using existing values for the Primary Key fields.</summary>
			/// <param name="sumId">PK value for PurchSupplierCategoryMapping which data should be fetched into this PurchSupplierCategoryMapping object.</param>
		public PurchSupplierCategoryMappingEntity(System.String sumId):base("PurchSupplierCategoryMappingEntity")
		{
			// Fields must exist before SumId is assigned, so InitClassEmpty has to run first; only
			// the key is set, nothing is fetched here.
			InitClassEmpty(null, null);
			this.SumId = sumId;
		}
		
		/// <summary>Initializes a new instance of the <see cref="PurchSupplierCategoryMappingEntity"/> class using existing values for the Primary Key fields.</summary>
			/// <param name="sumId">PK value for PurchSupplierCategoryMapping which data should be fetched into this PurchSupplierCategoryMapping object.</param>
		/// <param name="validator">The custom validator object for this PurchSupplierCategoryMappingEntity</param>
		public PurchSupplierCategoryMappingEntity(System.String sumId, IValidator validator):base("PurchSupplierCategoryMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.SumId = sumId;
		}

		/// <summary>Private constructor, for binary deserialization</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2229:ImplementSerializationConstructors")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2236:CallBaseClassMethodsOnISerializableTypes")]
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected PurchSupplierCategoryMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers do not run for this deserialization path's own dictionary state,
			// so the rule dictionary is recreated here to keep ValidateThis from finding it null.
			this._validationRules = new Dictionary<string, Func<string>>();
			// Under Fast optimization the related entities were never written by GetObjectData, so
			// reading them back here would fail; both paths have to check the same setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_purchSupplierCategory = (PurchSupplierCategoryEntity)info.GetValue("_purchSupplierCategory", typeof(PurchSupplierCategoryEntity));
				if(_purchSupplierCategory!=null)
				{
					// The after-save handler is wired again because event subscriptions are not
					// carried through serialization.
					_purchSupplierCategory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					_company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

			
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor

				// __LLBLGENPRO_USER_CODE_REGION_END												
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field is changed. E.g. When the value in CustomerId field is changed, the reference to the Customer instance pointed to by the previous value is desynched.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key value changes, the cached related entity no longer matches it and
			// is dropped; the FK field itself is not reset because it holds the new value.
			switch((PurchSupplierCategoryMappingFieldIndex)fieldIndex)
			{
				case PurchSupplierCategoryMappingFieldIndex.CmpId:
					DesetupSyncCompany(true, false);
					break;
				case PurchSupplierCategoryMappingFieldIndex.PucId:
					DesetupSyncPurchSupplierCategory(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
				
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PurchSupplierCategory":
					this.PurchSupplierCategory = (PurchSupplierCategoryEntity)entity;
					break;
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				default:
					// Names not handled here are passed to the partial hook so other code can
					// handle extra navigators.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations this entity has, which aren't entity-collection valued relations, for the current entity type. This method is used by PrefetchPath method, which needs to find out for an related entity of an instance which relations it should walk.</summary>
		/// <param name="fieldName">Name of the field which mapps to the relation to find the relations for.</param>
		/// <returns>Collection with zero or more IRelation objects which represent the relations the fieldname specified maps on</returns>
		/// <remarks>Has to be overriden in the subclasses which represent entities which have these relations. The base version only returns the relations in the inheritance structure.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return PurchSupplierCategoryMappingEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on.</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is mapped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// An unknown field name gives an empty collection, not an exception; PrefetchPath
			// getters index [0] and so depend on these two names staying exactly as written.
			switch(fieldName)
			{
				case "PurchSupplierCategory":
					toReturn.Add(PurchSupplierCategoryMappingEntity.Relations.PurchSupplierCategoryEntityUsingPucId);
					break;
				case "Company":
					toReturn.Add(PurchSupplierCategoryMappingEntity.Relations.CompanyEntityUsingCmpId);
					break;
				default:
					break;
			}
			return toReturn;
		}

/// <summary>Determines whether one-way related Entities have to be refetched.</summary>
/// <param name="propertyName">Name of the property.</param>
/// <returns>True if one-way related Entities need to be refetched else false.</returns>
		protected override bool CheckOneWayRelations(String propertyName)
		{
			// This entity has no one-way relations, so only the base class decides, including for
			// the null case that asks about all relations.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations>0 || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Performs the setup of synchronizing the related entity identified with the string 'fieldName' using the RelatedEntity passed along as after-image.</summary>
		/// <param name="relatedEntity">The related entity which is after-image of the currently related entity.</param>
		/// <param name="fieldName">Name of the field on this entity which contains the related Entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PurchSupplierCategory":
					SetupSyncPurchSupplierCategory(relatedEntity);
					break;
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity which was assigned to the field specified by the fieldname. Does not resynchronize, so does not unset the relation back. Is used in the SyncRelatedEntity methods of the entity actually removing the relation.</summary>
		/// <param name="relatedEntity">Instance of the related entity to remove from the internal fields</param>
		/// <param name="fieldName">Name of the field which points to the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">Determines if the opposing object (if available) has to be signalled to remove the relation or that that's done already (when FALSE) by the caller.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PurchSupplierCategory":
					// Called from the other side, which is already removing the relation, so it is
					// not signalled back, but the FK field is reset.
					DesetupSyncPurchSupplierCategory(false, true);
					break;
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				default:
					break;
			}
		}
	
		/// <summary>Returns a list of all entities this Entity instance depends on, that is it returns all entities this entity needs to exist before it can be saved.</summary>
		/// <returns>List of IEntity2 instances this Entity instance depends on</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because the related category and company are listed as entities this one
			// relies on in GetDependentRelatedEntities, whose ordering the save logic uses.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Returns a list of all entities which depend on this Entity, that is, they can't be saved before the entities returned by this method are saved.</summary>
		/// <returns>List of IEntity2 instances which depend on this Entity instance.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Null navigators are skipped, so a mapping whose relations were never loaded saves
			// with only its FK values.
			if(_purchSupplierCategory!=null)
			{
				toReturn.Add(_purchSupplierCategory);
			}
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			return toReturn;
		}
		
		/// <summary>Returns a list of all member variables which are of type IEntityCollection. These are the 'collection back references', 1:n related entities of this entity.</summary>
		/// <returns>List with zero or more IEntityCollection objects</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Gets the object data by adding the information on aggregates to the base object data. This method is used when serializing the entity</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2236:CallBaseClassMethodsOnISerializableTypes")]
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes without its related entities, so they
				// are not carried along with a row about to be removed.
				info.AddValue("_purchSupplierCategory", (!this.MarkedForDeletion?_purchSupplierCategory:null));
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
			
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo

				// __LLBLGENPRO_USER_CODE_REGION_END												
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo2

			// __LLBLGENPRO_USER_CODE_REGION_END			
			base.GetObjectData(info, context);
		}
		// __LLBLGENPRO_USER_CODE_REGION_START ObjectStateEvents
		public IPredicateExpression ConstructFilterForUCCmpId()
		{
			var toReturn = new PredicateExpression();
			// Filters on CmpId only; a null CmpId builds a comparison against null.
			toReturn.Add(PurchSupplierCategoryMappingFields.CmpId == this.CmpId);
			return toReturn;
		}


		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Gets all relations of the PurchSupplierCategoryMappingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PurchSupplierCategoryMappingRelations().GetAllRelations();
		}

				/// <summary>Gets the relation infoblock for the specified field as a RelationInfoBlock struct</summary>
		/// <returns>The requested IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPurchSupplierCategory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Builds a fetch filter from the current PucId, so it reflects the value at call time,
			// not the one when the entity was loaded.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PurchSupplierCategoryFields.PucId, null, ComparisonOperator.Equal, this.PucId));
			return bucket;
		}
				/// <summary>Gets the relation infoblock for the specified field as a RelationInfoBlock struct</summary>
		/// <returns>The requested IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary>
		/// Creates a new instance of the factory related to this entity
		/// </summary>
		/// <returns>Factory instance object.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PurchSupplierCategoryMappingEntityFactory));
		}

		/// <summary>
		/// Adds to list of queues to which member EntityCollection(s) need to add this entity
		/// </summary>
		/// <param name="collectionsQueue">Queue for EntityCollection(s)</param>

		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			var queue = collectionsQueue;
			base.AddToMemberEntityCollectionsQueue(queue);
		}

		/// <summary>
		/// Gets objects from queue for the member EntityCollection(s)
		/// </summary>
		/// <param name="collectionsQueue">Queue of EntityCollection(s) for which to set the already fetched variable true.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			var queue = collectionsQueue;
			base.GetFromMemberEntityCollectionsQueue(queue);
		}

		/// <summary>
		/// Determines whether member EntityCollection(s) has any fetched (actual-in-memory) entities
		/// </summary>
		/// <returns>true if any member EntityCollection(s) fetched any actual entities in-memory</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var alreadyFetched = false;
			return alreadyFetched || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates a queue for all member entity collections</summary>
		/// <param name="collectionsQueue">Collections queue of the parent</param>
		/// <param name="requiredQueue">Boolean queue indicating which all collections are required</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>
		/// Gets the data of related entities for rewriting to json
		/// </summary>
		/// <returns>Dictionary or Null</returns>
		protected override Dictionary<string,object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("PurchSupplierCategory", _purchSupplierCategory);
			toReturn.Add("Company", _company);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START PreInitClassMembers
			this.PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_END			
			

			// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInitClassMembers
			this.OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PurchSupplierCategoryMappingEntity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty

            // __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}
		#region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PucId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SumCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SumCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SumId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SumIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SumUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SumUpdatedOn", fieldHashtable);
		}
        #endregion
		
		/// <summary> Removes the sync logic for member _purchSupplierCategory</summary>
		private void DesetupSyncPurchSupplierCategory(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unsubscribes from the related category's change events and, depending on the flags,
			// tells it to drop this mapping and clears PucId; the member is cleared afterwards in
			// every case.
			base.PerformDesetupSyncRelatedEntity( _purchSupplierCategory, new PropertyChangedEventHandler( OnPurchSupplierCategoryPropertyChanged ), "PurchSupplierCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPurchSupplierCategoryMappingRelations.PurchSupplierCategoryEntityUsingPucIdStatic, true, signalRelatedEntity, "PurchSupplierCategoryMappings", resetFKFields, new int[] { (int)PurchSupplierCategoryMappingFieldIndex.PucId } );
			_purchSupplierCategory = null;
		}
				
		/// <summary> setups the sync logic for member _purchSupplierCategory</summary>
		private void SetupSyncPurchSupplierCategory(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, which also keeps the handler from
			// being subscribed twice.
			if(_purchSupplierCategory==relatedEntity)
			{
				return;
			}
			// The previous category is detached, with signalling and FK reset, before the new one
			// is attached, so this entity never listens to two categories.
			DesetupSyncPurchSupplierCategory(true, true);
			_purchSupplierCategory = (PurchSupplierCategoryEntity)relatedEntity;
			// The empty property list means no fields are copied from the category on change
			// notifications.
			base.PerformSetupSyncRelatedEntity( _purchSupplierCategory, new PropertyChangedEventHandler( OnPurchSupplierCategoryPropertyChanged ), "PurchSupplierCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPurchSupplierCategoryMappingRelations.PurchSupplierCategoryEntityUsingPucIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which sync with related entity PurchSupplierCategory</summary>
		private void OnPurchSupplierCategoryPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No category property is mirrored onto this entity; the handler exists only to
			// satisfy the sync setup.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _company</summary>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPurchSupplierCategoryMappingRelations.CompanyEntityUsingCmpIdStatic, true, signalRelatedEntity, "PurchSupplierCategoryMappings", resetFKFields, new int[] { (int)PurchSupplierCategoryMappingFieldIndex.CmpId } );
			_company = null;
		}
				
		/// <summary> setups the sync logic for member _company</summary>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			if(_company==relatedEntity)
			{
				return;
			}
			DesetupSyncCompany(true, true);
			_company = (CompanyEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPurchSupplierCategoryMappingRelations.CompanyEntityUsingCmpIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which sync with related entity Company</summary>
		private void OnCompanyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		#region Class Property Declarations
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static PurchSupplierCategoryMappingRelations Relations
		{
			// Each access builds a new relations object rather than returning a shared one.
			get { return new PurchSupplierCategoryMappingRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PurchSupplierCategory' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPurchSupplierCategory
		{
			get
			{
				// Indexes [0] of GetRelationsForField; this name must match a case there or the
				// getter throws.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PurchSupplierCategoryEntityFactory))), (IEntityRelation)GetRelationsForField("PurchSupplierCategory")[0], (int)EntityType.PurchSupplierCategoryMappingEntity, (int)EntityType.PurchSupplierCategoryEntity, 0, null, null, null, null, "PurchSupplierCategory", RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Company' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			get
			{
				// Declared ManyToOne because the navigator holds a single company, like
				// the category path.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EntityType.PurchSupplierCategoryMappingEntity, (int)EntityType.CompanyEntity, 0, null, null, null, null, "Company", RelationType.ManyToOne);
			}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The CmpId property of the Entity PurchSupplierCategoryMapping</summary>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)PurchSupplierCategoryMappingFieldIndex.CmpId, true); }
			set	{ SetValue((int)PurchSupplierCategoryMappingFieldIndex.CmpId, value); }
		}

		/// <summary>The PucId property of the Entity PurchSupplierCategoryMapping</summary>
		public virtual System.String PucId
		{
			get { return (System.String)GetValue((int)PurchSupplierCategoryMappingFieldIndex.PucId, true); }
			set	{ SetValue((int)PurchSupplierCategoryMappingFieldIndex.PucId, value); }
		}

		/// <summary>The Rowguid property of the Entity PurchSupplierCategoryMapping</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PurchSupplierCategoryMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PurchSupplierCategoryMappingFieldIndex.Rowguid, value); }
		}

		/// <summary>The SumCreatedBy property of the Entity PurchSupplierCategoryMapping</summary>
		public virtual System.String SumCreatedBy
		{
			get { return (System.String)GetValue((int)PurchSupplierCategoryMappingFieldIndex.SumCreatedBy, true); }
			set	{ SetValue((int)PurchSupplierCategoryMappingFieldIndex.SumCreatedBy, value); }
		}

		/// <summary>The SumCreatedOn property of the Entity PurchSupplierCategoryMapping</summary>
		public virtual System.DateTime SumCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PurchSupplierCategoryMappingFieldIndex.SumCreatedOn, true); }
			set	{ SetValue((int)PurchSupplierCategoryMappingFieldIndex.SumCreatedOn, value); }
		}

		/// <summary>The SumId property of the Entity PurchSupplierCategoryMapping</summary>
		public virtual System.String SumId
		{
			get { return (System.String)GetValue((int)PurchSupplierCategoryMappingFieldIndex.SumId, true); }
			set	{ SetValue((int)PurchSupplierCategoryMappingFieldIndex.SumId, value); }
		}

		/// <summary>The SumIsDeleted property of the Entity PurchSupplierCategoryMapping</summary>
		public virtual System.Boolean SumIsDeleted
		{
			get { return (System.Boolean)GetValue((int)PurchSupplierCategoryMappingFieldIndex.SumIsDeleted, true); }
			set	{ SetValue((int)PurchSupplierCategoryMappingFieldIndex.SumIsDeleted, value); }
		}

		/// <summary>The SumUpdatedBy property of the Entity PurchSupplierCategoryMapping</summary>
		public virtual System.String SumUpdatedBy
		{
			get { return (System.String)GetValue((int)PurchSupplierCategoryMappingFieldIndex.SumUpdatedBy, true); }
			set	{ SetValue((int)PurchSupplierCategoryMappingFieldIndex.SumUpdatedBy, value); }
		}

		/// <summary>The SumUpdatedOn property of the Entity PurchSupplierCategoryMapping</summary>
		public virtual System.DateTime SumUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PurchSupplierCategoryMappingFieldIndex.SumUpdatedOn, true); }
			set	{ SetValue((int)PurchSupplierCategoryMappingFieldIndex.SumUpdatedOn, value); }
		}

		/// <summary>Gets / sets related entity of type 'PurchSupplierCategoryEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual PurchSupplierCategoryEntity PurchSupplierCategory
		{
			get { return _purchSupplierCategory; }
			set
			{
				// During deserialization the plain sync setup is used, because signalling the
				// other side would act on a graph that is only half rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncPurchSupplierCategory(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PurchSupplierCategoryMappings", "PurchSupplierCategory", _purchSupplierCategory, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual CompanyEntity Company
		{
			get { return _company; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCompany(value);
					// Unlike the category setter, the company is also told of this mapping while
					// deserializing, so its mapping collection is restored.
					CallSetRelatedEntityDuringDeserialization(value, "PurchSupplierCategoryMappings");
				}
				else
				{
					// Setting null detaches and clears CmpId; a change event is raised only if a
					// company was actually attached.
					if(value==null)
					{
						bool raisePropertyChanged = (_company!=null);
						DesetupSyncCompany(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("Company");
						}
					}
					else
					{
						if(_company!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "PurchSupplierCategoryMappings");
							SetupSyncCompany(value);
						}
					}
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.PurchSupplierCategoryMappingEntity; }
		}
		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CreateValidator CodeRegionSnippet

        // __LLBLGENPRO_USER_CODE_REGION_END

		#region Included Code

		#endregion

		/// <summary>Contains the names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name PurchSupplierCategory</summary>
			public static readonly string PurchSupplierCategory = "PurchSupplierCategory";
			/// <summary>Member name Company</summary>
			public static readonly string Company = "Company";
		}
	}
}
