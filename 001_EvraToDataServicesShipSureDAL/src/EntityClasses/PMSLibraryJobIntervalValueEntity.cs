using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    // __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
    // __LLBLGENPRO_USER_CODE_REGION_END
    /// <summary>Entity class which represents the entity 'PMSLibraryJobIntervalValue'.<br/><br/></summary>
    [Serializable]
    public class PMSLibraryJobIntervalValueEntity : CommonEntityBase
    {
        private PpmJobIntervalTypeEntity _ppmJobIntervalType;

        private PMSLibraryJobEntity _pMSLibraryJob;

        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private bool _isValid;
        static PMSLibraryJobIntervalValueEntity()
        {
            SetupCustomPropertyHashtables();
        }
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        /// <summary> CTor</summary>
        public PMSLibraryJobIntervalValueEntity()
            : base("PMSLibraryJobIntervalValueEntity")
        {
            InitClassEmpty(null, null);
        }

        /// <summary> CTor</summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
        public PMSLibraryJobIntervalValueEntity(IEntityFields2 fields)
            : base("PMSLibraryJobIntervalValueEntity")
        {
            InitClassEmpty(null, fields);
        }

        /// <summary> CTor</summary>
        /// <param name="validator">The validator object for this PMSLibraryJobIntervalValueEntity</param>
        public PMSLibraryJobIntervalValueEntity(IValidator validator)
            : base("PMSLibraryJobIntervalValueEntity")
        {
            InitClassEmpty(validator, null);
        }

                /// <summary> CTor. Using this constructor will create an entity which will NOT be subject to an Optimistic Concurrency check even if the field supports this. User defined constructor.</summary>
        /// <param name="pjvId">PK value for PMSLibraryJobIntervalValue which data should be fetched into this PMSLibraryJobIntervalValue object</param>
        public PMSLibraryJobIntervalValueEntity(System.String pjvId):base("PMSLibraryJobIntervalValueEntity")
        {
            InitClassEmpty(null, null);
            this.PjvId = pjvId;
        }

        /// <summary> CTor. Using this constructor will create an entity which will NOT be subject to an Optimistic Concurrency check even if the field supports this. User defined constructor.</summary>
        /// <param name="pjvId">PK value for PMSLibraryJobIntervalValue which data should be fetched into this PMSLibraryJobIntervalValue object</param>
        /// <param name="validator">The custom validator object for this PMSLibraryJobIntervalValueEntity</param>
        public PMSLibraryJobIntervalValueEntity(System.String pjvId, IValidator validator):base("PMSLibraryJobIntervalValueEntity")
        {
            InitClassEmpty(validator, null);
            this.PjvId = pjvId;
        }

        /// <summary>Private CTor for deserialization</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected PMSLibraryJobIntervalValueEntity(SerializationInfo info, StreamingContext context) : base (info, context)
        {
            this._validationRules = new Dictionary<string, Func<string>>();
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                this._ppmJobIntervalType = (PpmJobIntervalTypeEntity)info.GetValue("_ppmJobIntervalType", typeof(PpmJobIntervalTypeEntity));
				if(this._ppmJobIntervalType!=null)
				{
					this._ppmJobIntervalType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._pMSLibraryJob = (PMSLibraryJobEntity)info.GetValue("_pMSLibraryJob", typeof(PMSLibraryJobEntity));
				if(this._pMSLibraryJob!=null)
				{
					this._pMSLibraryJob.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
 
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
        {
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> PjbIdCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjbId", PjbIdCustomProperties);
			Dictionary<string, string> PjiIdCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjiId", PjiIdCustomProperties);
			Dictionary<string, string> PjvCreatedByCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjvCreatedBy", PjvCreatedByCustomProperties);
			Dictionary<string, string> PjvCreatedOnCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjvCreatedOn", PjvCreatedOnCustomProperties);
			Dictionary<string, string> PjvDeletedCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjvDeleted", PjvDeletedCustomProperties);
			Dictionary<string, string> PjvDescriptionCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjvDescription", PjvDescriptionCustomProperties);
			Dictionary<string, string> PjvIdCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjvId", PjvIdCustomProperties);
			Dictionary<string, string> PjvIntervalToValueCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjvIntervalToValue", PjvIntervalToValueCustomProperties);
			Dictionary<string, string> PjvIntervalValueCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjvIntervalValue", PjvIntervalValueCustomProperties);
			Dictionary<string, string> PjvUpdatedByCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjvUpdatedBy", PjvUpdatedByCustomProperties);
			Dictionary<string, string> PjvUpdatedOnCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjvUpdatedOn", PjvUpdatedOnCustomProperties);
			Dictionary<string, string> RowguidCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", RowguidCustomProperties);
        }
		#endregion


		
		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static PMSLibraryJobIntervalValueRelations Relations 
		{
			get	{ return new PMSLibraryJobIntervalValueRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should not be modified.
		/// Entity property. </remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary> Returns a prefetch path element object which will load the entities which are related to this entity (of type 'PpmJobIntervalType')</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmJobIntervalType
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmJobIntervalTypeEntityFactory))), (IEntityRelation)GetRelationsForField("PpmJobIntervalType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryJobIntervalValueEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobIntervalTypeEntity, 0, null, null, null, null, "PpmJobIntervalType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary> Returns a prefetch path element object which will load the entities which are related to this entity (of type 'PMSLibraryJob')</summary>
		public static IPrefetchPathElement2 PrefetchPathPMSLibraryJob
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryJobEntityFactory))), (IEntityRelation)GetRelationsForField("PMSLibraryJob")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryJobIntervalValueEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryJobEntity, 0, null, null, null, null, "PMSLibraryJob", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Gets the custom properties hashtable of a type. Can be used to provide custom attributes for databinding, for example, to signal a control if a field should be set to ReadOnly, or a default text, cq initial value,
		/// etc.</summary>
		/// <seealso cref="SD.LLBLGen.Pro.ORMSupportClasses.EntityBase2.ContainsCustomProperty"/>
		/// <seealso cref="SD.LLBLGen.Pro.ORMSupportClasses.EntityBase2.GetCustomProperty"/>
		/// <seealso cref="SD.LLBLGen.Pro.ORMSupportClasses.EntityBase2.SetCustomProperty"/>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }		

		/// <summary>Returns the custom properties hashtable for the fields of this Entity</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		/// <summary>Returns the custom properties hashtable for the fields of this Entity</summary>
		[Browsable(false), XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }		

		/// <summary>Returns the value of the PjbId property of this entity. Field does not have default value.<br/><br/></summary>
		public virtual System.String PjbId
		{
			get { return (System.String)GetValue((int)PMSLibraryJobIntervalValueFieldIndex.PjbId, true); }
			set	{ SetValue((int)PMSLibraryJobIntervalValueFieldIndex.PjbId, value);}
		}

		/// <summary>Returns the value of the PjiId property of this entity. Field does not have default value.<br/><br/></summary>
		public virtual System.String PjiId
		{
			get { return (System.String)GetValue((int)PMSLibraryJobIntervalValueFieldIndex.PjiId, true); }
			set	{ SetValue((int)PMSLibraryJobIntervalValueFieldIndex.PjiId, value);}
		}

		/// <summary>Returns the value of the PjvCreatedBy property of this entity. Field does not have default value.<br/><br/></summary>
		public virtual System.String PjvCreatedBy
		{
			get { return (System.String)GetValue((int)PMSLibraryJobIntervalValueFieldIndex.PjvCreatedBy, true); }
			set	{ SetValue((int)PMSLibraryJobIntervalValueFieldIndex.PjvCreatedBy, value);}
		}

		/// <summary>Returns the value of the PjvCreatedOn property of this entity. Field does not have default value.<br/><br/></summary>
		public virtual System.DateTime PjvCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PMSLibraryJobIntervalValueFieldIndex.PjvCreatedOn, true); }
			set	{ SetValue((int)PMSLibraryJobIntervalValueFieldIndex.PjvCreatedOn, value);}
		}

		/// <summary>Returns the value of the PjvDeleted property of this entity. Field has default value.<br/><br/></summary>
		public virtual Nullable<System.Boolean> PjvDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PMSLibraryJobIntervalValueFieldIndex.PjvDeleted, false); }
			set	{ SetValue((int)PMSLibraryJobIntervalValueFieldIndex.PjvDeleted, value);}
		}

		/// <summary>Returns the value of the PjvDescription property of this entity. Field does not have default value.<br/><br/></summary>
		public virtual System.String PjvDescription
		{
			get { return (System.String)GetValue((int)PMSLibraryJobIntervalValueFieldIndex.PjvDescription, true); }
			set	{ SetValue((int)PMSLibraryJobIntervalValueFieldIndex.PjvDescription, value);}
		}

		/// <summary>Returns the value of the PjvId property of this entity. Field does not have default value.<br/><br/></summary>
		public virtual System.String PjvId
		{
			get { return (System.String)GetValue((int)PMSLibraryJobIntervalValueFieldIndex.PjvId, true); }
			set	{ SetValue((int)PMSLibraryJobIntervalValueFieldIndex.PjvId, value);}
		}

		/// <summary>Returns the value of the PjvIntervalToValue property of this entity. Field does not have default value.<br/><br/></summary>
		public virtual Nullable<System.Int32> PjvIntervalToValue
		{
			get { return (Nullable<System.Int32>)GetValue((int)PMSLibraryJobIntervalValueFieldIndex.PjvIntervalToValue, false); }
			set	{ SetValue((int)PMSLibraryJobIntervalValueFieldIndex.PjvIntervalToValue, value);}
		}

		/// <summary>Returns the value of the PjvIntervalValue property of this entity. Field does not have default value.<br/><br/></summary>
		public virtual Nullable<System.Int32> PjvIntervalValue
		{
			get { return (Nullable<System.Int32>)GetValue((int)PMSLibraryJobIntervalValueFieldIndex.PjvIntervalValue, false); }
			set	{ SetValue((int)PMSLibraryJobIntervalValueFieldIndex.PjvIntervalValue, value);}
		}

		/// <summary>Returns the value of the PjvUpdatedBy property of this entity. Field does not have default value.<br/><br/></summary>
		public virtual System.String PjvUpdatedBy
		{
			get { return (System.String)GetValue((int)PMSLibraryJobIntervalValueFieldIndex.PjvUpdatedBy, true); }
			set	{ SetValue((int)PMSLibraryJobIntervalValueFieldIndex.PjvUpdatedBy, value);}
		}

		/// <summary>Returns the value of the PjvUpdatedOn property of this entity. Field does not have default value.<br/><br/></summary>
		public virtual System.DateTime PjvUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PMSLibraryJobIntervalValueFieldIndex.PjvUpdatedOn, true); }
			set	{ SetValue((int)PMSLibraryJobIntervalValueFieldIndex.PjvUpdatedOn, value);}
		}

		/// <summary>Returns the value of the Rowguid property of this entity. Field does not have default value.<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PMSLibraryJobIntervalValueFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PMSLibraryJobIntervalValueFieldIndex.Rowguid, value);}
		}


		/// <summary>Gets / sets related entity of type 'PpmJobIntervalTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PpmJobIntervalTypeEntity PpmJobIntervalType
		{
			get
			{
				return _ppmJobIntervalType;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmJobIntervalType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PMSLibraryJobIntervalValues", "PpmJobIntervalType", _ppmJobIntervalType, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PMSLibraryJobEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PMSLibraryJobEntity PMSLibraryJob
		{
			get
			{
				return _pMSLibraryJob;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPMSLibraryJob(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PMSLibraryJobIntervalValues", "PMSLibraryJob", _pMSLibraryJob, true);
				}
			}
		}
	
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		/// <summary>Returns true if this entity is a subtype of another entity.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
				/// <summary>Returns the numeric value of the entity's type.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryJobIntervalValueEntity; } }
		#endregion

		/// <summary> Initializes this instance components</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Custom Methods

		///<summary>Performs the desync setup when an FK field is changed.</summary>
		///<remarks>The entity field which is mapped onto the PK field is used to create a relation to a related entity. When the value is changed, the related entity
		///has to be changed as well, because of the relation change</remarks>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PMSLibraryJobIntervalValueFieldIndex)fieldIndex)
			{
				case PMSLibraryJobIntervalValueFieldIndex.PjbId:
					DesetupSyncPMSLibraryJob(true, false);
					break;
				case PMSLibraryJobIntervalValueFieldIndex.PjiId:
					DesetupSyncPpmJobIntervalType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. Used by prefetch path logic.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PpmJobIntervalType":
					this.PpmJobIntervalType = (PpmJobIntervalTypeEntity)entity;
					break;
				case "PMSLibraryJob":
					this.PMSLibraryJob = (PMSLibraryJobEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity with a particular fieldname. Used by prefetch path logic.</summary>
		/// <param name="fieldName">Name of the field of which the relations for its entity should be returned</param>
		/// <returns>RelationCollection with relations for the entity which has a relation with fieldname. 2 way relations are also collected</returns>
		/// <remarks>Also used by DataAccessAdapter to see what's related to this entity, used with prefetch path logic</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PpmJobIntervalType":
					toReturn.Add(Relations.PpmJobIntervalTypeEntityUsingPjiId);
					break;
				case "PMSLibraryJob":
					toReturn.Add(Relations.PMSLibraryJobEntityUsingPjbId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary> Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in
		/// name is null, it will return true if the entity has any single-sided relationships (1:1 / 1:m), otherwise false</summary>
		/// <param name="propertyName">Name of the property which should be examined or null
		/// to get the value if this entity has any single-sided relationships</param>
		/// <returns>passed in name is null: true if the entity has any single-sided relationships (1:1 / 1:m), otherwise false
		/// passed in name has a value: true if the mapping property is a one-way / single sided relationship, false otherwise</returns>
		/// <exception cref="ORMQueryConstructionException">If an undefined property is passed in</exception>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
			}
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}

		///<summary> Sets the internal variable which holds the entity related to this entity through the relation specified by the
		///FieldName parameter into the FieldName's PropertyName field of the Fields collection.</summary>
		///<param name="relatedEntity">Entity to set as an related entity.</param>
		///<param name="fieldName">Name of field mapping onto a relation for which to set an related entity for.</param>
		///<remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PpmJobIntervalType":
					SetupSyncPpmJobIntervalType(relatedEntity);
					break;
				case "PMSLibraryJob":
					SetupSyncPMSLibraryJob(relatedEntity);
					break;
			}
		}
		
		/// <summary>
		/// Unsets the internal variable which holds the entity related to this entity through the relation specified by the
		/// fieldname parameter and sets it to null.
		/// </summary>
		/// <param name="relatedEntity">Related entity to unset.</param>
		/// <param name="fieldName">Name of field on which relation an related entity is to be unset.</param>
		/// <param name="signalRelatedEntityManyToOne">Bool indicating if the relationship (<paramref name="fieldName"/>) is many-to-one
		/// between this entity and related entity. This is only true when a related entity is disassociated using the context, otherwise false.</param>
		/// <remarks> Used by prefetch path logic and transaction rollbacks.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PpmJobIntervalType":
					DesetupSyncPpmJobIntervalType(false, true);
					break;
				case "PMSLibraryJob":
					DesetupSyncPMSLibraryJob(false, true);
					break;
				default:
					break;
			}
		}


		/// <summary>Returns all related entities of this entity in a list. Used by prefetch path logic.</summary>
		/// <returns>Dependent entities</returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Returns all related entities of this entity in a list, so the entities this entity depends on. The entities are collected through the
		/// foreign keys in the fields of this entity.</summary>
		/// <returns>The entities this entity depends on.</returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_ppmJobIntervalType!=null)
			{
				toReturn.Add(_ppmJobIntervalType);
			}
			if(_pMSLibraryJob!=null)
			{
				toReturn.Add(_pMSLibraryJob);
			}
			return toReturn;
		}


		/// <summary>
		/// Gets all the one-to-many related entity collections. Only one-to-many relationships are considered.
		/// </summary>
		/// <returns></returns>
		/// <remarks>Currently used by Silverlight code and by DataAccessAdapter::RefetchEntity() to check for recursive uow graphs</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		#endregion

