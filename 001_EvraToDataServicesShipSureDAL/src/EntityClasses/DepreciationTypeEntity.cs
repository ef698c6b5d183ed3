using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'DepreciationType'.</summary>
	[global::System.Serializable]
	public class DepreciationTypeEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ChartDetailEntity> _chartDetails;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ChartMasterDetailEntity> _chartMasterDetails;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// The flag starts false, so IsValidEntity reports invalid until ValidateThis has run at
		/// least once.
		/// </summary>
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static DepreciationTypeEntity()
        {
            // The custom property tables are static and shared by every instance, so any change to
            // them affects all DepreciationType entities.
            SetupCustomPropertyHashtables();
        }

        private readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
		/// <summary>Initializes a new instance of the <see cref="DepreciationTypeEntity"/> class.</summary>
		public DepreciationTypeEntity():base("DepreciationTypeEntity")
        {
			InitClassEmpty(null, null);
        }

		/// <summary>Initializes a new instance of the <see cref="DepreciationTypeEntity"/> class using a <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2"/> object.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Only useable in an inheritance hierarchy, Created fields should implement IEntityFields2</remarks>
		public DepreciationTypeEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("DepreciationTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="DepreciationTypeEntity"/> class using a <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IValidator" />.</summary>
		/// <param name="validator">The custom validator object for this DepreciationTypeEntity</param>
		public DepreciationTypeEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("DepreciationTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="DepreciationTypeEntity"/> class.</summary>
		/// <param name="dprId">PK value for DepreciationType which data should be fetched into this DepreciationType object</param>
		public DepreciationTypeEntity(System.String dprId):base("DepreciationTypeEntity")
		{
			InitClassEmpty(null, null);
			// Setting DprId only assigns the key value. Nothing is fetched here, and a non-null
			// value stops key generation on save.
			this.DprId = dprId;
		}

        /// <summary>Initializes a new instance of the <see cref="DepreciationTypeEntity"/> class.</summary>
		/// <param name="dprId">PK value for DepreciationType which data should be fetched into this DepreciationType object</param>
		/// <param name="validator">The custom validator object for this DepreciationTypeEntity</param>
		public DepreciationTypeEntity(System.String dprId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("DepreciationTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.DprId = dprId;
		}

		/// <summary>Private constructor, for (de)serialization</summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2229:ImplementSerializationConstructors")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected DepreciationTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// This branch must mirror GetObjectData. Both read and write the collections only when
			// fast serialization is off, because the fast path moves them through the member
			// collection queues instead.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The key strings must match the ones written in GetObjectData exactly, or
				// GetValue throws during deserialization.
				this._chartDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ChartDetailEntity>)info.GetValue("_chartDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ChartDetailEntity>));
                this._chartMasterDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ChartMasterDetailEntity>)info.GetValue("_chartMasterDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ChartMasterDetailEntity>));

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}



		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			// Unknown property names go to OnSetRelatedEntityProperty rather than being ignored.
			// In SetRelatedEntity below, unknown names are silently dropped.
			switch(propertyName)
			{
				case "ChartDetails":
					this.ChartDetails.Add((ChartDetailEntity)entity);
					break;
				case "ChartMasterDetails":
					this.ChartMasterDetails.Add((ChartMasterDetailEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Returns the SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection with the relations the type used in this entity has to other types in the model</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection with the relation objects to all related entities of this entity, related through field with name fieldName</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return DepreciationTypeEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Returns the SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection with the relations the type used in this entity has to other types in the model</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection with the relation objects to all related entities of this entity, related through field with name fieldName</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();

			switch(fieldName)
			{
				case "ChartDetails":
					toReturn.Add(DepreciationTypeEntity.Relations.ChartDetailEntityUsingChdDeprecType);
					break;
				case "ChartMasterDetails":
					toReturn.Add(DepreciationTypeEntity.Relations.ChartMasterDetailEntityUsingCmdDeprecType);
					break;
				// Any other field name returns an empty collection, not null.
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks all one way relations of type 'm:1 / 1:1' with other related entities implemented in the classes which are related to this entity. Due to these checks, it's possible to see if this entity is still referenced by other entities, before this entity is going to be deleted.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if another type is using this instance, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfFoundReferences = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way m:1 or 1:1 relations, so the count stays
					// zero and the answer comes only from the base class.
					return numberOfFoundReferences > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">the entity which is related to this entity</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ChartDetails":
					this.ChartDetails.Add((ChartDetailEntity)relatedEntity);
					break;
				case "ChartMasterDetails":
					this.ChartMasterDetails.Add((ChartMasterDetailEntity)relatedEntity);
					break;
			}
		}


		/// <summary>Unsets the related entity property to null, or, if the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the related entity</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ChartDetails":
					base.PerformRelatedEntityRemoval(this.ChartDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ChartMasterDetails":
					base.PerformRelatedEntityRemoval(this.ChartMasterDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
			}
		}




		/// <summary>Gets the dependent related entities, which are related using a dependent relation, which is the case if related entities can't be persisted without this entity in the db, for example an orderrow can't live without its containing order. Not all entities have dependent relations, so the general implementation is an empty collection. Derived entity classes will specify if there are dependent relations.
		/// </summary>
		/// <returns>a collection of all entities which depend on this entity because there is a dependent relation between this entity and the other entity, so when this entity is deleted the returned entities will be deleted as well.
		/// </returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets the dependent related entities, which are related using a dependent relation, which is the case if this entity can't be persisted without the related entities in the db, for example an order can't live without its ordering customer. Not all entities have dependent relations, so the general implementation is an empty collection. Derived entity classes will specify if there are dependent relations.
		/// </summary>
		/// <returns>a collection of all entities where based on the dependent relations in this entity this entity depends on.
		/// </returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets all related data objects, by performing a recursive depth-first traversal starting at this entity.</summary>
		/// <returns>A list of all related entities, related to this entity.</returns>
        /// <remarks> 
        ///     <para > The elements are ordered in the order of processing, starting from this entity, returning entities first, then passing to the next related entities</para>
        ///     <para>The actual load of related elements is done through the GetDependantRelatedEntities and GetDependingRelatedEntities methods. As such, the graph is traversed starting at this entity, then one related entity collection at a time, into that collection, etc.</para>
        /// </remarks>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(this.ChartDetails);
			toReturn.Add(this.ChartMasterDetails);
			return toReturn;
		}
		
		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2229:ImplementSerializationConstructors")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections and collections on an entity marked for deletion are written
				// as null. This keeps the payload small and avoids carrying related rows for a row
				// being removed. The deserialization constructor reads back the same keys.
				info.AddValue("_chartDetails", ((this._chartDetails!=null) && (this._chartDetails.Count>0) && !this.MarkedForDeletion) ? this._chartDetails : null);
                info.AddValue("_chartMasterDetails", ((this._chartMasterDetails!=null) && (this._chartMasterDetails.Count>0) && !this.MarkedForDeletion) ? this._chartMasterDetails : null);

			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all relations of this entity, with the specified type. This method is used for deep fetch based on path infos</summary>
		/// <returns>(creates a new list with the IEntityRelations of this entity</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.DepreciationTypeRelations().GetAllRelations();
		}


		/// <summary>Gets the related entities of type 'ChartDetails' to this entity.</summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket with a configured predicate for the relation with the related entity</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoChartDetails()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The bucket filters child rows whose ChdDeprecType equals this DprId. If DprId is
			// still null, the predicate compares against null.
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ChartDetailFields.ChdDeprecType, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.DprId));
			return bucket;
		}

		/// <summary>Gets the related entities of type 'ChartMasterDetails' to this entity.</summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket with a configured predicate for the relation with the related entity</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoChartMasterDetails()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ChartMasterDetailFields.CmdDeprecType, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.DprId));
			return bucket;
		}


		/// <summary>Creates a new IEntityFactory2 object containg the information for this Entity, required for building prefetch paths</summary>
		/// <returns>IEntityFactory2 instance</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(DepreciationTypeEntityFactory));
		}

		/// <summary>Adds the member collections to the collection queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue order must match the dequeue order in GetFromMemberEntityCollectionsQueue
			// and the creation order in CreateMemberEntityCollectionsQueue. ChartDetails comes
			// first, then ChartMasterDetails, and each comes after the base class entries.
			collectionsQueue.Enqueue(this._chartDetails);
			collectionsQueue.Enqueue(this._chartMasterDetails);
		}
		
		/// <summary>Gets the member collections from the collection queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The casts depend on the queue order set when it was filled. Swapping the two lines
			// would assign the wrong collection type and throw.
			_chartDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ChartDetailEntity>)collectionsQueue.Dequeue();
			_chartMasterDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ChartMasterDetailEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity has populated member collections.</summary>
		/// <returns>true if there are populated member collections in this entity; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated as soon as it exists, even with zero items.
			toReturn |= this._chartDetails != null;
			toReturn |= this._chartMasterDetails != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each requiredQueue flag decides whether a collection is created or left null,
			// consumed in the same order as the other queue methods.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ChartDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ChartDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ChartMasterDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ChartMasterDetailEntityFactory))) : null);
		}

		/// <summary>Gets the relations related data objects.</summary>
		/// <remarks>Only properties which are used to deepfetch are returned.</remarks>
		/// <returns>array of IEntityRelation objects</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ChartDetails", (object)this._chartDetails);
			toReturn.Add("ChartMasterDetails", (object)this._chartMasterDetails);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
            PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the custom property hashtables for use by IObjectReference enabled types</summary>
		private static void SetupCustomPropertyHashtables()
		{
            _customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
            
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			// One table per mapped field, keyed by property name. A field added to the mapping
			// needs an entry here too.
			_fieldsCustomProperties.Add("DprDesc", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DprId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DprUpdatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DprUpdatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this DepreciationTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
        private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields take precedence over freshly created ones. Fields must be assigned
			// before InitClassMembers so that dependency injection sees a complete entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
        #region Member Names
        /// <summary> All names of properties of type DepreciationTypeEntity</summary>
		public static class MemberNames
		{
			/// <summary> Member name ChartDetails</summary>
			public static readonly string ChartDetails = "ChartDetails";
            /// <summary> Member name ChartMasterDetails</summary>
            public static readonly string ChartMasterDetails = "ChartMasterDetails";
        }

		#endregion	
		
		/// <summary>Gets the relations.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.DepreciationTypeRelations Relations {	get { return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.DepreciationTypeRelations();}	}

		/// <summary>Gets the custom properties.</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties { get { return _customProperties;} }
		
		/// <summary>Gets the related prefetch path element for the relation with target type ChartDetails</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathChartDetails { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ChartDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ChartDetailEntityFactory))), (IEntityRelation)GetRelationsForField("ChartDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepreciationTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartDetailEntity, 0, null, null, null, null, "ChartDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }}

		/// <summary>Gets the related prefetch path element for the relation with target type ChartMasterDetails</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathChartMasterDetails { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ChartMasterDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ChartMasterDetailEntityFactory))), (IEntityRelation)GetRelationsForField("ChartMasterDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepreciationTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartMasterDetailEntity, 0, null, null, null, null, "ChartMasterDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }}

		/// <summary>Gets the custom properties for the type of this entity instance.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return DepreciationTypeEntity.CustomProperties;}	}

		/// <summary>Gets the custom properties for the fields of this entity type.</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary>Gets the custom properties for the fields of the type of this entity instance.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return DepreciationTypeEntity.FieldsCustomProperties;}	}

		/// <summary>The DprDesc property of the Entity DepreciationType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DepreciationType"."DprDesc"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String DprDesc
		{
			get { return (System.String)GetValue((int)DepreciationTypeFieldIndex.DprDesc, true); }
			set	{ SetValue((int)DepreciationTypeFieldIndex.DprDesc, value); }
		}
		/// <summary>The DprId property of the Entity DepreciationType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DepreciationType"."DprID"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 36<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/>Char. type: Ansi fixed length.</remarks>
		public virtual System.String DprId
		{
			get { return (System.String)GetValue((int)DepreciationTypeFieldIndex.DprId, true); }
			set	{ SetValue((int)DepreciationTypeFieldIndex.DprId, value); }
		}
		/// <summary>The DprUpdatedBy property of the Entity DepreciationType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DepreciationType"."DprUpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 36<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Char. type: Ansi fixed length.</remarks>
		public virtual System.String DprUpdatedBy
		{
			get { return (System.String)GetValue((int)DepreciationTypeFieldIndex.DprUpdatedBy, true); }
			set	{ SetValue((int)DepreciationTypeFieldIndex.DprUpdatedBy, value); }
		}
		/// <summary>The DprUpdatedOn property of the Entity DepreciationType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DepreciationType"."DprUpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime DprUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)DepreciationTypeFieldIndex.DprUpdatedOn, true); }
			set	{ SetValue((int)DepreciationTypeFieldIndex.DprUpdatedOn, value); }
		}
		/// <summary>The Rowguid property of the Entity DepreciationType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DepreciationType"."rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Char. type: Unknown.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)DepreciationTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)DepreciationTypeFieldIndex.Rowguid, value); }
		}
		/// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection&lt;EvraTo.DataServices.ShipSure.DAL.EntityClasses.ChartDetailEntity&gt; instance referenced by this entity, as a read only version.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.ChartDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ChartDetailEntity> ChartDetails
		{
			// The collection is created lazily on first access. Touching this property therefore
			// makes HasPopulatedMemberEntityCollections return true afterwards.
			get { return GetOrCreateEntityCollection<ChartDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ChartDetailEntityFactory>("DepreciationType", true, false, ref _chartDetails); }
		}
		/// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection&lt;EvraTo.DataServices.ShipSure.DAL.EntityClasses.ChartMasterDetailEntity&gt; instance referenced by this entity, as a read only version.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.ChartMasterDetailEntity))]
        public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ChartMasterDetailEntity> ChartMasterDetails
        {
            get { return GetOrCreateEntityCollection<ChartMasterDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ChartMasterDetailEntityFactory>("DepreciationType", true, false, ref _chartMasterDetails); }
        }




		/// <summary>Returns the no-level type hierarchy is in, of the type of this instance</summary>
		/// <remarks>Stub implementation since no hierarchy is defined for this type</remarks>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } }
		/// <summary>Returns whether this instance is a subtype, which is always false since there is no hierarchy for this type} .</summary>
		/// <remarks>Stub implementation since no hierarchy is defined for this type</remarks>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Returns the related type value for this entity instance, which is always 0 since there is no hierarchy for this type.</summary>
		/// <remarks>Stub implementation since no hierarchy is defined for this type</remarks>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return ((int)(EvraTo.DataServices.ShipSure.DAL.EntityType.DepreciationTypeEntity));	}	}
		#region Included code
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		/// <summary>
		/// Raised when the validity of this entity changes
		/// </summary>
		public event EventHandler ValidationChanged;
        /// <summary>
        /// A client side determination as to whether the current instance is valid, returned to the caller
        /// </summary>
        public bool IsValidEntity 
        { 
            get
            {
                return _isValid;
            }
            set
            {
                // The event fires only when validity actually changes. Setting the same value
                // again raises nothing.
                if (_isValid != value)
                {
                    _isValid = value;
                    if(ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            } 
        }
        ///<summary>
        /// A series of business rules are executed within this method.  ValidMethods may contain one (or more) delegates ... the outcome of these ValidMethods
        /// will decide whether or not the object is to be saved
        ///</summary>
        public bool ValidateThis()
        {
            // With no rules registered, nothing is added here. The result then depends only on
            // errors already recorded.
            foreach (var validationRule in _validationRules)
            {
                string result = validationRule.Value();
                // A rule reports failure by returning a non-empty message. Null or empty means the
                // rule passed, and a passing rule does not clear an earlier error on the same key.
                if (!string.IsNullOrEmpty(result)) 
                {
                    // The rule's dictionary key is used as the field name, so it must match a
                    // property name for the error and change notification to attach to that field.
                    SetEntityFieldError(validationRule.Key, result, false);
                    OnPropertyChanged(validationRule.Key);
                }
            }

            // Validity comes from all field errors recorded on the entity, not only those raised
            // in this pass. An error left over from an earlier call or from
            // SetRelatedEntityFieldError keeps the entity invalid until it is cleared elsewhere.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }
        /// <summary>
        /// Sets the created and updated audit fields of this entity to the current user and time
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved through the global service locator on every save. A
            // container must be configured before any save, or this call throws.
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            // Fields are matched by name suffix. For this entity only DprUpdatedBy and
            // DprUpdatedOn match, because there are no Created fields. Any field added later whose
            // name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped as well.
            foreach (var field in this.Fields.GetFieldNames())
            {
                // Created fields are stamped only for new entities, so a later update never
                // overwrites the original creator or creation time.
                if (this.IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the existing value in place rather than writing
                        // null into a non-nullable column.
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }
                    if (field.EndsWith("CreatedOn"))
                    {
                        // Local time is used, not UTC, so stored times follow the server's clock
                        // and time zone.
                        this.Fields[field].CurrentValue = DateTime.Now;
                    }
                }
                if (field.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }
                if (field.EndsWith("UpdatedOn"))
                {
                    this.Fields[field].CurrentValue = DateTime.Now;
                }
            }
        }
        /// <summary>
        /// A flag to indicate whether the audit fields wich update each time the entity is saved, will update
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }
        /// <summary>Method which gets called when the entity is saved, right before the actual save action is performed, but after the IsDirty flag is checked.</summary>
        protected override void OnBeforeEntitySave()
        {

            base.OnBeforeEntitySave();
            // Audit stamping runs before validation, so rules that check UpdatedBy or UpdatedOn
            // see the values about to be written. Setting ByPassAutoAuditing keeps whatever audit
            // values the caller assigned.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields(); //individual Save...each instance is an op
            }
            // A failed validation throws ORMEntityValidationException, which stops the save. The
            // message lists every current field error, one per line, including errors set earlier
            // through SetRelatedEntityFieldError.
            if (!ValidateThis())
            {
                StringBuilder validationMessage = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        validationMessage.Append(Environment.NewLine);
                        validationMessage.Append(error.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + validationMessage.ToString(), this);
            }
            // Key generation runs only after validation passes, so a rejected save never uses up a
            // generated key. It applies only to a new entity with exactly one string primary key
            // field that is still null. A caller-supplied DprId is always kept, and composite or
            // non-string keys are left alone.
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard
                            // identifier scheme. If it declines, the key stays null and the save
                            // continues without one.
                            if (pkGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var generatedKeyValue = pkGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = generatedKeyValue;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The error is recorded with the same call used by ValidateThis, so it blocks the next
        /// save until it is cleared.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

		//Place customizations in this file. Overwrite methods of the generated class, consult the documentation for the methods you can overwrite.
		#endregion
	}
}
