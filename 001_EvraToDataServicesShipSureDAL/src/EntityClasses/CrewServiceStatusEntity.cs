using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewServiceStatus'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class CrewServiceStatusEntity : CommonEntityBase
	{
		private EntityCollection<CrewVesselListEntity> _crewVesselList;
		private EntityCollection<CRWHobReportDataEntity> _cRWHobReportDatas;
		
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isValid = false;
		static CrewServiceStatusEntity()
		{
			SetupCustomPropertyHashtables();
		}


		/// <summary> 
		/// Initializes a new instance of the <see cref="CrewServiceStatusEntity"/> class.
		/// </summary>
		public CrewServiceStatusEntity() : base("CrewServiceStatusEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> 
		/// Initializes a new instance of the <see cref="CrewServiceStatusEntity"/> class using the given fields
		/// </summary>
		/// <param name="fields">The fields.</param>
		public CrewServiceStatusEntity(IEntityFields2 fields) : base("CrewServiceStatusEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> 
		/// Initializes a new instance of the <see cref="CrewServiceStatusEntity"/> class using the given validator
		/// </summary>
		/// <param name="validator">The validator.</param>
		public CrewServiceStatusEntity(IValidator validator) : base("CrewServiceStatusEntity")
		{
			InitClassEmpty(validator, null);
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="CrewServiceStatusEntity" /> class.
        /// </summary>
        /// <param name="cssId">The css id.</param>
		public CrewServiceStatusEntity(System.String cssId) : base("CrewServiceStatusEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, so it goes through SetValue like any later
			// change.
			this.CssId = cssId;
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="CrewServiceStatusEntity" /> class.
        /// </summary>
        /// <param name="cssId">The css id.</param>
        /// <param name="validator">The validator.</param>
        public CrewServiceStatusEntity(System.String cssId, IValidator validator) : base("CrewServiceStatusEntity")
		{
			InitClassEmpty(validator, null);
			this.CssId = cssId;
		}

        /// <summary> 
        /// Required for Serialization
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected CrewServiceStatusEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            
			// In Fast optimization mode the collections are not read here, matching GetObjectData,
			// which does not write them in that mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Key names must stay identical to those used in GetObjectData, or deserialization
				// fails to find them.
				_crewVesselList = (EntityCollection<CrewVesselListEntity>)info.GetValue("_crewVesselList", typeof(EntityCollection<CrewVesselListEntity>));
				_cRWHobReportDatas = (EntityCollection<CRWHobReportDataEntity>)info.GetValue("_cRWHobReportDatas", typeof(EntityCollection<CRWHobReportDataEntity>));
				// This runs only after both collections are restored, so that it sees the related
				// data.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

        /// <summary>
        /// Sets the related entity property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="entity">The entity.</param>
        protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Adding to the collection creates it on first use through the property getter.
			switch(propertyName)
			{
				case "CrewVesselList":
					this.CrewVesselList.Add((CrewVesselListEntity)entity);
					break;
				case "CRWHobReportDatas":
					this.CRWHobReportDatas.Add((CRWHobReportDataEntity)entity);
					break;
				default:
					// Unknown names are passed to the partial hook rather than being ignored.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
        /// <summary>
        /// Gets the relations for field of type.
        /// </summary>
        /// <param name="fieldName">Name of the field.</param>
        /// <returns></returns>
        protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

        /// <summary>
        /// Internally used. Gets the relations for a field.
        /// </summary>
        /// <param name="fieldName">Name of the field.</param>
        /// <returns></returns>
        internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var relations = new RelationCollection();	
			switch(fieldName)
			{
				case "CrewVesselList":
					relations.Add(CrewServiceStatusEntity.Relations.CrewVesselListEntityUsingCssId);
					break;
				case "CRWHobReportDatas":
					relations.Add(CrewServiceStatusEntity.Relations.CRWHobReportDataEntityUsingCssId);
					break;

				// An unknown field name gives an empty collection rather than an error.
				default:
					break;
			}
			return relations;
		}

        /// <summary>
        /// Checks if the SetRelatedEntity() call has a counter part
        /// CheckOneWayRelations for the passed in propertyname. This is used in the property setter for properties referencing 
		/// entities which have an 1:1 relationship between them, therefore which are a 1:1 wrapper around an relation usable for fieldrelations.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns></returns>
        protected override bool CheckOneWayRelations(string propertyName)
		{
			var response = 0;
			switch(propertyName)
			{
				case null:
					break;
				default:
					return base.CheckOneWayRelations(propertyName);					
			}
			// For a null name this defers to the base class with null. Any other name goes
			// straight to the base class.
			return (response > 0)  || base.CheckOneWayRelations(null);
		}

        /// <summary>
        /// Sets the related entity property.
        /// </summary>
        /// <param name="relatedEntity">The related entity.</param>
        /// <param name="fieldName">Name of the field.</param>
        protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewVesselList":
					this.CrewVesselList.Add((CrewVesselListEntity)relatedEntity);
					break;
				case "CRWHobReportDatas":
					this.CRWHobReportDatas.Add((CRWHobReportDataEntity)relatedEntity);
					break;

				default:
					break;
			}
		}
		
        /// <summary>
        /// Unsets the related entity property.
        /// </summary>
        /// <param name="relatedEntity">The related entity.</param>
        /// <param name="fieldName">Name of the field.</param>
        /// <param name="signalRelatedEntityManyToOne">if set to <c>true</c> [signal related entity many to one].</param>
        protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "CrewVesselList":
					// Removal goes through the base class so that the flag decides whether the
					// other side of the relation is signalled as well.
					base.PerformRelatedEntityRemoval(this.CrewVesselList, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CRWHobReportDatas":
					base.PerformRelatedEntityRemoval(this.CRWHobReportDatas, relatedEntity, signalRelatedEntityManyToOne);
					break;

				default:
					break;
			}
		}

        /// <summary>
        /// Gets the dependent related entities.
        /// </summary>
        /// <returns></returns>
        protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// The list is always empty, because this entity has no many-to-one or one-to-one side
			// to save first.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

        /// <summary>
        /// Gets the dependent related entities.
        /// </summary>
        /// <returns></returns>
        protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The list is always empty, because the related collections are handled by
			// GetMemberEntityCollections.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
        /// <summary>
        /// Gets the member entity collections.
        /// </summary>
        /// <returns></returns>
        protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			// Reading the properties here creates the collections if they don't exist yet.
			toReturn.Add(CrewVesselList);
			toReturn.Add(CRWHobReportDatas);

			return toReturn;
		}

        /// <summary>
        /// Required for Serialization
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, and all collections of an entity marked for deletion, are
				// written as null, so they are lazily recreated after deserialization.
				info.AddValue("_crewVesselList", ((_crewVesselList!=null) && (_crewVesselList.Count>0) && !this.MarkedForDeletion)?_crewVesselList:null);
				info.AddValue("_cRWHobReportDatas", ((_cRWHobReportDatas!=null) && (_cRWHobReportDatas.Count>0) && !this.MarkedForDeletion)?_cRWHobReportDatas:null);
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo2
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}

        /// <summary>
        /// Gets all relations of this Entity
        /// </summary>
        /// <returns>List with all relations</returns>
        protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewServiceStatusRelations().GetAllRelations();
		}
		
        /// <summary>
        /// Gets the relation info info CrewVesselList. Only use internally, do not modify!
        /// </summary>
        /// <returns>IRelationPredicateBucket with the relationdata for this relation</returns>
        public virtual IRelationPredicateBucket GetRelationInfoCrewVesselList()
		{
			var bucket = new RelationPredicateBucket();
			// This filters related rows by this entity's current key. A key changed but not saved
			// gives the new value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewVesselListFields.CssId, null, ComparisonOperator.Equal, this.CssId));
			return bucket;
		}

        /// <summary>
        /// Gets the relation info info CRWHobReportDatas. Only use internally, do not modify!
        /// </summary>
        /// <returns>IRelationPredicateBucket with the relationdata for this relation</returns>
        public virtual IRelationPredicateBucket GetRelationInfoCRWHobReportDatas()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWHobReportDataFields.CssId, null, ComparisonOperator.Equal, this.CssId));
			return bucket;
		}

        /// <summary>
        /// Creates the entity factory for this type.
        /// </summary>
        /// <returns>ready to use IEntityFactory component.</returns>
        protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory is taken from a cache, so repeated calls share one instance.
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceStatusEntityFactory));
		}

		/// <inheritdoc/>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue. The base
			// class entries come first.
			collectionsQueue.Enqueue(_crewVesselList);
			collectionsQueue.Enqueue(_cRWHobReportDatas);
		}

		/// <inheritdoc/>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The casts rely on the queue holding these collections in the exact order they were
			// enqueued. A null entry stays null.
			_crewVesselList = (EntityCollection<CrewVesselListEntity>)collectionsQueue.Dequeue();
			_cRWHobReportDatas = (EntityCollection<CRWHobReportDataEntity>)collectionsQueue.Dequeue();
		}
		
		/// <inheritdoc/>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var hasPopulatedCollections = false;
			// This is true as soon as either collection has been created, even if it is empty.
			hasPopulatedCollections |= _crewVesselList != null;
			hasPopulatedCollections |= _cRWHobReportDatas != null;
			return hasPopulatedCollections || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <inheritdoc/>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each collection consumes one flag from requiredQueue, in the same order as
			// AddToMemberEntityCollectionsQueue. Reordering either method shifts every later
			// collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewVesselListEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewVesselListEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CRWHobReportDataEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWHobReportDataEntityFactory))) : null);

		}
		
		/// <inheritdoc/>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// The raw fields are used, so a collection not yet created appears as null.
			toReturn.Add("CrewVesselList", _crewVesselList);
			toReturn.Add("CRWHobReportDatas", _cRWHobReportDatas);
			return toReturn;
		}


		/// <summary>
		/// Initializes the class members
		/// </summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary>
		/// Setups the custom property hashtables.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// This runs once in the static constructor. The dictionaries are shared by all
			// instances, so changes made through one entity affect every entity of this type.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CssAddNewBerth", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CssDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CssId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CssSeqNum", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CssShortDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CssUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CssUpdateOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}


        /// <summary>
        /// Inits this instance empty.
        /// </summary>
        /// <param name="validator">The validator.</param>
        /// <param name="fields">The fields, or null to create new ones.</param>
        private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing runs before the fields exist, so overrides must not read field values
			// there.
			OnInitializing();
			// A passed-in fields object is used as is. Only null leads to new fields.
			base.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection happens after the validator is assigned, so injected members
			// can see it.
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}


        /// <summary>Returns the relations object for the relations with the related entities</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewServiceStatusRelations Relations
        { 
            // A new relations object is created on every access.
            get{return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewServiceStatusRelations();}
        }
		
        /// <summary>Returns the custom properties hashtable which has to be used for setting and reading with non-static code.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates the PrefetchPathElement2 object which embodies a path which has to be prefetched. Use this factory method to create a typed PrefetchPathElement object which supports filtering.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewVesselList
		{
			// This indexes the first relation for the field, so the field name string must match a
			// case in GetRelationsForField, or an empty collection is indexed.
			get { return new PrefetchPathElement2(new EntityCollection<CrewVesselListEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewVesselListEntityFactory))), (IEntityRelation)GetRelationsForField("CrewVesselList")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceStatusEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewVesselListEntity, 0, null, null, null, null, "CrewVesselList", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		
		/// <summary>Creates the PrefetchPathElement2 object which embodies a path which has to be prefetched. Use this factory method to create a typed PrefetchPathElement object which supports filtering.</summary>
		public static IPrefetchPathElement2 PrefetchPathCRWHobReportDatas
		{
			get { return new PrefetchPathElement2(new EntityCollection<CRWHobReportDataEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWHobReportDataEntityFactory))), (IEntityRelation)GetRelationsForField("CRWHobReportDatas")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceStatusEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWHobReportDataEntity, 0, null, null, null, null, "CRWHobReportDatas", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Gets the custom properties hashtable of this entity instance which can be used for storing user data.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}
		
		/// <summary>Gets the fields custom properties.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for the indicated fieldname of this entity instance which can be used for storing user data.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The CssAddNewBerth property of the Entity CrewServiceStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceStatus"."CssAddNewBerth".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean CssAddNewBerth
		{
			get { return (System.Boolean)GetValue((int)CrewServiceStatusFieldIndex.CssAddNewBerth, true); }
			set	{ SetValue((int)CrewServiceStatusFieldIndex.CssAddNewBerth, value); }
		}
		/// <summary>The CssDescription property of the Entity CrewServiceStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceStatus"."CssDescription".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CssDescription
		{
			get { return (System.String)GetValue((int)CrewServiceStatusFieldIndex.CssDescription, true); }
			set	{ SetValue((int)CrewServiceStatusFieldIndex.CssDescription, value); }
		}
		/// <summary>The CssId property of the Entity CrewServiceStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceStatus"."CssId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String CssId
		{
			get { return (System.String)GetValue((int)CrewServiceStatusFieldIndex.CssId, true); }
			set	{ SetValue((int)CrewServiceStatusFieldIndex.CssId, value); }
		}
		/// <summary>The CssSeqNum property of the Entity CrewServiceStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceStatus"."CssSeqNum".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 CssSeqNum
		{
			get { return (System.Int32)GetValue((int)CrewServiceStatusFieldIndex.CssSeqNum, true); }
			set	{ SetValue((int)CrewServiceStatusFieldIndex.CssSeqNum, value); }
		}
		/// <summary>The CssShortDesc property of the Entity CrewServiceStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceStatus"."CssShortDesc".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CssShortDesc
		{
			get { return (System.String)GetValue((int)CrewServiceStatusFieldIndex.CssShortDesc, true); }
			set	{ SetValue((int)CrewServiceStatusFieldIndex.CssShortDesc, value); }
		}
		/// <summary>The CssUpdatedBy property of the Entity CrewServiceStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceStatus"."CssUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CssUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewServiceStatusFieldIndex.CssUpdatedBy, true); }
			set	{ SetValue((int)CrewServiceStatusFieldIndex.CssUpdatedBy, value); }
		}
		/// <summary>The CssUpdateOn property of the Entity CrewServiceStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceStatus"."CssUpdateOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CssUpdateOn
		{
			get { return (System.DateTime)GetValue((int)CrewServiceStatusFieldIndex.CssUpdateOn, true); }
			set	{ SetValue((int)CrewServiceStatusFieldIndex.CssUpdateOn, value); }
		}
		/// <summary>The Rowguid property of the Entity CrewServiceStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceStatus"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewServiceStatusFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewServiceStatusFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'CrewVesselListEntity' which has to be set using a fetch action earlier. If not set, the property will return Null. </summary>
		[TypeContainedAttribute(typeof(CrewVesselListEntity))]
		public virtual EntityCollection<CrewVesselListEntity> CrewVesselList
		{ 
			// The collection is created on first access, so this getter does not return null,
			// despite the summary.
			get { return GetOrCreateEntityCollection<CrewVesselListEntity, CrewVesselListEntityFactory>("CrewServiceStatus", true, false, ref _crewVesselList); }
		}

		/// <summary>Gets / sets related entity of type 'CRWHobReportDataEntity' which has to be set using a fetch action earlier. If not set, the property will return Null. </summary>
		[TypeContainedAttribute(typeof(CRWHobReportDataEntity))]
		public virtual EntityCollection<CRWHobReportDataEntity> CRWHobReportDatas
		{ 
			get { return GetOrCreateEntityCollection<CRWHobReportDataEntity, CRWHobReportDataEntityFactory>("CrewServiceStatu", true, false, ref _cRWHobReportDatas); }
		}

		/// <summary>
		/// Override for base class method GetInheritanceHierarchyEntityType
		/// </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>
		/// Override for base class method GetInheritanceHierarchyEntityType
		/// </summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceStatusEntity; }
		}
		#region ___LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}



		/// <summary>
		/// Event raised when Valididty state has been changed
		/// </summary>
		public event EventHandler						  ValidationChanged;

		/// <summary>
		/// Collection of Validation Rules for fields
		/// </summary>
		private  readonly Dictionary<String, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// Indicator of entity's valid state
		/// </summary>
		public bool IsValidEntity { get { return _isValid; } set
		{
			// The event fires only when validity actually flips, so repeated validations with the
			// same outcome stay silent.
			if (_isValid != value)
			{
				_isValid = value;

				if (ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}}

		/// <summary>
		/// Forces validation of current entity
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var validationRule in _validationRules)
			{
				// Every rule is run, even after an earlier rule has failed, so all field errors
				// are collected in one pass.
				var validationResult = validationRule.Value();//use the delegate invocation
				if (!string.IsNullOrEmpty(validationResult))
				{
					// Only a non-empty result records an error. A rule that returns null or empty
					// adds nothing, and it does not clear an error recorded earlier for that
					// field.
					SetEntityFieldError(validationRule.Key, validationResult, false);
					OnPropertyChanged(validationRule.Key);//raise the property changed event
				}
			}

			//now set the overall validity of the object
			IsValidEntity = DataErrorInfoErrorsPerField == null ||
			                DataErrorInfoErrorsPerField.Count == 0;

			// Overall validity counts every stored field error, including those added through
			// SetRelatedEntityFieldError, not only the ones from this pass.
			return IsValidEntity;
		}

		/// <summary>
		/// This lets outside code attach an error to a field. The error then counts toward validity
		/// at the next ValidateThis call.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// Method to set auditing fields if they exist in the database.
		/// The expected audit field names are defined below.
		/// Modify as required
		/// </summary>
		void SetAuditFields()
		{
			// The user service is resolved from the global locator on every save, so a locator
			// must be configured before any save of this entity.
			var UserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{
				//Creation information. Need to set only if the record is new
				if (this.IsNew)
				{
					// Fields are matched by name suffix, not by exact name, so any field whose
					// name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped.
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field's previous value in place rather than
						// clearing it.
						if (UserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = UserService.GetCurrentUser().UserId;
						} 
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				//Update information. Set everytime.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					// Update stamps are written on every save, new or existing, unless auditing is
					// bypassed.
					if (UserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = UserService.GetCurrentUser().UserId;
					}
				}
				// The same local time source is used as for the creation stamp.
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
            }
        }

        /// <summary>
        /// This is not reset after a save, so it stays in effect for later saves of the same
        /// instance.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // When bypass is set, the audit columns keep whatever values the caller gave them.
            if(!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
            // Validation runs after the audit fields are filled, so rules on the audit columns
            // check the values that will actually be saved.
            var isValid = ValidateThis();
            if (!isValid)
            {
                var errorMessage = new StringBuilder();
                errorMessage.Append("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine);
                // The error dictionary can be null even when validation failed, so the message may
                // be just the heading.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        errorMessage.Append(Environment.NewLine);
                        errorMessage.Append(error.Value);
                    }
                }
                // Throwing here aborts the save. The message lists every field error, each on its
                // own line after the heading.
                throw new ORMEntityValidationException(errorMessage.ToString(), this);                
            }

            #region Set missing PKs before Save
            // Key generation runs after validation, so validation rules see a null key on new
            // entities and can't depend on the generated value.
            if (IsNew)
            {
				// Composite keys are skipped entirely, because a single generated value can't fill
				// more than one field.
				if(PrimaryKeyFields.Count == 1)
				{
					//Only if there exist one PK field and it is a string
					if (PrimaryKeyFields[0].DataType == typeof (string))
					{
						// Only null counts as missing here. An empty string is kept as a real key
						// value and nothing is generated.
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							//Check whether we need to do it
							var PKGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The locator decides per entity whether its key follows the standard
							// identifier scheme. When it says no, the key stays null and the save
							// goes ahead with whatever the database does with a null key.
							if (PKGenerator.IsEvraToStandardIdentifier(this))
							{
								//It is our standard identifier, better do it
								var generatedPK = PKGenerator.GeneratePrimaryKey(this);

								// The generated key is written only for a new entity whose single
								// string key is still null, so a key set by the caller is never
								// overwritten.
								PrimaryKeyFields[0].CurrentValue = generatedPK;
							}
						}
					}
				}
            }
            #endregion
        }
        #endregion ___LLBLGENPRO_USER_CODE_REGION_END

        /// <summary>
        /// These strings must match the case labels used in the relation and collection switches
        /// above.
        /// </summary>
        public static class MemberNames
        {
            public static readonly String CrewVesselList = "CrewVesselList";
            public static readonly String CRWHobReportDatas = "CRWHobReportDatas";
        }
    }
}
