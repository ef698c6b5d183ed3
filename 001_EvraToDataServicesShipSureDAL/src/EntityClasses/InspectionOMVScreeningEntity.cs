using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'InspectionOMVScreening'.<br/><br/>
	/// </summary>
	[System.Serializable]
	public class InspectionOMVScreeningEntity : CommonEntityBase
	{
		#region Class Member Declarations
        private CompanyEntity _company;
		private InspectionOMVScreeningTypeEntity _inspectionOMVScreeningType;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		
		#endregion
		
		static InspectionOMVScreeningEntity()
		{
			// Runs once per type, so every instance shares the custom property tables.
			SetupCustomPropertyHashtables();
		}
        /// <summary>
        /// Keys are field names and each function returns an error message, or null or empty when
        /// the rule passes. The dictionary starts empty, so ValidateThis checks only errors
        /// recorded elsewhere until rules are added.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
        /// <summary> Initializes a new instance of the <see cref="InspectionOMVScreeningEntity"/> class.</summary>
		public InspectionOMVScreeningEntity() : base("InspectionOMVScreeningEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="InspectionOMVScreeningEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public InspectionOMVScreeningEntity(IEntityFields2 fields) : base("InspectionOMVScreeningEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="InspectionOMVScreeningEntity"/> class using a <see cref="IValidator"/> instance.</summary>
		/// <param name="validator">The custom validator object for this InspectionOMVScreeningEntity</param>
		public InspectionOMVScreeningEntity(IValidator validator) : base("InspectionOMVScreeningEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="InspectionOMVScreeningEntity"/> class.</summary>
		/// <param name="omvId">PK value for InspectionOMVScreening which data should be fetched into this InspectionOMVScreening object</param>
		public InspectionOMVScreeningEntity(System.String omvId) : base("InspectionOMVScreeningEntity")
		{
			InitClassEmpty(null, null);
			this.OmvId = omvId;
		}

		/// <summary> Initializes a new instance of the <see cref="InspectionOMVScreeningEntity"/> class.</summary>
		/// <param name="omvId">PK value for InspectionOMVScreening which data should be fetched into this InspectionOMVScreening object</param>
		/// <param name="validator">The custom validator object for this InspectionOMVScreeningEntity</param>
		public InspectionOMVScreeningEntity(System.String omvId, IValidator validator) : base("InspectionOMVScreeningEntity")
		{
			InitClassEmpty(validator, null);
			this.OmvId = omvId;
		}
        
		/// <summary> Private constructor, for (de)serialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InspectionOMVScreeningEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // Readonly fields are not set by the serialization constructor's initializer path, so
            // the rule dictionary is created again here to keep it from staying null after
            // deserialization.
            _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
            // Related entities are only written when serialization is not in Fast mode, see
            // GetObjectData, so they are only read back under the same condition.
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					// Rehooks AfterSave, because event handlers are not serialized.
					_company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_inspectionOMVScreeningType = (InspectionOMVScreeningTypeEntity)info.GetValue("_inspectionOMVScreeningType", typeof(InspectionOMVScreeningTypeEntity));
				if(_inspectionOMVScreeningType!=null)
				{
					_inspectionOMVScreeningType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Must run after the related entities are restored, so the fields refer to them
				// again.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the desync setup when a FK field changes value.</summary>
		/// <param name="fieldIndex">Index of the field which had its value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key field changes by hand, the related object that no longer matches
			// is detached without resetting the field just set.
			switch((InspectionOMVScreeningFieldIndex)fieldIndex)
			{
				case InspectionOMVScreeningFieldIndex.OmaId:
					this.DesetupSyncInspectionOMVScreeningType(true, false);
					break;
				case InspectionOMVScreeningFieldIndex.OmvCmpId:
					this.DesetupSyncCompany(true, false);
					break;

				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "InspectionOMVScreeningType":
					this.InspectionOMVScreeningType = (InspectionOMVScreeningTypeEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations of this entity, with the field name specified.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return InspectionOMVScreeningEntity.GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations of this entity, with the field name specified.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Company":
					toReturn.Add(Relations.CompanyEntityUsingOmvCmpId);
					break;
				case "InspectionOMVScreeningType":
					toReturn.Add(Relations.InspectionOMVScreeningTypeEntityUsingOmaId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks the one way relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if a one way relation is found for the property specified, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				// This entity has no one-way relations of its own, so a null property name defers
				// to the base class.
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
			        return base.CheckOneWayRelations(propertyName);
			}
		}
        /// <summary>
        /// Sets the related entity property to the entity specified.
        /// </summary>
        /// <param name="relatedEntity">The related entity.</param>
        /// <param name="fieldName">Name of the field.</param>
        protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
        {
			switch(fieldName)
			{
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "InspectionOMVScreeningType":
					SetupSyncInspectionOMVScreeningType(relatedEntity);
					break;
				default:
					break;
            }
        }

		/// <summary>
		/// Unsets the related entity property to the entity specified.
		/// </summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true, it will call the collection on the related entity which relates this entity too, otherwise it will not</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "InspectionOMVScreeningType":
					DesetupSyncInspectionOMVScreeningType(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities, contained in this Entity as a member and which are related entities depending on this Entity, i.e. which have to be persisted after this entity.</summary>
		/// <returns>List with entities, contained in related properties which are depending on this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities, contained in this Entity as a member and which are related entities depending on this Entity, i.e. which have to be saved BEFORE this entity.</summary>
		/// <returns>List with entities, contained in related properties which this entity depends on</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Company and type are returned so they are saved before this record, which gives
			// their keys to OmvCmpId and OmaId.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			if(_inspectionOMVScreeningType!=null)
			{
				toReturn.Add(_inspectionOMVScreeningType);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entities, contained in this Entity as a member and which are related entities.</summary>
		/// <returns>List with all the entities contained in properties of this Entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes without its related entities.
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_inspectionOMVScreeningType", (!this.MarkedForDeletion?_inspectionOMVScreeningType:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Get a predicateexpression which filters on the foreign key fields which represent the related entity of type 'Company'. This method is used for fetching entities of type 'InspectionOMVScreeningEntity' using an unique constraint, supplied in the constructor of the entity.</summary>
		/// <returns>Null if the relation isn't an unique one, or otherwise a predicateexpression to use in a predicatebucket</returns>
		public IPredicateExpression ConstructFilterForUCOmvCmpId()
		{
			IPredicateExpression filter = new PredicateExpression();
			// Filters only on the current OmvCmpId value.
			filter.Add(InspectionOMVScreeningFields.OmvCmpId==this.Fields.GetCurrentValue((int)InspectionOMVScreeningFieldIndex.OmvCmpId));
			return filter;
		}

		/// <summary>Get a predicateexpression which filters on the foreign key fields which represent the related entity of type 'InspectionOMVScreeningType'. This method is used for fetching entities of type 'InspectionOMVScreeningEntity' using an unique constraint, supplied in the constructor of the entity.</summary>
		/// <returns>Null if the relation isn't an unique one, or otherwise a predicateexpression to use in a predicatebucket</returns>
		public IPredicateExpression ConstructFilterForUCOmaId()
		{
			IPredicateExpression filter = new PredicateExpression();
			filter.Add(InspectionOMVScreeningFields.OmaId==this.Fields.GetCurrentValue((int)InspectionOMVScreeningFieldIndex.OmaId));
			return filter;
		}
		
		/// <summary>Implements the relations factory.</summary>
		/// <returns>An IEntityCore with all relations for this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new InspectionOMVScreeningRelations().GetAllRelations();
		}

		/// <summary>Retrieves the related entity object holding the relation of this entity with the 'Company' entity.
        /// This method is for private use. It does not manage relation level exclusion filters</summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on the current OmvCmpId value, so it finds the company even when no Company
			// object is loaded.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, OmvCmpId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entity object holding the relation of this entity with the 'InspectionOMVScreeningType' entity.
        /// This method is for private use. It does not manage relation level exclusion filters</summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionOMVScreeningType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionOMVScreeningTypeFields.OmaId, null, ComparisonOperator.Equal, OmaId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory instance which is capable of constructing new entity objects for the entity this entity object is related to. Mainly used
		/// for prefetch path support and relations.</summary>
		/// <returns>Related factory for the type this entity object is related to, or null</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(InspectionOMVScreeningEntityFactory));
		}
		
		/// <summary> Adds the member collections queue, used for pre-save logic, to the queue passed in.</summary>
		/// <remarks>Used by Pre-save logic, dependency resolving</remarks>
		/// <param name="collectionsQueue">Queue to add queues to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary> Gets the member collections queue, used for post-save logic, into the queue passed in.</summary>
		/// <remarks>Used by Post-save logic, dependency resolving.</remarks>
		/// <param name="collectionsQueue">queue to read queues from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary> Determines whether this entity has filled member collections.</summary>
		/// <remarks>Used by dependency resolving.</remarks>
		/// <returns>true if the this entity has filled member collections, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= base.HasPopulatedMemberEntityCollections();
			return toReturn;
		}
		
		/// <summary> Creates the member collections queue, used for deletes for this entity and all entity collections of this entity, recursively.</summary>
		/// <remarks>Used by dependency resolving.</remarks>
		/// <param name="collectionsQueue">Queue to add queues to.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets all related data objects, stored in sub-entity collections of type EntityCollection, which aren't of the EntityCollection type, as well
		/// as EntityRelatedData.</summary>
		/// <remarks>Can be used for other purposes as well.</remarks>
		/// <returns>A dictionary with per sub-type (key is sub-type) a dictionary of EntityCollection and EntityRelatedData objects with their type name as the key.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Company", _company);
			toReturn.Add("InspectionOMVScreeningType", _inspectionOMVScreeningType);
			return toReturn;
		}

		/// <summary>Called by the constructors, makes sure all not yet initialized members which have to be available
		/// in a constructed entity, are available.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OmaId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OmvActionDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OmvCmpId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OmvComments", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OmvDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OmvDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OmvId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OmvStatus", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OmvUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OmvUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VstId", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">if set to true it will call the UnsetRelatedEntity on the related entity, if that is set. If false it won't do this. In some cases this is needed to prevent endless recursion.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field is always cleared after the base call, whatever the signal and reset flags
			// are.
			base.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionOMVScreeningRelations.CompanyEntityUsingOmvCmpIdStatic, true, signalRelatedEntity, "InspectionOMVScreening", resetFKFields, new int[] {  (int)InspectionOMVScreeningFieldIndex.OmvCmpId } );		
			_company = null;
		}
		
		/// <summary>setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			// A new company drops the old sync and resets OmvCmpId before wiring in the new one.
			if(_company!=relatedEntity)
			{
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionOMVScreeningRelations.CompanyEntityUsingOmvCmpIdStatic, true, new string[] {  } );
			}
		}
		/// <summary>Handles property changed events on _company</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCompanyPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		
		/// <summary>Removes the sync logic for member _inspectionOMVScreeningType</summary>
		/// <param name="signalRelatedEntity">if set to true it will call the UnsetRelatedEntity on the related entity, if that is set. If false it won't do this. In some cases this is needed to prevent endless recursion.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInspectionOMVScreeningType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _inspectionOMVScreeningType, new PropertyChangedEventHandler( OnInspectionOMVScreeningTypePropertyChanged ), "InspectionOMVScreeningType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionOMVScreeningRelations.InspectionOMVScreeningTypeEntityUsingOmaIdStatic, true, signalRelatedEntity, "InspectionOMVScreening", resetFKFields, new int[] {  (int)InspectionOMVScreeningFieldIndex.OmaId } );		
			_inspectionOMVScreeningType = null;
		}
		
		/// <summary>setups the sync logic for member _inspectionOMVScreeningType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInspectionOMVScreeningType(IEntityCore relatedEntity)
		{
			// A new type drops the old sync and resets OmaId before wiring in the new one.
			if(_inspectionOMVScreeningType!=relatedEntity)
			{
				DesetupSyncInspectionOMVScreeningType(true, true);
				_inspectionOMVScreeningType = (InspectionOMVScreeningTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _inspectionOMVScreeningType, new PropertyChangedEventHandler( OnInspectionOMVScreeningTypePropertyChanged ), "InspectionOMVScreeningType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionOMVScreeningRelations.InspectionOMVScreeningTypeEntityUsingOmaIdStatic, true, new string[] {  } );
			}
		}
		/// <summary>Handles property changed events on _inspectionOMVScreeningType</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnInspectionOMVScreeningTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this InspectionOMVScreeningEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as given, otherwise a fresh field set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

	
			OnInitialized();
		}

		#region Included Code

		#region Relations Property
        /// <summary> Gets an instance of the InspectionOMVScreeningRelations relations object, which is used to build relations/predicates and expressions for use with the PredicateExpression system.</summary>
		public static InspectionOMVScreeningRelations Relations
		{
			get	{ return new InspectionOMVScreeningRelations(); }
		}
		#endregion

				#region CustomProperties
		/// <summary> Gets the custom properties for this entity type.</summary>
		/// <remarks>Used by EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityPropertyDescriptor </remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		#endregion

		#region Custom Methods
		/// <summary> Gets the related entity of type 'Company' which is contained in this Entity. </summary>
		/// <returns>An instance of the 'Company' related entity if prefetch path elements were specified in the fetch method, otherwise a new empty object</returns>
		/// <remarks>Used by the PrefetchPath system.</remarks>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			// Indexes the first relation for "Company", which GetRelationsForField always supplies
			// for that name.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionOMVScreeningEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Gets the related entity of type 'InspectionOMVScreeningType' which is contained in this Entity. </summary>
		/// <returns>An instance of the 'InspectionOMVScreeningType' related entity if prefetch path elements were specified in the fetch method, otherwise a new empty object</returns>
		/// <remarks>Used by the PrefetchPath system.</remarks>
		public static IPrefetchPathElement2 PrefetchPathInspectionOMVScreeningType
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionOMVScreeningTypeEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionOMVScreeningType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionOMVScreeningEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionOMVScreeningTypeEntity, 0, null, null, null, null, "InspectionOMVScreeningType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}


		#endregion class

		#region Custom Properties
		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Used by EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityPropertyDescriptor </remarks>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> Gets the field custom properties for this entity type.</summary>
		/// <remarks>Used by EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityPropertyDescriptor </remarks>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the field custom properties for this entity type</summary>
		/// <remarks>Used by EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityPropertyDescriptor </remarks>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		#endregion

		/// <summary>The Cntid property of the Entity InspectionOMVScreening<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionOMVScreening"."CNTID"<br/>Table field type characteristics (type, precision, scale, length): CHAR, 0, 0, 3<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String CntId
		{
			get { return (System.String)GetValue((int)InspectionOMVScreeningFieldIndex.CntId, true); }
			set	{ SetValue((int)InspectionOMVScreeningFieldIndex.CntId, value); }		}
		/// <summary>The OmaId property of the Entity InspectionOMVScreening<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionOMVScreening"."OMAID"<br/>Table field type characteristics (type, precision, scale, length): CHAR, 0, 0, 2<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String OmaId
		{
			get { return (System.String)GetValue((int)InspectionOMVScreeningFieldIndex.OmaId, true); }
			set	{ SetValue((int)InspectionOMVScreeningFieldIndex.OmaId, value); }		}
		/// <summary>The OmvActionDate property of the Entity InspectionOMVScreening<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionOMVScreening"."OMVACTIONDATE"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly</remarks>
		public virtual Nullable<System.DateTime> OmvActionDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)InspectionOMVScreeningFieldIndex.OmvActionDate, false); }
			set	{ SetValue((int)InspectionOMVScreeningFieldIndex.OmvActionDate, value); }		}
		/// <summary>The OmvCmpId property of the Entity InspectionOMVScreening<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionOMVScreening"."OMVCMPID"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 5<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String OmvCmpId
		{
			get { return (System.String)GetValue((int)InspectionOMVScreeningFieldIndex.OmvCmpId, true); }
			set	{ SetValue((int)InspectionOMVScreeningFieldIndex.OmvCmpId, value); }		}
		/// <summary>The OmvComments property of the Entity InspectionOMVScreening<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionOMVScreening"."OMVCOMMENTS"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1024<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String OmvComments
		{
			get { return (System.String)GetValue((int)InspectionOMVScreeningFieldIndex.OmvComments, true); }
			set	{ SetValue((int)InspectionOMVScreeningFieldIndex.OmvComments, value); }		}
		/// <summary>The OmvDate property of the Entity InspectionOMVScreening<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionOMVScreening"."OMVDATE"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.DateTime OmvDate
		{
			get { return (System.DateTime)GetValue((int)InspectionOMVScreeningFieldIndex.OmvDate, true); }
			set	{ SetValue((int)InspectionOMVScreeningFieldIndex.OmvDate, value); }		}
		/// <summary>The OmvDeleted property of the Entity InspectionOMVScreening<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionOMVScreening"."OMVDELETED"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.Boolean OmvDeleted
		{
			get { return (System.Boolean)GetValue((int)InspectionOMVScreeningFieldIndex.OmvDeleted, true); }
			set	{ SetValue((int)InspectionOMVScreeningFieldIndex.OmvDeleted, value); }		}
		/// <summary>The OmvId property of the Entity InspectionOMVScreening<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionOMVScreening"."OMVID"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String OmvId
		{
			get { return (System.String)GetValue((int)InspectionOMVScreeningFieldIndex.OmvId, true); }
			set	{ SetValue((int)InspectionOMVScreeningFieldIndex.OmvId, value); }		}
		/// <summary>The OmvStatus property of the Entity InspectionOMVScreening<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionOMVScreening"."OMVSTATUS"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly</remarks>
		public virtual Nullable<System.Boolean> OmvStatus
		{
			get { return (Nullable<System.Boolean>)GetValue((int)InspectionOMVScreeningFieldIndex.OmvStatus, false); }
			set	{ SetValue((int)InspectionOMVScreeningFieldIndex.OmvStatus, value); }		}
		/// <summary>The OmvUpdatedBy property of the Entity InspectionOMVScreening<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionOMVScreening"."OMVUPDATEDBY"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 30<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String OmvUpdatedBy
		{
			get { return (System.String)GetValue((int)InspectionOMVScreeningFieldIndex.OmvUpdatedBy, true); }
			set	{ SetValue((int)InspectionOMVScreeningFieldIndex.OmvUpdatedBy, value); }		}
		/// <summary>The OmvUpdatedOn property of the Entity InspectionOMVScreening<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionOMVScreening"."OMVUPDATEDON"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.DateTime OmvUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)InspectionOMVScreeningFieldIndex.OmvUpdatedOn, true); }
			set	{ SetValue((int)InspectionOMVScreeningFieldIndex.OmvUpdatedOn, value); }		}
		/// <summary>The Rowguid property of the Entity InspectionOMVScreening<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionOMVScreening"."ROWGUID"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly</remarks>
		public virtual Nullable<System.Guid> Rowguid
		{
			get { return (Nullable<System.Guid>)GetValue((int)InspectionOMVScreeningFieldIndex.Rowguid, false); }
			set	{ SetValue((int)InspectionOMVScreeningFieldIndex.Rowguid, value); }		}
		/// <summary>The VesId property of the Entity InspectionOMVScreening<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionOMVScreening"."VESID"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 9<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)InspectionOMVScreeningFieldIndex.VesId, true); }
			set	{ SetValue((int)InspectionOMVScreeningFieldIndex.VesId, value); }		}
		/// <summary>The VstId property of the Entity InspectionOMVScreening<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionOMVScreening"."VSTID"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 5<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String VstId
		{
			get { return (System.String)GetValue((int)InspectionOMVScreeningFieldIndex.VstId, true); }
			set	{ SetValue((int)InspectionOMVScreeningFieldIndex.VstId, value); }		}
		/// <summary>Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CompanyEntity Company
		{
			get { return _company; }
			set
			{
				// During deserialization the relation is wired directly, without the null and
				// same-instance checks used at run time.
				if(this.IsDeserializing)
				{
					SetupSyncCompany(value);
					CallSetRelatedEntityDuringDeserialization(value, "InspectionOMVScreening");
				}
				else
				{
					if(value==null)
					{
						// PropertyChanged is raised only if a company was actually attached
						// before, so clearing an empty relation raises nothing.
						bool raisePropertyChanged = (_company !=null);
						DesetupSyncCompany(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("Company");
						}
					}
					else
					{
						// The same instance is ignored, so its sync setup is not torn down and
						// rebuilt. The other side is told first, then this side syncs.
						if((object)_company!=(object)value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "InspectionOMVScreening");
							SetupSyncCompany(value);
						}
					}
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'InspectionOMVScreeningTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InspectionOMVScreeningTypeEntity InspectionOMVScreeningType
		{
			get { return _inspectionOMVScreeningType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncInspectionOMVScreeningType(value);
					CallSetRelatedEntityDuringDeserialization(value, "InspectionOMVScreening");
				}
				else
				{
					if(value==null)
					{
						// PropertyChanged is raised only if a type was actually attached before,
						// so clearing an empty relation raises nothing.
						bool raisePropertyChanged = (_inspectionOMVScreeningType !=null);
						DesetupSyncInspectionOMVScreeningType(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("InspectionOMVScreeningType");
						}
					}
					else
					{
						// The same instance is ignored, so the sync is not rebuilt. The other side
						// is told first, then this side syncs.
						if((object)_inspectionOMVScreeningType!=(object)value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "InspectionOMVScreening");
							SetupSyncInspectionOMVScreeningType(value);
						}
					}
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionOMVScreeningEntity; }
		}

		/// <summary>Called when initialization is completed.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion

		#region Custom Entity code
        public event EventHandler ValidationChanged;
        /// <summary>
        /// ValidationChanged fires only when the value actually changes, so setting the same value
        /// twice raises it once.
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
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
        private bool _isValid;
        /// <summary>
        /// Runs every rule, records each non-empty message as an error on the field named by the
        /// rule key, and raises PropertyChanged for that field so bound views refresh.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var errorRule in _validationRules)
            {
                var validationResult = errorRule.Value();
                if (!string.IsNullOrEmpty(validationResult)) //fails the error rule
                {
                    SetEntityFieldError(errorRule.Key, validationResult, false);
                    OnPropertyChanged(errorRule.Key);
                }
            }

            // Validity depends on all recorded field errors, not only on the rules above. An error
            // set earlier, for example through SetRelatedEntityFieldError, also makes the entity
            // invalid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }

        /// <summary>
        /// Matches fields by name suffix, so any field ending in CreatedBy, CreatedOn, UpdatedBy or
        /// UpdatedOn is stamped. For this entity only OmvUpdatedBy and OmvUpdatedOn match.
        /// </summary>
        private void SetAuditFields()
        {
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            foreach (var fieldName in Fields.GetFieldNames())
            {
                // Created fields are stamped only on the first save, while Updated fields are
                // stamped on every save.
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // When the current user has no id, the existing value is kept rather than
                        // cleared.
                        if (contextUserService.GetCurrentUser().UserId != null) { Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId; }
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // Uses local time, not UTC, so stored times follow the server's time zone.
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null) { Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId; }
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            // Base pre-save logic runs first, so audit stamping, validation and key generation
            // below always see the state the base class leaves.
            base.OnBeforeEntitySave();

            // perform db auditing without communicating with entity
            if (!ByPassAutoAuditing) { SetAuditFields(); }

            // validate entity data
            if (!ValidateThis())
            {
                StringBuilder sb = new StringBuilder();

                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var errorField in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(errorField.Value);
                    }
                }

                // The message lists one error per line, for example two failing fields give the
                // header followed by two lines. The exception carries this entity so the caller
                // can read the per-field errors.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }

            // generate the primary key for new entities with a single string primary key
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                            // Only entities the generator accepts as standard identifiers get a
                            // key, otherwise the key stays null and the save goes on without one.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var generatedPrimaryKeyValue = primaryKeyGenerator.GeneratePrimaryKey(this);

                                this.PrimaryKeyFields[0].CurrentValue = generatedPrimaryKeyValue;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Records an error against a field from outside the rule set. ValidateThis then treats it
        /// like any other error until it is cleared.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

		public static class MemberNames
		{
			public static readonly string Company = "Company";
			public static readonly string InspectionOMVScreeningType = "InspectionOMVScreeningType";
		}
        #endregion
    }
}
