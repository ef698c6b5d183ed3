using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'VesselPartDesignType'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class VesselPartDesignTypeEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmDesignerEntity> _ppmDesigners;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryComponentEntity> _pMSLibraryComponents;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity> _eNTPURCHPARTICULARs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MstMainEngineEntity> _mstMainEngines;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity> _vesparticulars;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularTemplateEntity> _vesparticularTemplates;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoCraneEntity> _vesselTankCargoCranes;
		/// <summary>
		/// Shared across all instances and filled only by the static constructor. Every inner
		/// per-field dictionary starts empty.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary> Statics initializer. </summary>
		static VesselPartDesignTypeEntity()
		{
			// Runs once per AppDomain, before the first instance is created or a static member is
			// accessed.
			SetupCustomPropertyHashtables();
		}
		/// <summary>
		/// Starts false. It only becomes true once ValidateThis has run and found no per-field
		/// errors.
		/// </summary>
		private bool _isValid;
		/// <summary>
		/// Maps a field name to a rule returning an error message, or null/empty when valid. Each
		/// instance has its own dictionary, and ValidateThis reads it.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules=new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public VesselPartDesignTypeEntity() : base("VesselPartDesignTypeEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesselPartDesignTypeEntity(IEntityFields2 fields) : base("VesselPartDesignTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VesselPartDesignTypeEntity</param>
		public VesselPartDesignTypeEntity(IValidator validator) : base("VesselPartDesignTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="edtId">PK value for VesselPartDesignType which data should be fetched into this VesselPartDesignType object</param>
		public VesselPartDesignTypeEntity(System.String edtId) : base("VesselPartDesignTypeEntity")
		{
			InitClassEmpty(null, null);
			// Assigned only after InitClassEmpty, because the property writes into Fields, which
			// must exist first. The assignment sets the key only and fetches nothing.
			this.EdtId = edtId;
		}

		/// <summary> CTor</summary>
		/// <param name="edtId">PK value for VesselPartDesignType which data should be fetched into this VesselPartDesignType object</param>
		/// <param name="validator">The custom validator object for this VesselPartDesignTypeEntity</param>
		public VesselPartDesignTypeEntity(System.String edtId, IValidator validator) : base("VesselPartDesignTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.EdtId = edtId;
		}

		/// <summary>CTor, for serialization. Clients can't use it.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesselPartDesignTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the collections are not written into the SerializationInfo,
			// so they must not be read back here. They are carried by the member-collections queue
			// methods instead.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_ppmDesigners = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmDesignerEntity>)info.GetValue("_ppmDesigners", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmDesignerEntity>));
				_pMSLibraryComponents = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryComponentEntity>)info.GetValue("_pMSLibraryComponents", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryComponentEntity>));
				_eNTPURCHPARTICULARs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity>)info.GetValue("_eNTPURCHPARTICULARs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity>));
				_mstMainEngines = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MstMainEngineEntity>)info.GetValue("_mstMainEngines", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MstMainEngineEntity>));
				_vesparticulars = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity>)info.GetValue("_vesparticulars", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity>));
				_vesparticularTemplates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularTemplateEntity>)info.GetValue("_vesparticularTemplates", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularTemplateEntity>));
				_vesselTankCargoCranes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoCraneEntity>)info.GetValue("_vesselTankCargoCranes", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoCraneEntity>));
				
				// Runs after all seven collections are restored, so the fixup sees the related
				// data.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// An unknown name is passed to the OnSetRelatedEntityProperty hook and not rejected.
			// The cast throws when the entity type does not match the name.
			switch(propertyName)
			{
				case "PpmDesigners":
					this.PpmDesigners.Add((PpmDesignerEntity)entity);
					break;
				case "PMSLibraryComponents":
					this.PMSLibraryComponents.Add((PMSLibraryComponentEntity)entity);
					break;
				case "ENTPURCHPARTICULARs":
					this.ENTPURCHPARTICULARs.Add((ENTPURCHPARTICULAREntity)entity);
					break;
				case "MstMainEngines":
					this.MstMainEngines.Add((MstMainEngineEntity)entity);
					break;
				case "Vesparticulars":
					this.Vesparticulars.Add((VesparticularEntity)entity);
					break;
				case "VesparticularTemplates":
					this.VesparticularTemplates.Add((VesparticularTemplateEntity)entity);
					break;
				case "VesselTankCargoCranes":
					this.VesselTankCargoCranes.Add((VesselTankCargoCraneEntity)entity);
					break;
				default:
					// Partial-class extension point for property names this class does not map.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets a list of all the relations this Entity can have.</summary>
		/// <param name="fieldName">Name of the field for which an entityfield mapping object has to be returned.</param>
		/// <returns>An RelationCollection object</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary> Gets a list of all relations for the field name passed in. This method is used by inheritors of this class, to be able to recursively have
		/// all the RelationCollections which the mappings point to. </summary>
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// An unknown field name returns an empty collection, not null. Callers that index [0]
			// need one of the seven names below.
			switch(fieldName)
			{
				case "PpmDesigners":
					toReturn.Add(Relations.PpmDesignerEntityUsingEdtId);
					break;
				case "PMSLibraryComponents":
					toReturn.Add(Relations.PMSLibraryComponentEntityUsingEdtId);
					break;
				case "ENTPURCHPARTICULARs":
					toReturn.Add(Relations.ENTPURCHPARTICULAREntityUsingEdtId);
					break;
				case "MstMainEngines":
					toReturn.Add(Relations.MstMainEngineEntityUsingEdtId);
					break;
				case "Vesparticulars":
					toReturn.Add(Relations.VesparticularEntityUsingEdtId);
					break;
				case "VesparticularTemplates":
					toReturn.Add(Relations.VesparticularTemplateEntityUsingEdtId);
					break;
				case "VesselTankCargoCranes":
					toReturn.Add(Relations.VesselTankCargoCraneEntityUsingEdtId);
					break;
				default:
					break;
			}

			return toReturn;
		}


		/// <summary> Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in
		/// name is null, it activates a general check which verifies if the entity has any single-sided relation. The general check is used
		/// by the DataAccessAdapter when it has to decide whether it has to clone an entity. </summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null for a general check</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// Always zero, because none of the seven relations is one-way. The general check
			// therefore depends only on the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// general check, so check all properties
					return ((numberOfOneWayRelations > 0) || (base.CheckOneWayRelations(null)));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the property isn't available, it clears the related data. This method with a direction enum
		/// is added for SetRelatedEntity2 support for refetch actions.</summary>
		/// <param name="relatedEntity">Entity to assign to the navigator property specified with fieldName</param>
		/// <param name="fieldName">Name of the property which should be used in the call or empty string for 'the default'.</param>
		/// <remarks>Used by data access logic</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Unlike SetRelatedEntityProperty, an unknown field name here is silently ignored.
			switch(fieldName)
			{
				case "PpmDesigners":
					this.PpmDesigners.Add((PpmDesignerEntity)relatedEntity);
					break;
				case "PMSLibraryComponents":
					this.PMSLibraryComponents.Add((PMSLibraryComponentEntity)relatedEntity);
					break;
				case "ENTPURCHPARTICULARs":
					this.ENTPURCHPARTICULARs.Add((ENTPURCHPARTICULAREntity)relatedEntity);
					break;
				case "MstMainEngines":
					this.MstMainEngines.Add((MstMainEngineEntity)relatedEntity);
					break;
				case "Vesparticulars":
					this.Vesparticulars.Add((VesparticularEntity)relatedEntity);
					break;
				case "VesparticularTemplates":
					this.VesparticularTemplates.Add((VesparticularTemplateEntity)relatedEntity);
					break;
				case "VesselTankCargoCranes":
					this.VesselTankCargoCranes.Add((VesselTankCargoCraneEntity)relatedEntity);
					break;
			}
		}
		
		/// <summary>Unsets the related entity property whose name is specified. If the property isn't available, it clears the related data. This method with a direction enum
		/// is added for SetRelatedEntity2 support for refetch actions.</summary>
		/// <param name="relatedEntity">Entity to unset as the navigator property specified with fieldName</param>
		/// <param name="fieldName">Name of the property which should be used in the call or empty string for 'the default'.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Used by data access logic</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// An unknown field name is silently ignored. Removal goes through
			// PerformRelatedEntityRemoval so that the many-to-one side can be signalled.
			switch(fieldName)
			{
				case "PpmDesigners":
					this.PerformRelatedEntityRemoval(this.PpmDesigners, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PMSLibraryComponents":
					this.PerformRelatedEntityRemoval(this.PMSLibraryComponents, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ENTPURCHPARTICULARs":
					this.PerformRelatedEntityRemoval(this.ENTPURCHPARTICULARs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MstMainEngines":
					this.PerformRelatedEntityRemoval(this.MstMainEngines, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Vesparticulars":
					this.PerformRelatedEntityRemoval(this.Vesparticulars, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesparticularTemplates":
					this.PerformRelatedEntityRemoval(this.VesparticularTemplates, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselTankCargoCranes":
					this.PerformRelatedEntityRemoval(this.VesselTankCargoCranes, relatedEntity, signalRelatedEntityManyToOne);
					break;
			}
		}

		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity. (e.g. if this entity contains a FK to a 
		/// parent entity, return that parent entity). These entities have to be saved first prior to saving this entity.
		/// This method is used for the recursive saving of an entity</summary>
		/// <returns>Collection with 0 or more IEntity objects, referenced by this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because this entity holds no foreign key to a parent, so no related entity has
			// to be saved before it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary> Gets a collection of related entities referencing this entity which depend on this entity (e.g. this entity is the 'one' side
		/// and the referencing entity is the 'many' side, or this entity is a PK/FK target)</summary>
		/// <returns>Collection with 0 or more IEntity objects, referencing to this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Empty, so a recursive save reaches the seven related collections only through
			// GetMemberEntityCollections.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a collection of all collections this entity instance contains, so all related entities, grouped by the entity which represents these related entities </summary>
		/// <returns>Collection with 0 or more IEntityCollection objects, referenced by this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Reading each property creates any missing collection, so this list always holds
			// seven non-null entries.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.PpmDesigners);
			toReturn.Add(this.PMSLibraryComponents);
			toReturn.Add(this.ENTPURCHPARTICULARs);
			toReturn.Add(this.MstMainEngines);
			toReturn.Add(this.Vesparticulars);
			toReturn.Add(this.VesparticularTemplates);
			toReturn.Add(this.VesselTankCargoCranes);
			return toReturn;
		}

		/// <summary>Populates the object with data for serialization</summary>
		/// <param name="info">The serialization info to fill.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written only when it is non-empty and the entity is not marked
				// for deletion. Otherwise null is written, so the reading constructor always finds
				// every key present.
				info.AddValue("_ppmDesigners", ((_ppmDesigners!=null) && (_ppmDesigners.Count>0) && !this.MarkedForDeletion)?_ppmDesigners:null);
				info.AddValue("_pMSLibraryComponents", ((_pMSLibraryComponents!=null) && (_pMSLibraryComponents.Count>0) && !this.MarkedForDeletion)?_pMSLibraryComponents:null);
				info.AddValue("_eNTPURCHPARTICULARs", ((_eNTPURCHPARTICULARs!=null) && (_eNTPURCHPARTICULARs.Count>0) && !this.MarkedForDeletion)?_eNTPURCHPARTICULARs:null);
				info.AddValue("_mstMainEngines", ((_mstMainEngines!=null) && (_mstMainEngines.Count>0) && !this.MarkedForDeletion)?_mstMainEngines:null);
				info.AddValue("_vesparticulars", ((_vesparticulars!=null) && (_vesparticulars.Count>0) && !this.MarkedForDeletion)?_vesparticulars:null);
				info.AddValue("_vesparticularTemplates", ((_vesparticularTemplates!=null) && (_vesparticularTemplates.Count>0) && !this.MarkedForDeletion)?_vesparticularTemplates:null);
				info.AddValue("_vesselTankCargoCranes", ((_vesselTankCargoCranes!=null) && (_vesselTankCargoCranes.Count>0) && !this.MarkedForDeletion)?_vesselTankCargoCranes:null);
			}
			
			// Base data is added after the collections. The keys are distinct, so order does not
			// affect the reader.
			base.GetObjectData(info, context);
		}


		/// <summary> Gets all relations of this entity. </summary>
		/// <returns>A list with all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesselPartDesignTypeRelations().GetAllRelations();
		}
		
		/// <summary>Gets all related data objects, related to this entity with a relationship of type: 1:n, using a relation aware object.</summary>
		/// <returns>A new RelationPredicateBucket object, containing all related entities, with their predicate objects</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmDesigners()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// Filters the related rows by their EdtId equal to this entity's EdtId. This entity's
			// key must be set before the bucket is useful.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmDesignerFields.EdtId, null, ComparisonOperator.Equal, this.EdtId));
			
			return bucket;
		}

		/// <summary>Gets all related data objects, related to this entity with a relationship of type: 1:n, using a relation aware object.</summary>
		/// <returns>A new RelationPredicateBucket object, containing all related entities, with their predicate objects</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPMSLibraryComponents()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PMSLibraryComponentFields.EdtId, null, ComparisonOperator.Equal, this.EdtId));
			
			return bucket;
		}

		/// <summary>Gets all related data objects, related to this entity with a relationship of type: 1:n, using a relation aware object.</summary>
		/// <returns>A new RelationPredicateBucket object, containing all related entities, with their predicate objects</returns>
		public virtual IRelationPredicateBucket GetRelationInfoENTPURCHPARTICULARs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENTPURCHPARTICULARFields.EdtId, null, ComparisonOperator.Equal, this.EdtId));
			
			return bucket;
		}

		/// <summary>Gets all related data objects, related to this entity with a relationship of type: 1:n, using a relation aware object.</summary>
		/// <returns>A new RelationPredicateBucket object, containing all related entities, with their predicate objects</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMstMainEngines()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MstMainEngineFields.EdtId, null, ComparisonOperator.Equal, this.EdtId));
			
			return bucket;
		}

		/// <summary>Gets all related data objects, related to this entity with a relationship of type: 1:n, using a relation aware object.</summary>
		/// <returns>A new RelationPredicateBucket object, containing all related entities, with their predicate objects</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesparticulars()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesparticularFields.EdtId, null, ComparisonOperator.Equal, this.EdtId));
			
			return bucket;
		}

		/// <summary>Gets all related data objects, related to this entity with a relationship of type: 1:n, using a relation aware object.</summary>
		/// <returns>A new RelationPredicateBucket object, containing all related entities, with their predicate objects</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesparticularTemplates()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesparticularTemplateFields.EdtId, null, ComparisonOperator.Equal, this.EdtId));
			
			return bucket;
		}

		/// <summary>Gets all related data objects, related to this entity with a relationship of type: 1:n, using a relation aware object.</summary>
		/// <returns>A new RelationPredicateBucket object, containing all related entities, with their predicate objects</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselTankCargoCranes()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselTankCargoCraneFields.EdtId, null, ComparisonOperator.Equal, this.EdtId));
			
			return bucket;
		}


		/// <summary>Creates a new entity factory instance for entity of this entity type, used to produce entites for query results.</summary>
		/// <returns>Instantiated entity factory</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a shared cache, so repeated calls reuse one instance.
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselPartDesignTypeEntityFactory));
		}

		/// <summary>Adds the member collections to the collection queue specified</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The order of these seven enqueues must match the dequeues in
			// GetFromMemberEntityCollectionsQueue and the enqueues in
			// CreateMemberEntityCollectionsQueue. Reordering one without the others assigns a
			// collection to the wrong field, and the cast throws.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Backing fields are enqueued directly, so an untouched collection goes in as null
			// rather than being created.
			collectionsQueue.Enqueue(_ppmDesigners);
			collectionsQueue.Enqueue(_pMSLibraryComponents);
			collectionsQueue.Enqueue(_eNTPURCHPARTICULARs);
			collectionsQueue.Enqueue(_mstMainEngines);
			collectionsQueue.Enqueue(_vesparticulars);
			collectionsQueue.Enqueue(_vesparticularTemplates);
			collectionsQueue.Enqueue(_vesselTankCargoCranes);
		}


		/// <summary>Gets the member collections from the collection queue specified, and sets the members accordingly</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class dequeues its own collections first, which leaves this class's seven
			// at the head of the queue.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_ppmDesigners = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmDesignerEntity>)collectionsQueue.Dequeue();
			_pMSLibraryComponents = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryComponentEntity>)collectionsQueue.Dequeue();
			_eNTPURCHPARTICULARs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity>)collectionsQueue.Dequeue();
			_mstMainEngines = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MstMainEngineEntity>)collectionsQueue.Dequeue();
			_vesparticulars = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity>)collectionsQueue.Dequeue();
			_vesparticularTemplates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularTemplateEntity>)collectionsQueue.Dequeue();
			_vesselTankCargoCranes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoCraneEntity>)collectionsQueue.Dequeue();
		}


		/// <summary> Determines whether this entity has populated member collections. For example used in deserialization code to determine
		/// whether a full refetch is necessary for this entity. </summary>
		/// <returns>true if one or more members has content, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated as soon as it exists, even when empty. Simply
			// reading a navigator such as PpmDesigners makes this return true.
			toReturn |= (_ppmDesigners != null);
			toReturn |= (_pMSLibraryComponents != null);
			toReturn |= (_eNTPURCHPARTICULARs != null);
			toReturn |= (_mstMainEngines != null);
			toReturn |= (_vesparticulars != null);
			toReturn |= (_vesparticularTemplates != null);
			toReturn |= (_vesselTankCargoCranes != null);
			// Falls back to the base class only when none of the seven collections exists.
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The collections new instance required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from requiredQueue per collection, in the same order as the other
			// queue methods. A false flag enqueues null instead of an empty collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmDesignerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmDesignerEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryComponentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryComponentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPURCHPARTICULAREntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MstMainEngineEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MstMainEngineEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesparticularEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesparticularTemplateEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoCraneEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselTankCargoCraneEntityFactory))) : null);
		}

		/// <summary> Creates a dictionary of the related data in this entity, stored by member name. Is used by the relation query history builder.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("PpmDesigners", _ppmDesigners);
			toReturn.Add("PMSLibraryComponents", _pMSLibraryComponents);
			toReturn.Add("ENTPURCHPARTICULARs", _eNTPURCHPARTICULARs);
			toReturn.Add("MstMainEngines", _mstMainEngines);
			toReturn.Add("Vesparticulars", _vesparticulars);
			toReturn.Add("VesparticularTemplates", _vesparticularTemplates);
			toReturn.Add("VesselTankCargoCranes", _vesselTankCargoCranes);
			return toReturn;
		}


				

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Performs the dependency injection by using the IDependencyInjectionEngine and adhering to the attribute settings in the assemblies.
			this.PerformDependencyInjection();
			this.OnInitClassMembersComplete();
		}

		/// <summary> Method which initializes the hashtables for the FieldsCustomProperties and CustomProperties
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each of the six mapped fields gets its own empty dictionary, so a lookup by field
			// name always finds an entry.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EdtDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EdtDesignType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EdtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EdtUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EdtUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesselPartDesignTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			this.OnInitializing();
			// A null fields argument means a fresh, empty field set. Passed fields are used as
			// given.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs after Fields and Validator are set, so injected code can
			// see both.
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Gets the relations collection with all the classes which take part in relations with this entity. </summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesselPartDesignTypeRelations Relations
		{
			// A new relations object is built on every access. Callers that use it repeatedly can
			// keep it in a local.
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesselPartDesignTypeRelations(); }
		}

		/// <summary>Gets a hashtable with custom properties. Keys are property names, values are the custom property values. This collection is typeswide, so for
		/// all instances of the object.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Prefetch path element generator for use in eager loading path building. It creates a relation between the related entities and specified subpath
		/// which can be used as a prefetch hierarchy for an entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmDesigners
		{
			get
			{
				// Index [0] relies on GetRelationsForField returning exactly one relation for this
				// name. A new path element and collection are built on every access.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmDesignerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmDesignerEntityFactory))),
					(IEntityRelation)GetRelationsForField("PpmDesigners")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPartDesignTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmDesignerEntity, 0, null, null, null, null, "PpmDesigners", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Prefetch path element generator for use in eager loading path building. It creates a relation between the related entities and specified subpath
		/// which can be used as a prefetch hierarchy for an entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPMSLibraryComponents
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryComponentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryComponentEntityFactory))),
					(IEntityRelation)GetRelationsForField("PMSLibraryComponents")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPartDesignTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryComponentEntity, 0, null, null, null, null, "PMSLibraryComponents", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Prefetch path element generator for use in eager loading path building. It creates a relation between the related entities and specified subpath
		/// which can be used as a prefetch hierarchy for an entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathENTPURCHPARTICULARs
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPURCHPARTICULAREntityFactory))),
					(IEntityRelation)GetRelationsForField("ENTPURCHPARTICULARs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPartDesignTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHPARTICULAREntity, 0, null, null, null, null, "ENTPURCHPARTICULARs", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Prefetch path element generator for use in eager loading path building. It creates a relation between the related entities and specified subpath
		/// which can be used as a prefetch hierarchy for an entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathMstMainEngines
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MstMainEngineEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MstMainEngineEntityFactory))),
					(IEntityRelation)GetRelationsForField("MstMainEngines")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPartDesignTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MstMainEngineEntity, 0, null, null, null, null, "MstMainEngines", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Prefetch path element generator for use in eager loading path building. It creates a relation between the related entities and specified subpath
		/// which can be used as a prefetch hierarchy for an entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesparticulars
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesparticularEntityFactory))),
					(IEntityRelation)GetRelationsForField("Vesparticulars")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPartDesignTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, 0, null, null, null, null, "Vesparticulars", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Prefetch path element generator for use in eager loading path building. It creates a relation between the related entities and specified subpath
		/// which can be used as a prefetch hierarchy for an entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesparticularTemplates
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesparticularTemplateEntityFactory))),
					(IEntityRelation)GetRelationsForField("VesparticularTemplates")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPartDesignTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularTemplateEntity, 0, null, null, null, null, "VesparticularTemplates", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Prefetch path element generator for use in eager loading path building. It creates a relation between the related entities and specified subpath
		/// which can be used as a prefetch hierarchy for an entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselTankCargoCranes
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoCraneEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselTankCargoCraneEntityFactory))),
					(IEntityRelation)GetRelationsForField("VesselTankCargoCranes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPartDesignTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTankCargoCraneEntity, 0, null, null, null, null, "VesselTankCargoCranes", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets a hashtable with custom properties. Keys are property names, values are the custom property values. This collection is typeswide, so for
		/// all instances of the object.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets a collection with all FieldCustomProperties for this entity. The outer Hashtable has as key the fieldname, the inner hashtable has as key
		/// the name of the FieldCustomProperty which will have as value the value of the property specified</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets a collection with all FieldCustomProperties for this entity. The outer Hashtable has as key the fieldname, the inner hashtable has as key
		/// the name of the FieldCustomProperty which will have as value the value of the property specified</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		/// <summary> The EdtDeleted property of the Entity VesselPartDesignType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselPartDesignType"."EDT_DELETED".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean EdtDeleted
		{ 
			// Reads through the field index. The cast assumes the stored value is not null, which
			// fits this non-nullable column.
			get { return (System.Boolean)GetValue((int)VesselPartDesignTypeFieldIndex.EdtDeleted, true); }
			set	{ SetValue((int)VesselPartDesignTypeFieldIndex.EdtDeleted, value); }  
		}

		/// <summary> The EdtDesignType property of the Entity VesselPartDesignType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselPartDesignType"."EDT_DESIGN_TYPE".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EdtDesignType
		{ 
			// The column is nullable, so null is a valid value here. The column holds up to 20
			// characters.
			get { return (System.String)GetValue((int)VesselPartDesignTypeFieldIndex.EdtDesignType, true); }
			set	{ SetValue((int)VesselPartDesignTypeFieldIndex.EdtDesignType, value); }  
		}

		/// <summary> The EdtId property of the Entity VesselPartDesignType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselPartDesignType"."EDT_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String EdtId
		{ 
			// Single string primary key of up to 20 characters. OnBeforeEntitySave may generate it
			// for a new entity when it is left null.
			get { return (System.String)GetValue((int)VesselPartDesignTypeFieldIndex.EdtId, true); }
			set	{ SetValue((int)VesselPartDesignTypeFieldIndex.EdtId, value); }  
		}

		/// <summary> The EdtUpdatedBy property of the Entity VesselPartDesignType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselPartDesignType"."EDT_UPDATED_BY".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String EdtUpdatedBy
		{ 
			get { return (System.String)GetValue((int)VesselPartDesignTypeFieldIndex.EdtUpdatedBy, true); }
			set	{ SetValue((int)VesselPartDesignTypeFieldIndex.EdtUpdatedBy, value); }  
		}

		/// <summary> The EdtUpdatedOn property of the Entity VesselPartDesignType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselPartDesignType"."EDT_UPDATED_ON".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime EdtUpdatedOn
		{ 
			// Column scale 3 keeps milliseconds. Normally stamped on save unless
			// ByPassAutoAuditing is set.
			get { return (System.DateTime)GetValue((int)VesselPartDesignTypeFieldIndex.EdtUpdatedOn, true); }
			set	{ SetValue((int)VesselPartDesignTypeFieldIndex.EdtUpdatedOn, value); }  
		}

		/// <summary> The Rowguid property of the Entity VesselPartDesignType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselPartDesignType"."ROWGUID".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{ 
			get { return (System.Guid)GetValue((int)VesselPartDesignTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesselPartDesignTypeFieldIndex.Rowguid, value); }  
		}

		/// <summary> Gets the collection of related entities of type 'PpmDesignerEntity', creating it when it doesn't exist yet.<br/><br/></summary>
		[TypeContainedAttribute(typeof(PpmDesignerEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmDesignerEntity> PpmDesigners
		{
			// "VesselPartDesignType" names the navigator on the related entity that points back to
			// this one. The collection is created on first access and kept in the backing field.
			get { return GetOrCreateEntityCollection<PpmDesignerEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmDesignerEntityFactory>("VesselPartDesignType", true, false, ref _ppmDesigners); }
		}

		/// <summary> Gets the collection of related entities of type 'PMSLibraryComponentEntity', creating it when it doesn't exist yet.<br/><br/></summary>
		[TypeContainedAttribute(typeof(PMSLibraryComponentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryComponentEntity> PMSLibraryComponents
		{
			get { return GetOrCreateEntityCollection<PMSLibraryComponentEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryComponentEntityFactory>("VesselPartDesignType", true, false, ref _pMSLibraryComponents); }
		}

		/// <summary> Gets the collection of related entities of type 'ENTPURCHPARTICULAREntity', creating it when it doesn't exist yet.<br/><br/></summary>
		[TypeContainedAttribute(typeof(ENTPURCHPARTICULAREntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity> ENTPURCHPARTICULARs
		{
			get { return GetOrCreateEntityCollection<ENTPURCHPARTICULAREntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPURCHPARTICULAREntityFactory>("VesselPartDesignType", true, false, ref _eNTPURCHPARTICULARs); }
		}

		/// <summary> Gets the collection of related entities of type 'MstMainEngineEntity', creating it when it doesn't exist yet.<br/><br/></summary>
		[TypeContainedAttribute(typeof(MstMainEngineEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MstMainEngineEntity> MstMainEngines
		{
			get { return GetOrCreateEntityCollection<MstMainEngineEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MstMainEngineEntityFactory>("VesselPartDesignType", true, false, ref _mstMainEngines); }
		}

		/// <summary> Gets the collection of related entities of type 'VesparticularEntity', creating it when it doesn't exist yet.<br/><br/></summary>
		[TypeContainedAttribute(typeof(VesparticularEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity> Vesparticulars
		{
			get { return GetOrCreateEntityCollection<VesparticularEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesparticularEntityFactory>("VesselPartDesignType", true, false, ref _vesparticulars); }
		}

		/// <summary> Gets the collection of related entities of type 'VesparticularTemplateEntity', creating it when it doesn't exist yet.<br/><br/></summary>
		[TypeContainedAttribute(typeof(VesparticularTemplateEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularTemplateEntity> VesparticularTemplates
		{
			get { return GetOrCreateEntityCollection<VesparticularTemplateEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesparticularTemplateEntityFactory>("VesselPartDesignType", true, false, ref _vesparticularTemplates); }
		}

		/// <summary> Gets the collection of related entities of type 'VesselTankCargoCraneEntity', creating it when it doesn't exist yet.<br/><br/></summary>
		[TypeContainedAttribute(typeof(VesselTankCargoCraneEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoCraneEntity> VesselTankCargoCranes
		{
			get { return GetOrCreateEntityCollection<VesselTankCargoCraneEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselTankCargoCraneEntityFactory>("VesselPartDesignType", true, false, ref _vesselTankCargoCranes); }
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Gets the type of the inheritance required entity type. Only useful if this entity is a subtype, it will return
		/// the EntityType value of the entity value this entity requires as its supertype.
		/// </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{ 
			get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPartDesignTypeEntity; } 
		}
		#region Class Property Declarations

		/// <summary>
		/// Invoked when initialized.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
         
		}

		#endregion        
		
		#region Custom Methods and Properties


		public event EventHandler ValidationChanged;

		/// <summary>
		/// Tells us if the entity is valid by the business rules.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged is raised only when the value actually flips, so repeated
				// validations with the same outcome stay silent.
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

		/// <summary>
		/// Runs the validation rules and returns true or false
		/// </summary>
		public bool ValidateThis()
		{
			// Each rule is keyed by field name and returns an error message. Rules run in
			// dictionary order, and every failing rule is recorded.
			foreach (var validationRule in _validationRules)
			{
				//Call the validation rule
				string errorMessage = validationRule.Value();
				// A null or empty message means the rule passed. Passing rules do not clear an
				// error recorded earlier for their field.
				if (!string.IsNullOrEmpty(errorMessage))
				{
					// The final false argument is passed through to SetEntityFieldError unchanged.
					// OnPropertyChanged follows so that bound UI picks up the new error.
					SetEntityFieldError(validationRule.Key, errorMessage, false);
					OnPropertyChanged(validationRule.Key);
				}
			}
			// Validity is decided by the total per-field error set, not just by this run. With no
			// rules in _validationRules, the result depends only on errors already recorded.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;

		}

		/// <summary>
		/// Stamps audit fields by name suffix rather than by fixed field, so the same code serves
		/// any entity. On this entity only EdtUpdatedBy and EdtUpdatedOn match. There are no
		/// "CreatedBy" or "CreatedOn" fields here, so the IsNew branch finds nothing to set.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the ServiceLocator on every save.
			// ServiceLocator.Current must be configured, and the service registered, before any
			// save, or GetInstance throws.
			EvraTo.DataServices.Shared.Interfaces.IContextUserService contextUsrSrvc = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (string fieldName in Fields.GetFieldNames())
			{
				// Creation stamps are written only while the entity is new. Update stamps are
				// written on every save, including the first insert.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the field keeps its old value.
						// EdtUpdatedBy is not nullable, so a new entity saved without a user has
						// to carry a value from elsewhere.
						if (contextUsrSrvc.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUsrSrvc.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. Every timestamp written here
						// follows the server's clock and time zone.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				// Suffix match: "EdtUpdatedBy" ends with "UpdatedBy", so it is set from the
				// current user.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUsrSrvc.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUsrSrvc.GetCurrentUser().UserId;
					}
				}
				// Suffix match: "EdtUpdatedOn" ends with "UpdatedOn", so it gets the current time
				// on every audited save.
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When true, OnBeforeEntitySave skips SetAuditFields. The caller then owns EdtUpdatedBy
		/// and EdtUpdatedOn, and validation still runs.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Order matters here. Audit fields are stamped before validation, so validation sees the
		/// stamped values. The primary key is generated only after validation passes, so an invalid
		/// entity never takes a generated key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!(ByPassAutoAuditing))
			{
				SetAuditFields();
			}
         
			// A failed validation aborts the save by throwing, so no row is written and no key is
			// generated.
			if (!ValidateThis())
			{
				StringBuilder message = new StringBuilder();
				// All per-field errors are joined, one per line, so the exception lists every
				// failing field. This includes errors set earlier through
				// SetRelatedEntityFieldError, not only those from this run.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> item in DataErrorInfoErrorsPerField)
					{
						message.Append(Environment.NewLine);
						message.Append(item.Value);
					}
				}
            
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + message.ToString(), this);
			}
			//Generate primary key if entity has single property PK
			if (IsNew)
			{
				// EdtId is this entity's only primary key field and is a string, so this path is
				// the one that fills EdtId.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof (string))
					{
						// Only a null key is replaced. An empty string, or a key the caller
						// already assigned, is kept as is.
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides per entity whether its standard key format
							// applies. When it declines, the key stays null and the insert goes
							// ahead without one.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string newValue = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newValue;
							}
						}
					}
				}
			}
		}
		#endregion

		/// <summary>
		/// Sets an error on the field specified and raises the property changed notification for it.
		/// </summary>
		/// <param name="fieldname">Name of the field with the error.</param>
		/// <param name="result">The error message.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Records the error the same way a failing validation rule does. ValidateThis does not
			// clear it, so it keeps the entity invalid until it is cleared elsewhere.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		/// <summary>
		/// Class which is used for a typed collection of string values, which are names of member variables in this entity.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>
			/// Member name PpmDesigners.
			/// </summary>
			public static readonly string PpmDesigners = "PpmDesigners";
			/// <summary>
			/// Member name PMSLibraryComponents.
			/// </summary>
			public static readonly string PMSLibraryComponents = "PMSLibraryComponents";
			/// <summary>
			/// Member name ENTPURCHPARTICULARs.
			/// </summary>
			public static readonly string ENTPURCHPARTICULARs = "ENTPURCHPARTICULARs";
			/// <summary>
			/// Member name MstMainEngines.
			/// </summary>
			public static readonly string MstMainEngines = "MstMainEngines";
			/// <summary>
			/// Member name Vesparticulars.
			/// </summary>
			public static readonly string Vesparticulars = "Vesparticulars";
			/// <summary>
			/// Member name VesparticularTemplates.
			/// </summary>
			public static readonly string VesparticularTemplates = "VesparticularTemplates";
			/// <summary>
			/// Member name VesselTankCargoCranes.
			/// </summary>
			public static readonly string VesselTankCargoCranes = "VesselTankCargoCranes";
		}
	}
}