#if !CF

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PMSLibraryJobIntervalValueEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();
		


			OnInitialized();
		}
		
		#endif
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_ppmJobIntervalType", (!this.MarkedForDeletion?_ppmJobIntervalType:null));
				info.AddValue("_pMSLibraryJob", (!this.MarkedForDeletion?_pMSLibraryJob:null));
			}
			base.GetObjectData(info, context);
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
		}		

		/// <summary>Returns all related entities of this entity which are not of the type of this entity and adhere to the relation passed in.</summary>
		/// <remarks>Only relationships which have a referential constraint defined are checked to find the related information.</remarks>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PMSLibraryJobIntervalValueRelations().GetAllRelations();
		}

		/// <summary>Gets a relation predicate bucket to be used in a prefetch path element.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmJobIntervalType()
		{			
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmJobIntervalTypeFields.PjiId, null, ComparisonOperator.Equal, this.PjiId));

			return bucket;
		}
	
		/// <summary>Gets a relation predicate bucket to be used in a prefetch path element.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPMSLibraryJob()
		{			
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PMSLibraryJobFields.PjbId, null, ComparisonOperator.Equal, this.PjbId));

			return bucket;
		}
	
		#region Included code

		#endregion
		
		/// <summary> Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryJobIntervalValueEntityFactory));
		}

		#region Class Property Declarations
		/// <summary>Adds all related member entity collections to the passed in queue (recursively)</summary>
		/// <param name="collectionsQueue">the queue to be filled</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Looks up data currently in the queue, and takes care of the setting of data to the entity's internal member
		/// or the member's relations if it finds an entity which isn't 'empty'.</summary>
		/// <param name="collectionsQueue">the queue to take as the base for the lookups</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Returns true if this entity has populated member entity collections.</summary>
		/// <returns>True if it has.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates a new entity collection queue, and adds all related member entity collections to the queue (recursively).</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		
		/// <summary>
		/// Gets the related data for the navigation properties in one big flat dictionary.
		/// Used by the data retrieval of the home made DALs.
		/// </summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("PpmJobIntervalType", (IEntityCore)_ppmJobIntervalType);
			toReturn.Add("PMSLibraryJob", (IEntityCore)_pMSLibraryJob);
			return toReturn;
		}
		#endregion

		#region Custom Property Hashtables Setup
		#endregion



		#region Custom Event Subscribers
		#endregion

		#region ApplyEntityFieldChange event subscriber

		#endregion
		
		#region ApplyEntityFieldChange logic
		#endregion



		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode

		#region Relationship DeSetup-Setup logic		
		/// <summary>Breaks the relationship with the related entity PpmJobIntervalType and clears all fields on the entity which were related because of that relationship</summary>
		/// <param name="signalRelatedEntity">When set to true, will tell the related entity ont he other end of the relation to execute it's desync logic as
		/// well.</param>
		/// <param name="resetFKFields">When set to true, will also reset the fields in this entity which were targeted by the relation. When false, only
		/// the relation is broken, but no further action is taken</param>
		private void DesetupSyncPpmJobIntervalType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmJobIntervalType, new PropertyChangedEventHandler( OnPpmJobIntervalTypePropertyChanged ), "PpmJobIntervalType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryJobIntervalValueRelations.PpmJobIntervalTypeEntityUsingPjiIdStatic, true, signalRelatedEntity, "PMSLibraryJobIntervalValues", resetFKFields, new int[] { (int)PMSLibraryJobIntervalValueFieldIndex.PjiId } );		
			_ppmJobIntervalType = null;
		}
		

		/// <summary> setups the sync logic for member _ppmJobIntervalType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmJobIntervalType(IEntityCore relatedEntity)
		{
			if(_ppmJobIntervalType!=relatedEntity)
			{		
				DesetupSyncPpmJobIntervalType(true, true);
				_ppmJobIntervalType = (PpmJobIntervalTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmJobIntervalType, new PropertyChangedEventHandler( OnPpmJobIntervalTypePropertyChanged ), "PpmJobIntervalType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryJobIntervalValueRelations.PpmJobIntervalTypeEntityUsingPjiIdStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Event handler for property change events in member _ppmJobIntervalType</summary>
		private void OnPpmJobIntervalTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Breaks the relationship with the related entity PMSLibraryJob and clears all fields on the entity which were related because of that relationship</summary>
		/// <param name="signalRelatedEntity">When set to true, will tell the related entity ont he other end of the relation to execute it's desync logic as
		/// well.</param>
		/// <param name="resetFKFields">When set to true, will also reset the fields in this entity which were targeted by the relation. When false, only
		/// the relation is broken, but no further action is taken</param>
		private void DesetupSyncPMSLibraryJob(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _pMSLibraryJob, new PropertyChangedEventHandler( OnPMSLibraryJobPropertyChanged ), "PMSLibraryJob", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryJobIntervalValueRelations.PMSLibraryJobEntityUsingPjbIdStatic, true, signalRelatedEntity, "PMSLibraryJobIntervalValues", resetFKFields, new int[] { (int)PMSLibraryJobIntervalValueFieldIndex.PjbId } );		
			_pMSLibraryJob = null;
		}
		

		/// <summary> setups the sync logic for member _pMSLibraryJob</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPMSLibraryJob(IEntityCore relatedEntity)
		{
			if(_pMSLibraryJob!=relatedEntity)
			{		
				DesetupSyncPMSLibraryJob(true, true);
				_pMSLibraryJob = (PMSLibraryJobEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _pMSLibraryJob, new PropertyChangedEventHandler( OnPMSLibraryJobPropertyChanged ), "PMSLibraryJob", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryJobIntervalValueRelations.PMSLibraryJobEntityUsingPjbIdStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Event handler for property change events in member _pMSLibraryJob</summary>
		private void OnPMSLibraryJobPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		#endregion

		#region Validation and auditing

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Raised when the validity of this entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets / sets whether this entity passed its last validation.</summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				if(_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>Runs the validation rules and records the field errors.</summary>
		/// <returns>True if the entity has no field errors.</returns>
		public bool ValidateThis()
		{
			foreach(KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				string result = rule.Value();
				if(!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>Sets the created / updated audit fields from the current user and time.</summary>
		private void SetAuditFields()
		{
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach(string fieldName in this.Fields.GetFieldNames())
			{
				if(this.IsNew)
				{
					if(fieldName.EndsWith("CreatedBy"))
					{
						if(contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if(fieldName.EndsWith("CreatedOn"))
					{
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if(fieldName.EndsWith("UpdatedBy"))
				{
					if(contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if(fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>When true, the audit fields are not set automatically on save.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Sets the audit fields, validates the entity and generates a missing primary key before saving.</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			if(!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();
				if(this.DataErrorInfoErrorsPerField != null)
				{
					foreach(KeyValuePair<string, string> error in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			if(this.IsNew)
			{
				IEntity2 entity = this;
				if(entity.PrimaryKeyFields.Count == 1)
				{
					if(entity.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if(entity.PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if(primaryKeyGenerator.IsEvraToStandardIdentifier(entity))
							{
								string primaryKey = primaryKeyGenerator.GeneratePrimaryKey(entity);
								entity.PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>Sets an error on a field and signals the change.</summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">The error text.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			public static readonly string PpmJobIntervalType = "PpmJobIntervalType";
			public static readonly string PMSLibraryJob = "PMSLibraryJob";
		}

		#endregion
		
		#region Included Code

		#endregion

		// __LLBLGENPRO_USER_CODE_REGION_END
	}
		
		
}
