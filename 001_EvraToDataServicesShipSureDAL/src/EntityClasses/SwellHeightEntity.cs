///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.10.2
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Interfaces;
using System.ComponentModel;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'SwellHeight'.<br/><br/></summary>
	[Serializable]
	public class SwellHeightEntity : CommonEntityBase
	{
		private EntityCollection<PosporteventEntity>	_posportevents;
		private EntityCollection<PosporteventEntity>	_posportevents_;
		private EntityCollection<PosseapassageEntity>	_posseapassages;
		private EntityCollection<PosseapassageEntity>	_posseapassages_;
		private EntityCollection<VesPerformanceEntity>	_vesPerformances;

private static Dictionary<string, string> _customProperties;
private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
#region Custom SwellHeightEntity code
        bool _isValid;
#pragma warning disable CA2211

        static SwellHeightEntity()
        {
            SetupCustomPropertyHashtables();
        }

        private readonly Dictionary<string, System.Func<string>> _validationRules = 
                                   new Dictionary<string, System.Func<string>>();
#pragma warning restore CA2211
#endregion
		/// <summary> Initializes a new instance of the <see cref="SwellHeightEntity"/> class.</summary>
		public SwellHeightEntity():base("SwellHeightEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="SwellHeightEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public SwellHeightEntity(IEntityFields2 fields):base("SwellHeightEntity")
		{
			InitClassEmpty(null, fields);
		}
		
				/// <summary> Initializes a new instance of the <see cref="SwellHeightEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this SwellHeightEntity</param>
		public SwellHeightEntity(IValidator validator):base("SwellHeightEntity")
		{
			InitClassEmpty(validator, null);
		}
				/// <summary> Initializes a new instance of the <see cref="SwellHeightEntity"/> class.</summary>
		/// <param name="swhId">PK value for SwellHeight which data should be fetched into this SwellHeight object</param>
		public SwellHeightEntity(System.String swhId):base("SwellHeightEntity")
		{
			InitClassEmpty(null, null);
			this.SwhId = swhId;
		}

		/// <summary> Initializes a new instance of the <see cref="SwellHeightEntity"/> class.</summary>
		/// <param name="swhId">PK value for SwellHeight which data should be fetched into this SwellHeight object</param>
		/// <param name="validator">The custom validator object for this SwellHeightEntity</param>
		public SwellHeightEntity(System.String swhId, IValidator validator):base("SwellHeightEntity")
		{
			InitClassEmpty(validator, null);
			this.SwhId = swhId;
		}



#if !CF
		/// <summary>Constructor which is used for data binding</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected SwellHeightEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._posportevents = (EntityCollection<PosporteventEntity>)info.GetValue("_posportevents", typeof(EntityCollection<PosporteventEntity>));
				this._posportevents_ = (EntityCollection<PosporteventEntity>)info.GetValue("_posportevents_", typeof(EntityCollection<PosporteventEntity>));
				this._posseapassages = (EntityCollection<PosseapassageEntity>)info.GetValue("_posseapassages", typeof(EntityCollection<PosseapassageEntity>));
				this._posseapassages_ = (EntityCollection<PosseapassageEntity>)info.GetValue("_posseapassages_", typeof(EntityCollection<PosseapassageEntity>));
				this._vesPerformances = (EntityCollection<VesPerformanceEntity>)info.GetValue("_vesPerformances", typeof(EntityCollection<VesPerformanceEntity>));

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START CustomDeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
#endif

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Posportevents":
					this.Posportevents.Add((PosporteventEntity)entity);
					break;
				case "Posportevents_":
					this.Posportevents_.Add((PosporteventEntity)entity);
					break;
				case "Posseapassages":
					this.Posseapassages.Add((PosseapassageEntity)entity);
					break;
				case "Posseapassages_":
					this.Posseapassages_.Add((PosseapassageEntity)entity);
					break;
				case "VesPerformances":
					this.VesPerformances.Add((VesPerformanceEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations of this entity which are of the type m:1 / 1:1 (many-to-one or one-to-one), with the referenced entity being the PK side of the relation.</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation for which the relations are to be collected</param>
		/// <returns>A collection of relations which together make up the relation between this entity and another entity, and hence can be used to walk that relation</returns>
		/// <remarks>Only field names which relate to a many-to-one or one-to-one are allowed for this method.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Posportevents":
					toReturn.Add(SwellHeightEntity.Relations.PosporteventEntityUsingSwhIdSwellHeig);
					break;
				case "Posportevents_":
					toReturn.Add(SwellHeightEntity.Relations.PosporteventEntityUsingPsfSeaHeig);
					break;
				case "Posseapassages":
					toReturn.Add(SwellHeightEntity.Relations.PosseapassageEntityUsingSpaSwellHeig);
					break;
				case "Posseapassages_":
					toReturn.Add(SwellHeightEntity.Relations.PosseapassageEntityUsingSpaSeaHeig);
					break;
				case "VesPerformances":
					toReturn.Add(SwellHeightEntity.Relations.VesPerformanceEntityUsingSwhId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		///<summary>Checks if this entity has a one-way relation set with the name passed, in that case returns true, otherwise false</summary>
		/// <param name="propertyName">Name of one-way relation to check</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return (numberOfOneWayRelations > 0 ? true : base.CheckOneWayRelations(propertyName));
		}

		///<summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field of which the entity should be set.</param>
		/// <remarks>Used by EntityFactory instances.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Posportevents":
					this.Posportevents.Add((PosporteventEntity)relatedEntity);
					break;
				case "Posportevents_":
					this.Posportevents_.Add((PosporteventEntity)relatedEntity);
					break;
				case "Posseapassages":
					this.Posseapassages.Add((PosseapassageEntity)relatedEntity);
					break;
				case "Posseapassages_":
					this.Posseapassages_.Add((PosseapassageEntity)relatedEntity);
					break;
				case "VesPerformances":
					this.VesPerformances.Add((VesPerformanceEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		///<summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field of which the entity should be unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Used by EntityFactory instances.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Posportevents":
					base.PerformRelatedEntityRemoval(this.Posportevents, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Posportevents_":
					base.PerformRelatedEntityRemoval(this.Posportevents_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Posseapassages":
					base.PerformRelatedEntityRemoval(this.Posseapassages, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Posseapassages_":
					base.PerformRelatedEntityRemoval(this.Posseapassages_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesPerformances":
					base.PerformRelatedEntityRemoval(this.VesPerformances, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by this entity, which have a dependency on this entity. (so where the FK is on this entity's PK)</summary>
		/// <returns>List with entities this entity depends on.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary>Gets a list of all entities referenced by this entity, which this entity depends on (so where this entity's FKs are).</summary>
		/// <returns>List with entities this entity depends on.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.Posportevents);
			toReturn.Add(this.Posportevents_);
			toReturn.Add(this.Posseapassages);
			toReturn.Add(this.Posseapassages_);
			toReturn.Add(this.VesPerformances);
			return toReturn;
		}

#if !CF
		/// <summary>Standard Serialize override, for handling the EntityCollection(Of T)s</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_posportevents", ((_posportevents!=null) && (_posportevents.Count > 0) && !this.MarkedForDeletion?_posportevents:null));
				info.AddValue("_posportevents_", ((_posportevents_!=null) && (_posportevents_.Count > 0) && !this.MarkedForDeletion?_posportevents_:null));
				info.AddValue("_posseapassages", ((_posseapassages!=null) && (_posseapassages.Count > 0) && !this.MarkedForDeletion?_posseapassages:null));
				info.AddValue("_posseapassages_", ((_posseapassages_!=null) && (_posseapassages_.Count > 0) && !this.MarkedForDeletion?_posseapassages_:null));
				info.AddValue("_vesPerformances", ((_vesPerformances!=null) && (_vesPerformances.Count > 0) && !this.MarkedForDeletion?_vesPerformances:null));

			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}
#endif
		/// <summary>Gets all relations of this entityType with other entity types. Used for recursive persistence</summary>
		/// <returns>List of all relations of this entity to other entity types, both 1:n and m:1 relations.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new SwellHeightRelations().GetAllRelations();
		}
		

		/// <summary> Retrieves in the referenced entities of the related entities of type 'PosporteventEntity' for the multi-valued relation 'Posportevents'. Multiple
		/// we have to create an alias for the entity onto which the sort is applied.</summary>
		/// <returns>The related entities as a IRelationPredicateBucket instance.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosportevents()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosporteventFields.SwhIdSwellHeig, null, ComparisonOperator.Equal, this.SwhId));

			return bucket;
		}


		/// <summary> Retrieves in the referenced entities of the related entities of type 'PosporteventEntity' for the multi-valued relation 'Posportevents_'. Multiple
		/// we have to create an alias for the entity onto which the sort is applied.</summary>
		/// <returns>The related entities as a IRelationPredicateBucket instance.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosportevents_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosporteventFields.PsfSeaHeig, null, ComparisonOperator.Equal, this.SwhId));

			return bucket;
		}


		/// <summary> Retrieves in the referenced entities of the related entities of type 'PosseapassageEntity' for the multi-valued relation 'Posseapassages'. Multiple
		/// we have to create an alias for the entity onto which the sort is applied.</summary>
		/// <returns>The related entities as a IRelationPredicateBucket instance.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosseapassages()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosseapassageFields.SpaSwellHeig, null, ComparisonOperator.Equal, this.SwhId));

			return bucket;
		}


		/// <summary> Retrieves in the referenced entities of the related entities of type 'PosseapassageEntity' for the multi-valued relation 'Posseapassages_'. Multiple
		/// we have to create an alias for the entity onto which the sort is applied.</summary>
		/// <returns>The related entities as a IRelationPredicateBucket instance.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosseapassages_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosseapassageFields.SpaSeaHeig, null, ComparisonOperator.Equal, this.SwhId));

			return bucket;
		}


		/// <summary> Retrieves in the referenced entities of the related entities of type 'VesPerformanceEntity' for the multi-valued relation 'VesPerformances'. Multiple
		/// we have to create an alias for the entity onto which the sort is applied.</summary>
		/// <returns>The related entities as a IRelationPredicateBucket instance.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesPerformances()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesPerformanceFields.SwhId, null, ComparisonOperator.Equal, this.SwhId));

			return bucket;
		}

	
		#region Custom SwellHeightEntity code
        protected override IEntityFactory2 CreateEntityFactory() =>
        EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SwellHeightEntityFactory));


        #region Included code


        protected override void AddToMemberEntityCollectionsQueue(
                                  Queue<IEntityCollection2> collectionsQueue)
        {
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);
            collectionsQueue.Enqueue(_posportevents);
            collectionsQueue.Enqueue(_posportevents_);
            collectionsQueue.Enqueue(_posseapassages);
            collectionsQueue.Enqueue(_posseapassages_);
            collectionsQueue.Enqueue(_vesPerformances);
        }


        protected override void GetFromMemberEntityCollectionsQueue(
                        Queue<IEntityCollection2> collectionsQueue)
        {
            base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
            _posportevents = (EntityCollection<PosporteventEntity>)collectionsQueue.Dequeue();
            _posportevents_ = (EntityCollection<PosporteventEntity>)collectionsQueue.Dequeue();
            _posseapassages = (EntityCollection<PosseapassageEntity>)collectionsQueue.Dequeue();
            _posseapassages_ = (EntityCollection<PosseapassageEntity>)collectionsQueue.Dequeue();
            _vesPerformances = (EntityCollection<VesPerformanceEntity>)collectionsQueue.Dequeue();
        }


        protected override bool HasPopulatedMemberEntityCollections()
        {
            bool toReturn = false;
            toReturn |= _posportevents != null;
            toReturn |= _posportevents_ != null;
            toReturn |= _posseapassages != null;
            toReturn |= _posseapassages_ != null;
            toReturn |= _vesPerformances != null;
            return toReturn || base.HasPopulatedMemberEntityCollections();
        }


        protected override void CreateMemberEntityCollectionsQueue(
                    Queue<IEntityCollection2> collectionsQueue,
                    Queue<bool> requiredQueue)
        {
            base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PosporteventEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosporteventEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PosporteventEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosporteventEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PosseapassageEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosseapassageEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PosseapassageEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosseapassageEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesPerformanceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesPerformanceEntityFactory))) : null);
    }

        protected override Dictionary<string, object> GetRelatedData()
        {
            var toReturn = new Dictionary<string, object>();
            toReturn.Add("Posportevents", _posportevents);
            toReturn.Add("Posportevents_", _posportevents_);
            toReturn.Add("Posseapassages", _posseapassages);
            toReturn.Add("Posseapassages_", _posseapassages_);
            toReturn.Add("VesPerformances", _vesPerformances);
            return toReturn;
        }


        #endregion

        #region Custom Methods

        #region Included Code

        private void InitClassMembers()
        {
            this.PerformDependencyInjection();
            OnInitClassMembersComplete();
        }
        private static void SetupCustomPropertyHashtables()
        {
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable;
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("ShwMaxHeight", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("ShwMinHeight", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SwhId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SwhName", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SwhUpdatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SwhUpdatedOn", fieldHashtable);

        }
        /// <summary> Initializes the class members</summary>
        private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
        {
            OnInitializing();
            Fields = fields ?? CreateFields();
            Validator = validator;
            InitClassMembers();
            OnInitialized();
        }
        
        #endregion

        /// <summary>Returns the relations object of this entity, which holds the relations of SwellHeight with other entities.</summary>
        public static SwellHeightRelations Relations
        {
            get { return new SwellHeightRelations(); }
        }

        /// <summary>The custom properties for this entity type.</summary>
        public static Dictionary<string, string> CustomProperties
        {
            get { return _customProperties; }
        }

			/// <summary>Represents the navigator which is mapped onto the association 'SwellHeight.Posportevents - Posportevent.SwellHeight'</summary>
			public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPosportevents
			{
				get
				{
					return new PrefetchPathElement2(new EntityCollection<PosporteventEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosporteventEntityFactory))),
						(IEntityRelation)GetRelationsForField("Posportevents")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SwellHeightEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosporteventEntity, 0, null, null, null, null, "Posportevents", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				}
			}
			
			/// <summary>Represents the navigator which is mapped onto the association 'SwellHeight.Posportevents_ - Posportevent.SwellHeight_'</summary>
			public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPosportevents_
			{
				get
				{
					return new PrefetchPathElement2(new EntityCollection<PosporteventEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosporteventEntityFactory))),
						(IEntityRelation)GetRelationsForField("Posportevents_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SwellHeightEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosporteventEntity, 0, null, null, null, null, "Posportevents_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				}
			}
			
			/// <summary>Represents the navigator which is mapped onto the association 'SwellHeight.Posseapassages - Posseapassage.SwellHeight'</summary>
			public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPosseapassages
			{
				get
				{
					return new PrefetchPathElement2(new EntityCollection<PosseapassageEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosseapassageEntityFactory))),
						(IEntityRelation)GetRelationsForField("Posseapassages")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SwellHeightEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosseapassageEntity, 0, null, null, null, null, "Posseapassages", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				}
			}
			
			/// <summary>Represents the navigator which is mapped onto the association 'SwellHeight.Posseapassages_ - Posseapassage.SwellHeight_'</summary>
			public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPosseapassages_
			{
				get
				{
					return new PrefetchPathElement2(new EntityCollection<PosseapassageEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosseapassageEntityFactory))),
						(IEntityRelation)GetRelationsForField("Posseapassages_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SwellHeightEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosseapassageEntity, 0, null, null, null, null, "Posseapassages_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				}
			}
			
			/// <summary>Represents the navigator which is mapped onto the association 'SwellHeight.VesPerformances - VesPerformance.SwellHeight'</summary>
			public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesPerformances
			{
				get
				{
					return new PrefetchPathElement2(new EntityCollection<VesPerformanceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesPerformanceEntityFactory))),
						(IEntityRelation)GetRelationsForField("VesPerformances")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SwellHeightEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPerformanceEntity, 0, null, null, null, null, "VesPerformances", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				}
			}
			


        [Browsable(false)]
        [XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType
        {
            get { return CustomProperties; }
        }
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
        {
            get { return _fieldsCustomProperties; }
        }
        [Browsable(false)]
        [XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
        {
            get { return FieldsCustomProperties; }
        }

		/// <summary> The Rowguid property of the Entity SwellHeight<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SwellHeight"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)SwellHeightFieldIndex.Rowguid, true); }
			set	{ SetValue((int)SwellHeightFieldIndex.Rowguid, value); }
		}

		/// <summary> The ShwMaxHeight property of the Entity SwellHeight<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SwellHeight"."shw_max_height".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/></remarks>
		public virtual Nullable<System.Int32> ShwMaxHeight
		{
			get { return (Nullable<System.Int32>)GetValue((int)SwellHeightFieldIndex.ShwMaxHeight, false); }
			set	{ SetValue((int)SwellHeightFieldIndex.ShwMaxHeight, value); }
		}

		/// <summary> The ShwMinHeight property of the Entity SwellHeight<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SwellHeight"."shw_min_height".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/></remarks>
		public virtual Nullable<System.Int32> ShwMinHeight
		{
			get { return (Nullable<System.Int32>)GetValue((int)SwellHeightFieldIndex.ShwMinHeight, false); }
			set	{ SetValue((int)SwellHeightFieldIndex.ShwMinHeight, value); }
		}

		/// <summary> The SwhId property of the Entity SwellHeight<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SwellHeight"."swh_id".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 8.<br/></remarks>
		public virtual System.String SwhId
		{
			get { return (System.String)GetValue((int)SwellHeightFieldIndex.SwhId, true); }
			set	{ SetValue((int)SwellHeightFieldIndex.SwhId, value); }
		}

		/// <summary> The SwhName property of the Entity SwellHeight<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SwellHeight"."swh_name".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/></remarks>
		public virtual System.String SwhName
		{
			get { return (System.String)GetValue((int)SwellHeightFieldIndex.SwhName, true); }
			set	{ SetValue((int)SwellHeightFieldIndex.SwhName, value); }
		}

		/// <summary> The SwhUpdatedBy property of the Entity SwellHeight<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SwellHeight"."swh_updated_by".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 1.<br/></remarks>
		public virtual System.String SwhUpdatedBy
		{
			get { return (System.String)GetValue((int)SwellHeightFieldIndex.SwhUpdatedBy, true); }
			set	{ SetValue((int)SwellHeightFieldIndex.SwhUpdatedBy, value); }
		}

		/// <summary> The SwhUpdatedOn property of the Entity SwellHeight<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SwellHeight"."swh_updated_on".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public virtual System.DateTime SwhUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)SwellHeightFieldIndex.SwhUpdatedOn, true); }
			set	{ SetValue((int)SwellHeightFieldIndex.SwhUpdatedOn, value); }
		}
		/// <summary> Retrieves the related entity of type 'PosporteventEntity', using a relation of type '1:n'</summary>
		/// <returns>A collection with related entities</returns>
		[TypeContainedAttribute(typeof(PosporteventEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosporteventEntity> Posportevents
		{
			get { return GetOrCreateEntityCollection<PosporteventEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosporteventEntityFactory>("SwellHeight", true, false, ref _posportevents); }
		}

		/// <summary> Retrieves the related entity of type 'PosporteventEntity', using a relation of type '1:n'</summary>
		/// <returns>A collection with related entities</returns>
		[TypeContainedAttribute(typeof(PosporteventEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosporteventEntity> Posportevents_
		{
			get { return GetOrCreateEntityCollection<PosporteventEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosporteventEntityFactory>("SwellHeight_", true, false, ref _posportevents_); }
		}

		/// <summary> Retrieves the related entity of type 'PosseapassageEntity', using a relation of type '1:n'</summary>
		/// <returns>A collection with related entities</returns>
		[TypeContainedAttribute(typeof(PosseapassageEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosseapassageEntity> Posseapassages
		{
			get { return GetOrCreateEntityCollection<PosseapassageEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosseapassageEntityFactory>("SwellHeight", true, false, ref _posseapassages); }
		}

		/// <summary> Retrieves the related entity of type 'PosseapassageEntity', using a relation of type '1:n'</summary>
		/// <returns>A collection with related entities</returns>
		[TypeContainedAttribute(typeof(PosseapassageEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosseapassageEntity> Posseapassages_
		{
			get { return GetOrCreateEntityCollection<PosseapassageEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosseapassageEntityFactory>("SwellHeight_", true, false, ref _posseapassages_); }
		}

		/// <summary> Retrieves the related entity of type 'VesPerformanceEntity', using a relation of type '1:n'</summary>
		/// <returns>A collection with related entities</returns>
		[TypeContainedAttribute(typeof(VesPerformanceEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesPerformanceEntity> VesPerformances
		{
			get { return GetOrCreateEntityCollection<VesPerformanceEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesPerformanceEntityFactory>("SwellHeight", true, false, ref _vesPerformances); }
		}

		/// <summary>Returns None as this type is not part of an inheritance hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary>Returns false as this type is not a subtype.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		/// <summary>Returns the value of the EntityType field for this instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SwellHeightEntity; } }


		#region Custom SwellHeightEntity code

		protected override void OnInitialized()
		{
            base.OnInitialized();
        }

        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }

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
        public bool ValidateThis()
        {
            foreach (KeyValuePair<string, System.Func<string>> kv
                          in _validationRules)
            {
                string result = kv.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(kv.Key, result, false);
                    OnPropertyChanged(kv.Key);
                }
            }


            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }

        private void SetAuditFields()
        {
            IContextUserService contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (var name in this.Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (name.EndsWith("CreatedBy"))
                    {
                        if (contextUserService.GetCurrentUser().UserId != null)
                            this.Fields[name].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                    if (name.EndsWith("CreatedOn"))
                    {
                        this.Fields[name].CurrentValue = DateTime.Now;
                    }
                }
                if (name.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                        this.Fields[name].CurrentValue = contextUserService.GetCurrentUser().UserId;
                }
                if (name.EndsWith("UpdatedOn"))
                {
                    this.Fields[name].CurrentValue = DateTime.Now;
                }
            }
        }

        public bool ByPassAutoAuditing { get; set; }

        
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
            if (!this.ValidateThis())
            {
                StringBuilder sb = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var pair in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(System.Environment.NewLine);
                        sb.Append(pair.Value);
                    }
                }

                throw new ORMEntityValidationException(
                  "An attempt to save invalid data was identified. " +
                   "Please review the following errors - " +
                    System.Environment.NewLine + sb.ToString(),
                       this);
            }
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(System.String))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            //primary key is an auto generated identifier
                            IPrimaryKeyGenerator primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string id = primaryKeyGenerator.GeneratePrimaryKey(this);                                
                                    PrimaryKeyFields[0].CurrentValue = id;
                            }
                        }
                    }
                }
            }
        }



   

		public event System.EventHandler ValidationChanged;



        public static class MemberNames
        {
            public static readonly string Posportevents = "Posportevents";
            public static readonly string Posportevents_ = "Posportevents_";
            public static readonly string Posseapassages = "Posseapassages";
            public static readonly string Posseapassages_ = "Posseapassages_";
            public static readonly string VesPerformances = "VesPerformances";

        }
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        #endregion
        #endregion
        #endregion
    }
}
