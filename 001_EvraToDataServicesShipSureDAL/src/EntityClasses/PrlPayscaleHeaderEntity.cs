#pragma warning disable 1591

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using System.Linq;
	using EvraTo.DataServices.Shared.Interfaces;
	using System.Text;
	using System.Collections.Generic;
	using Microsoft.Practices.ServiceLocation;

	/// <summary>
	/// Entity class which represents the entity 'PrlPayscaleHeader'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class PrlPayscaleHeaderEntity : CommonEntityBase
	{
		private EntityCollection<PrlPayScaleVesselMapEntity> _prlPayScaleVesselMaps;
		private EntityCollection<PrlPayscaleEquivalentEntity> _prlPayscaleEquivalents;
		private EntityCollection<PrlPayscaleNatMapEntity> _prlPayscaleNatMaps;
		private EntityCollection<PrlPayscaleWageGroupMapEntity> _prlPayscaleWageGroupMaps;
		private EntityCollection<PrlSeniorityRateEntity> _prlSeniorityRates;
		private CrewPayScaleItemNameEntity _crewPayScaleItemName;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isValid;

		/// <summary>
		/// Initializes the <see cref="PrlPayscaleHeaderEntity"/> class.
		/// </summary>
		static PrlPayscaleHeaderEntity()
		{
			// The custom property tables are static and filled once per type before any instance
			// exists. Every field has an empty entry, so lookups by field name never miss.
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
 
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static PrlPayscaleHeaderRelations Relations { get { return new PrlPayscaleHeaderRelations(); } }

		/// <summary> Creates a new PrlPayscaleHeaderEntity object.</summary>
		public PrlPayscaleHeaderEntity() : base("PrlPayscaleHeaderEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Creates a new PrlPayscaleHeaderEntity object.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for entity creation by inheriting classes. Not for public usage.</remarks>
		public PrlPayscaleHeaderEntity(IEntityFields2 fields) : base("PrlPayscaleHeaderEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Creates a new PrlPayscaleHeaderEntity object.</summary>
		/// <param name="validator">The custom validator object for this PrlPayscaleHeaderEntity</param>
		public PrlPayscaleHeaderEntity(IValidator validator) : base("PrlPayscaleHeaderEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> Creates a new PrlPayscaleHeaderEntity object.</summary>
		/// <param name="phaId">PK value for PrlPayscaleHeader which data should be fetched into this PrlPayscaleHeader object</param>
		public PrlPayscaleHeaderEntity(System.String phaId) : base("PrlPayscaleHeaderEntity")
		{
			InitClassEmpty(null, null);
			// Setting PhaId here only fills the key. Data is not fetched until an adapter uses
			// this entity.
			this.PhaId = phaId;
		}

		/// <summary> Creates a new PrlPayscaleHeaderEntity object.</summary>
		/// <param name="phaId">PK value for PrlPayscaleHeader which data should be fetched into this PrlPayscaleHeader object</param>
		/// <param name="validator">The custom validator object for this PrlPayscaleHeaderEntity</param>
		public PrlPayscaleHeaderEntity(System.String phaId, IValidator validator) : base("PrlPayscaleHeaderEntity")
		{
			InitClassEmpty(validator, null);
			this.PhaId = phaId;
		}

		/// <summary> Private constructor, for (circular) lazy loading.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PrlPayscaleHeaderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rule map is rebuilt because deserialization skips field initializers. Without
			// this, ValidateThis would throw on a null dictionary.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast serialization the related data travels through the base class queues
			// instead of named values. The named reads below therefore apply only to the other
			// modes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._prlPayScaleVesselMaps = (EntityCollection<PrlPayScaleVesselMapEntity>)info.GetValue("_prlPayScaleVesselMaps", typeof(EntityCollection<PrlPayScaleVesselMapEntity>));
				this._prlPayscaleEquivalents = (EntityCollection<PrlPayscaleEquivalentEntity>)info.GetValue("_prlPayscaleEquivalents", typeof(EntityCollection<PrlPayscaleEquivalentEntity>));
				this._prlPayscaleNatMaps = (EntityCollection<PrlPayscaleNatMapEntity>)info.GetValue("_prlPayscaleNatMaps", typeof(EntityCollection<PrlPayscaleNatMapEntity>));
				this._prlPayscaleWageGroupMaps = (EntityCollection<PrlPayscaleWageGroupMapEntity>)info.GetValue("_prlPayscaleWageGroupMaps", typeof(EntityCollection<PrlPayscaleWageGroupMapEntity>));
				this._prlSeniorityRates = (EntityCollection<PrlSeniorityRateEntity>)info.GetValue("_prlSeniorityRates", typeof(EntityCollection<PrlSeniorityRateEntity>));
				this._crewPayScaleItemName = (CrewPayScaleItemNameEntity)info.GetValue("_crewPayScaleItemName", typeof(CrewPayScaleItemNameEntity));
				if(this._crewPayScaleItemName!=null)
				{
					// After deserialization the item name's AfterSave is hooked again so this
					// header can react when the item name is saved.
					this._crewPayScaleItemName.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Performs the desync setup when a FK field has been changed. The related entity of this entity which is related based on the fields which are mapped onto the field with index specified will be desync'ed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PrlPayscaleHeaderFieldIndex)fieldIndex)
			{
				// Changing SeniorityPsnId by hand breaks the link to the loaded
				// CrewPayScaleItemName so the two cannot disagree. The FK value is kept and no
				// event goes back to the item name.
				case PrlPayscaleHeaderFieldIndex.SeniorityPsnId:
					DesetupSyncCrewPayScaleItemName(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property for which the related entity is specified.</param>
		/// <param name="entity">Related entity which is related to this entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPayScaleItemName":
					this.CrewPayScaleItemName = (CrewPayScaleItemNameEntity)entity;
					break;
				case "PrlPayScaleVesselMaps":
					this.PrlPayScaleVesselMaps.Add((PrlPayScaleVesselMapEntity)entity);
					break;
				case "PrlPayscaleEquivalents":
					this.PrlPayscaleEquivalents.Add((PrlPayscaleEquivalentEntity)entity);
					break;
				case "PrlPayscaleNatMaps":
					this.PrlPayscaleNatMaps.Add((PrlPayscaleNatMapEntity)entity);
					break;
				case "PrlPayscaleWageGroupMaps":
					this.PrlPayscaleWageGroupMaps.Add((PrlPayscaleWageGroupMapEntity)entity);
					break;
				case "PrlSeniorityRates":
					this.PrlSeniorityRates.Add((PrlSeniorityRateEntity)entity);
					break;
				default:
					// Names not handled here are passed to OnSetRelatedEntityProperty, which
					// handles properties the base class knows about.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity, with the entity with the name specified ( via <see cref="IEntityRelation.GetOppositeEntityName"/>)</summary>
		/// <param name="fieldName">Name of the related entity</param>
		/// <returns>relation collection of this entity with the entity with the name similar to fieldName</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of this entity, with the entity with the name specified ( via <see cref="IEntityRelation.GetOppositeEntityName"/>)</summary>
		/// <param name="fieldName">Name of the related entity</param>
		/// <returns>relation collection of this entity with the entity with the name similar to fieldName</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPayScaleItemName":
					// An unknown name returns an empty collection, which makes the index 0 in the
					// prefetch paths throw.
					relations.Add(PrlPayscaleHeaderEntity.Relations.CrewPayScaleItemNameEntityUsingSeniorityPsnId);
					break;
				case "PrlPayScaleVesselMaps":
					relations.Add(PrlPayscaleHeaderEntity.Relations.PrlPayScaleVesselMapEntityUsingPhaId);
					break;
				case "PrlPayscaleEquivalents":
					relations.Add(PrlPayscaleHeaderEntity.Relations.PrlPayscaleEquivalentEntityUsingPhaId);
					break;
				case "PrlPayscaleNatMaps":
					relations.Add(PrlPayscaleHeaderEntity.Relations.PrlPayscaleNatMapEntityUsingPhaId);
					break;
				case "PrlPayscaleWageGroupMaps":
					relations.Add(PrlPayscaleHeaderEntity.Relations.PrlPayscaleWageGroupMapEntityUsingPhaId);
					break;
				case "PrlSeniorityRates":
					relations.Add(PrlPayscaleHeaderEntity.Relations.PrlSeniorityRateEntityUsingPhaId);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary>Checks whether the property specified is part of a one-way relation.</summary>
		/// <param name="propertyName">Name of the property to check</param>
		/// <returns>true if the property is part of a one-way relation</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations, so the answer comes entirely from
					// the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPayScaleItemName":
					SetupSyncCrewPayScaleItemName(relatedEntity);
					break;
				case "PrlPayScaleVesselMaps":
					this.PrlPayScaleVesselMaps.Add((PrlPayScaleVesselMapEntity)relatedEntity);
					break;
				case "PrlPayscaleEquivalents":
					this.PrlPayscaleEquivalents.Add((PrlPayscaleEquivalentEntity)relatedEntity);
					break;
				case "PrlPayscaleNatMaps":
					this.PrlPayscaleNatMaps.Add((PrlPayscaleNatMapEntity)relatedEntity);
					break;
				case "PrlPayscaleWageGroupMaps":
					this.PrlPayscaleWageGroupMaps.Add((PrlPayscaleWageGroupMapEntity)relatedEntity);
					break;
				case "PrlSeniorityRates":
					this.PrlSeniorityRates.Add((PrlSeniorityRateEntity)relatedEntity);
					break;
				default:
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
				case "CrewPayScaleItemName":
					// Unlinking resets SeniorityPsnId but does not signal the item name, because
					// that side started the removal.
					DesetupSyncCrewPayScaleItemName(false, true);
					break;
				case "PrlPayScaleVesselMaps":
					this.PerformRelatedEntityRemoval(this.PrlPayScaleVesselMaps, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PrlPayscaleEquivalents":
					this.PerformRelatedEntityRemoval(this.PrlPayscaleEquivalents, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PrlPayscaleNatMaps":
					this.PerformRelatedEntityRemoval(this.PrlPayscaleNatMaps, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PrlPayscaleWageGroupMaps":
					this.PerformRelatedEntityRemoval(this.PrlPayscaleWageGroupMaps, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PrlSeniorityRates":
					this.PerformRelatedEntityRemoval(this.PrlSeniorityRates, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity depends on this one through its own foreign key here, so the list is
			// always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The item name is the only parent this header depends on. Returning it lets a
			// recursive save store it before the header, so the SeniorityPsnId foreign key can be
			// satisfied.
			if(_crewPayScaleItemName!=null)
			{
				toReturn.Add(_crewPayScaleItemName);
			}
			return toReturn;
		}

		/// <summary> Gets the list of MemberEntityCollections of this object so they can be processed in certain recursive save scenario's</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.PrlPayScaleVesselMaps);
			toReturn.Add(this.PrlPayscaleEquivalents);
			toReturn.Add(this.PrlPayscaleNatMaps);
			toReturn.Add(this.PrlPayscaleWageGroupMaps);
			toReturn.Add(this.PrlSeniorityRates);
			return toReturn;
		}

		/// <summary>ISerializable member. Serializes the members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				// Empty collections and entities marked for deletion are written as null, which
				// keeps the stream small. A null collection after deserialization is rebuilt on
				// first access.
				info.AddValue("_prlPayScaleVesselMaps", ((_prlPayScaleVesselMaps!=null) && (_prlPayScaleVesselMaps.Count>0) && !this.MarkedForDeletion)?_prlPayScaleVesselMaps:null);
				info.AddValue("_prlPayscaleEquivalents", ((_prlPayscaleEquivalents!=null) && (_prlPayscaleEquivalents.Count>0) && !this.MarkedForDeletion)?_prlPayscaleEquivalents:null);
				info.AddValue("_prlPayscaleNatMaps", ((_prlPayscaleNatMaps!=null) && (_prlPayscaleNatMaps.Count>0) && !this.MarkedForDeletion)?_prlPayscaleNatMaps:null);
				info.AddValue("_prlPayscaleWageGroupMaps", ((_prlPayscaleWageGroupMaps!=null) && (_prlPayscaleWageGroupMaps.Count>0) && !this.MarkedForDeletion)?_prlPayscaleWageGroupMaps:null);
				info.AddValue("_prlSeniorityRates", ((_prlSeniorityRates!=null) && (_prlSeniorityRates.Count>0) && !this.MarkedForDeletion)?_prlSeniorityRates:null);
				info.AddValue("_crewPayScaleItemName", (!this.MarkedForDeletion?_crewPayScaleItemName:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PrlPayscaleHeaderRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PrlPayScaleVesselMap' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrlPayScaleVesselMaps()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The child rows are matched on PhaId alone. A new header whose PhaId is still null
			// before save would match nothing.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrlPayScaleVesselMapFields.PhaId, null, ComparisonOperator.Equal, this.PhaId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PrlPayscaleEquivalent' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrlPayscaleEquivalents()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrlPayscaleEquivalentFields.PhaId, null, ComparisonOperator.Equal, this.PhaId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PrlPayscaleNatMap' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrlPayscaleNatMaps()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrlPayscaleNatMapFields.PhaId, null, ComparisonOperator.Equal, this.PhaId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PrlPayscaleWageGroupMap' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrlPayscaleWageGroupMaps()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrlPayscaleWageGroupMapFields.PhaId, null, ComparisonOperator.Equal, this.PhaId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PrlSeniorityRate' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrlSeniorityRates()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrlSeniorityRateFields.PhaId, null, ComparisonOperator.Equal, this.PhaId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewPayScaleItemName' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPayScaleItemName()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The item name is found through SeniorityPsnId, not through PhaId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPayScaleItemNameFields.PsnId, null, ComparisonOperator.Equal, this.SeniorityPsnId));
			return bucket;
		}
		
		/// <summary>Creates entity fields object for this entity. Used in constructor to setup this entity in a polymorphic scenario.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PrlPayscaleHeaderEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._prlPayScaleVesselMaps);
			collectionsQueue.Enqueue(this._prlPayscaleEquivalents);
			collectionsQueue.Enqueue(this._prlPayscaleNatMaps);
			collectionsQueue.Enqueue(this._prlPayscaleWageGroupMaps);
			collectionsQueue.Enqueue(this._prlSeniorityRates);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The dequeue order mirrors the enqueue order above. If the two orders differ, the
			// casts fail or collections get swapped.
			this._prlPayScaleVesselMaps = (EntityCollection<PrlPayScaleVesselMapEntity>) collectionsQueue.Dequeue();
			this._prlPayscaleEquivalents = (EntityCollection<PrlPayscaleEquivalentEntity>) collectionsQueue.Dequeue();
			this._prlPayscaleNatMaps = (EntityCollection<PrlPayscaleNatMapEntity>) collectionsQueue.Dequeue();
			this._prlPayscaleWageGroupMaps = (EntityCollection<PrlPayscaleWageGroupMapEntity>) collectionsQueue.Dequeue();
			this._prlSeniorityRates = (EntityCollection<PrlSeniorityRateEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection that was never touched stays null, so null here means not loaded rather
			// than empty.
			toReturn |= (this._prlPayScaleVesselMaps != null);
			toReturn |= (this._prlPayscaleEquivalents != null);
			toReturn |= (this._prlPayscaleNatMaps != null);
			toReturn |= (this._prlPayscaleWageGroupMaps != null);
			toReturn |= (this._prlSeniorityRates != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each entry in requiredQueue decides whether one collection is created. The order
			// must match AddToMemberEntityCollectionsQueue and GetFromMemberEntityCollectionsQueue
			// exactly, or the collections land in the wrong fields.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PrlPayScaleVesselMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlPayScaleVesselMapEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PrlPayscaleEquivalentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlPayscaleEquivalentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PrlPayscaleNatMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlPayscaleNatMapEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PrlPayscaleWageGroupMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlPayscaleWageGroupMapEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PrlSeniorityRateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlSeniorityRateEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPayScaleItemName", _crewPayScaleItemName);
			toReturn.Add("PrlPayScaleVesselMaps", _prlPayScaleVesselMaps);
			toReturn.Add("PrlPayscaleEquivalents", _prlPayscaleEquivalents);
			toReturn.Add("PrlPayscaleNatMaps", _prlPayscaleNatMaps);
			toReturn.Add("PrlPayscaleWageGroupMaps", _prlPayscaleWageGroupMaps);
			toReturn.Add("PrlSeniorityRates", _prlSeniorityRates);
			return toReturn;
		}
		
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhaActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhaAllowSeniorityRates", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhaClient", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhaCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhaCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhaCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhaDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhaEndDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhaParentId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhaSeniorityType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhaSenorityInUse", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhaStartDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpqId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PteId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SeniorityPsnId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TtyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WatId", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _crewPayScaleItemName</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPayScaleItemName(bool signalRelatedEntity, bool resetFKFields)
		{
			// The FK field reset here is SeniorityPsnId. It is the only field tying this header to
			// CrewPayScaleItemName.
			this.PerformDesetupSyncRelatedEntity( _crewPayScaleItemName, new PropertyChangedEventHandler( OnCrewPayScaleItemNamePropertyChanged ), "CrewPayScaleItemName", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlPayscaleHeaderRelations.CrewPayScaleItemNameEntityUsingSeniorityPsnIdStatic, true, signalRelatedEntity, "PrlPayscaleHeaders", resetFKFields, new int[] { (int)PrlPayscaleHeaderFieldIndex.SeniorityPsnId } );
			_crewPayScaleItemName = null;
		}
		
		/// <summary> setups the sync logic for member _crewPayScaleItemName</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPayScaleItemName(IEntityCore relatedEntity)
		{
			// Re-assigning the same instance does nothing, which avoids tearing down and
			// rebuilding the event hooks.
			if(_crewPayScaleItemName!=relatedEntity)
			{
				// The old link is detached first, with its FK fields reset, so the previous item
				// name stops raising events into this entity.
				DesetupSyncCrewPayScaleItemName(true, true);
				_crewPayScaleItemName = (CrewPayScaleItemNameEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewPayScaleItemName, new PropertyChangedEventHandler( OnCrewPayScaleItemNamePropertyChanged ), "CrewPayScaleItemName", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlPayscaleHeaderRelations.CrewPayScaleItemNameEntityUsingSeniorityPsnIdStatic, true, new string[] {  } );
			}
		}

		/// <summary> Handles property value changes on related entity: CrewPayScaleItemName. It will set the fields on this entity which are related to this related entity.</summary>
		/// <param name="sender">The sending entity</param>
		/// <param name="e">Contains the name of the property which changed.</param>
		private void OnCrewPayScaleItemNamePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// SeniorityPsnId is not copied from the item name's changes. Only a new assignment or
			// a desync updates it.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PrlPayscaleHeaderEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as they are. Otherwise a fresh set is created, so a new
			// entity has no values.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}


		/// <summary> Initializes all collections and members of type EntityRelation of this entity.</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END	
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembersComplete
			// __LLBLGENPRO_USER_CODE_REGION_END	
			OnInitClassMembersComplete();
		}
		

		#region Custom Methods
		// __LLBLGENPRO_USER_CODE_REGION_START CustomMethods
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
		#region Custom Properties
		// __LLBLGENPRO_USER_CODE_REGION_START CustomProperties
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
		#region Included Code


		#endregion


		/// <summary> Gets the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'PrlPayScaleVesselMap' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPrlPayScaleVesselMaps { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<PrlPayScaleVesselMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlPayScaleVesselMapEntityFactory)))), (IEntityRelation)GetRelationsForField("PrlPayScaleVesselMaps")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPayscaleHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPayScaleVesselMapEntity, 0, null, null, null, null, "PrlPayScaleVesselMaps", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'PrlPayscaleEquivalent' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPrlPayscaleEquivalents { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<PrlPayscaleEquivalentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlPayscaleEquivalentEntityFactory)))), (IEntityRelation)GetRelationsForField("PrlPayscaleEquivalents")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPayscaleHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPayscaleEquivalentEntity, 0, null, null, null, null, "PrlPayscaleEquivalents", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'PrlPayscaleNatMap' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPrlPayscaleNatMaps { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<PrlPayscaleNatMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlPayscaleNatMapEntityFactory)))), (IEntityRelation)GetRelationsForField("PrlPayscaleNatMaps")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPayscaleHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPayscaleNatMapEntity, 0, null, null, null, null, "PrlPayscaleNatMaps", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'PrlPayscaleWageGroupMap' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPrlPayscaleWageGroupMaps { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<PrlPayscaleWageGroupMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlPayscaleWageGroupMapEntityFactory)))), (IEntityRelation)GetRelationsForField("PrlPayscaleWageGroupMaps")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPayscaleHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPayscaleWageGroupMapEntity, 0, null, null, null, null, "PrlPayscaleWageGroupMaps", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'PrlSeniorityRate' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPrlSeniorityRates { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<PrlSeniorityRateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlSeniorityRateEntityFactory)))), (IEntityRelation)GetRelationsForField("PrlSeniorityRates")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPayscaleHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlSeniorityRateEntity, 0, null, null, null, null, "PrlSeniorityRates", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entity of type 'CrewPayScaleItemName' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPayScaleItemName { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPayScaleItemNameEntityFactory)))), (IEntityRelation)GetRelationsForField("CrewPayScaleItemName")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPayscaleHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayScaleItemNameEntity, 0, null, null, null, null, "CrewPayScaleItemName", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		#region Custom Properties
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityProperties
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
		/// <summary>The CustomProperties of this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		/// <summary>Gets the custom properties hashtable per field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}


		// __LLBLGENPRO_USER_CODE_REGION_START PostInitEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Gets / sets the value for the field CrwId. <br /><br />Mapped on table field: "PrlPayscaleHeader"."CrwId"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)PrlPayscaleHeaderFieldIndex.CrwId, true); }
			set { SetValue((int)PrlPayscaleHeaderFieldIndex.CrwId, value); }
		}

		/// <summary>Gets / sets the value for the field CurId. <br /><br />Mapped on table field: "PrlPayscaleHeader"."CurId"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </summary>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)PrlPayscaleHeaderFieldIndex.CurId, true); }
			set { SetValue((int)PrlPayscaleHeaderFieldIndex.CurId, value); }
		}

		/// <summary>Gets / sets the value for the field PcmId. <br /><br />Mapped on table field: "PrlPayscaleHeader"."PcmId"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </summary>
		public virtual System.String PcmId
		{
			get { return (System.String)GetValue((int)PrlPayscaleHeaderFieldIndex.PcmId, true); }
			set { SetValue((int)PrlPayscaleHeaderFieldIndex.PcmId, value); }
		}

		/// <summary>Gets / sets the value for the field PhaActive. <br /><br />Mapped on table field: "PrlPayscaleHeader"."PhaActive"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </summary>
		public virtual System.Boolean PhaActive
		{
			get { return (System.Boolean)GetValue((int)PrlPayscaleHeaderFieldIndex.PhaActive, true); }
			set { SetValue((int)PrlPayscaleHeaderFieldIndex.PhaActive, value); }
		}

		/// <summary>Gets / sets the value for the field PhaAllowSeniorityRates. <br /><br />Mapped on table field: "PrlPayscaleHeader"."PhaAllowSeniorityRates"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </summary>
		public virtual System.Boolean PhaAllowSeniorityRates
		{
			get { return (System.Boolean)GetValue((int)PrlPayscaleHeaderFieldIndex.PhaAllowSeniorityRates, true); }
			set { SetValue((int)PrlPayscaleHeaderFieldIndex.PhaAllowSeniorityRates, value); }
		}

		/// <summary>Gets / sets the value for the field PhaClient. <br /><br />Mapped on table field: "PrlPayscaleHeader"."PhaClient"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 5<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </summary>
		public virtual System.String PhaClient
		{
			get { return (System.String)GetValue((int)PrlPayscaleHeaderFieldIndex.PhaClient, true); }
			set { SetValue((int)PrlPayscaleHeaderFieldIndex.PhaClient, value); }
		}

		/// <summary>Gets / sets the value for the field PhaCode. <br /><br />Mapped on table field: "PrlPayscaleHeader"."PhaCode"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </summary>
		public virtual System.String PhaCode
		{
			get { return (System.String)GetValue((int)PrlPayscaleHeaderFieldIndex.PhaCode, true); }
			set { SetValue((int)PrlPayscaleHeaderFieldIndex.PhaCode, value); }
		}

		/// <summary>Gets / sets the value for the field PhaCreatedBy. <br /><br />Mapped on table field: "PrlPayscaleHeader"."PhaCreatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </summary>
		public virtual System.String PhaCreatedBy
		{
			get { return (System.String)GetValue((int)PrlPayscaleHeaderFieldIndex.PhaCreatedBy, true); }
			set { SetValue((int)PrlPayscaleHeaderFieldIndex.PhaCreatedBy, value); }
		}

		/// <summary>Gets / sets the value for the field PhaCreatedOn. <br /><br />Mapped on table field: "PrlPayscaleHeader"."PhaCreatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </summary>
		public virtual System.Nullable<System.DateTime> PhaCreatedOn
		{
			// The date fields are nullable, so false is passed to return null instead of a default
			// value.
			get { return (System.Nullable<System.DateTime>)GetValue((int)PrlPayscaleHeaderFieldIndex.PhaCreatedOn, false); }
			set { SetValue((int)PrlPayscaleHeaderFieldIndex.PhaCreatedOn, value); }
		}

		/// <summary>Gets / sets the value for the field PhaDescription. <br /><br />Mapped on table field: "PrlPayscaleHeader"."PhaDescription"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </summary>
		public virtual System.String PhaDescription
		{
			get { return (System.String)GetValue((int)PrlPayscaleHeaderFieldIndex.PhaDescription, true); }
			set { SetValue((int)PrlPayscaleHeaderFieldIndex.PhaDescription, value); }
		}

		/// <summary>Gets / sets the value for the field PhaEndDate. <br /><br />Mapped on table field: "PrlPayscaleHeader"."PhaEndDate"<br/>
		/// Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </summary>
		public virtual System.Nullable<System.DateTime> PhaEndDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PrlPayscaleHeaderFieldIndex.PhaEndDate, false); }
			set { SetValue((int)PrlPayscaleHeaderFieldIndex.PhaEndDate, value); }
		}

		/// <summary>Gets / sets the value for the field PhaId. <br /><br />Mapped on table field: "PrlPayscaleHeader"."PhaId"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true , false<br/>
		/// </summary>
		public virtual System.String PhaId
		{
			get { return (System.String)GetValue((int)PrlPayscaleHeaderFieldIndex.PhaId, true); }
			set { SetValue((int)PrlPayscaleHeaderFieldIndex.PhaId, value); }
		}

		/// <summary>Gets / sets the value for the field PhaParentId. <br /><br />Mapped on table field: "PrlPayscaleHeader"."PhaParentId"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </summary>
		public virtual System.String PhaParentId
		{
			get { return (System.String)GetValue((int)PrlPayscaleHeaderFieldIndex.PhaParentId, true); }
			set { SetValue((int)PrlPayscaleHeaderFieldIndex.PhaParentId, value); }
		}

		/// <summary>Gets / sets the value for the field PhaSeniorityType. <br /><br />Mapped on table field: "PrlPayscaleHeader"."PhaSeniorityType"<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </summary>
		public virtual System.Int32 PhaSeniorityType
		{
			// An unset value reads as the type default, which is zero for this field.
			get { return (System.Int32)GetValue((int)PrlPayscaleHeaderFieldIndex.PhaSeniorityType, true); }
			set { SetValue((int)PrlPayscaleHeaderFieldIndex.PhaSeniorityType, value); }
		}

		/// <summary>Gets / sets the value for the field PhaSenorityInUse. <br /><br />Mapped on table field: "PrlPayscaleHeader"."PhaSenorityInUse"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </summary>
		public virtual System.Boolean PhaSenorityInUse
		{
			get { return (System.Boolean)GetValue((int)PrlPayscaleHeaderFieldIndex.PhaSenorityInUse, true); }
			set { SetValue((int)PrlPayscaleHeaderFieldIndex.PhaSenorityInUse, value); }
		}

		/// <summary>Gets / sets the value for the field PhaStartDate. <br /><br />Mapped on table field: "PrlPayscaleHeader"."PhaStartDate"<br/>
		/// Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </summary>
		public virtual System.Nullable<System.DateTime> PhaStartDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PrlPayscaleHeaderFieldIndex.PhaStartDate, false); }
			set { SetValue((int)PrlPayscaleHeaderFieldIndex.PhaStartDate, value); }
		}

		/// <summary>Gets / sets the value for the field PhaUpdatedBy. <br /><br />Mapped on table field: "PrlPayscaleHeader"."PhaUpdatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </summary>
		public virtual System.String PhaUpdatedBy
		{
			get { return (System.String)GetValue((int)PrlPayscaleHeaderFieldIndex.PhaUpdatedBy, true); }
			set { SetValue((int)PrlPayscaleHeaderFieldIndex.PhaUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value for the field PhaUpdatedOn. <br /><br />Mapped on table field: "PrlPayscaleHeader"."PhaUpdatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </summary>
		public virtual System.Nullable<System.DateTime> PhaUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PrlPayscaleHeaderFieldIndex.PhaUpdatedOn, false); }
			set { SetValue((int)PrlPayscaleHeaderFieldIndex.PhaUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value for the field PpqId. <br /><br />Mapped on table field: "PrlPayscaleHeader"."PpqId"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </summary>
		public virtual System.String PpqId
		{
			get { return (System.String)GetValue((int)PrlPayscaleHeaderFieldIndex.PpqId, true); }
			set { SetValue((int)PrlPayscaleHeaderFieldIndex.PpqId, value); }
		}

		/// <summary>Gets / sets the value for the field PteId. <br /><br />Mapped on table field: "PrlPayscaleHeader"."PteId"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </summary>
		public virtual System.String PteId
		{
			get { return (System.String)GetValue((int)PrlPayscaleHeaderFieldIndex.PteId, true); }
			set { SetValue((int)PrlPayscaleHeaderFieldIndex.PteId, value); }
		}

		/// <summary>Gets / sets the value for the field Rowguid. <br /><br />Mapped on table field: "PrlPayscaleHeader"."Rowguid"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </summary>
		public virtual System.Guid Rowguid
		{
			// Rowguid is not nullable, so an unset value reads as Guid.Empty.
			get { return (System.Guid)GetValue((int)PrlPayscaleHeaderFieldIndex.Rowguid, true); }
			set { SetValue((int)PrlPayscaleHeaderFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value for the field SeniorityPsnId. <br /><br />Mapped on table field: "PrlPayscaleHeader"."SeniorityPsnId"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </summary>
		public virtual System.String SeniorityPsnId
		{
			get { return (System.String)GetValue((int)PrlPayscaleHeaderFieldIndex.SeniorityPsnId, true); }
			set { SetValue((int)PrlPayscaleHeaderFieldIndex.SeniorityPsnId, value); }
		}

		/// <summary>Gets / sets the value for the field TtyId. <br /><br />Mapped on table field: "PrlPayscaleHeader"."TtyId"<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </summary>
		public virtual System.Nullable<System.Int32> TtyId
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)PrlPayscaleHeaderFieldIndex.TtyId, false); }
			set { SetValue((int)PrlPayscaleHeaderFieldIndex.TtyId, value); }
		}

		/// <summary>Gets / sets the value for the field WatId. <br /><br />Mapped on table field: "PrlPayscaleHeader"."WatId"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </summary>
		public virtual System.String WatId
		{
			get { return (System.String)GetValue((int)PrlPayscaleHeaderFieldIndex.WatId, true); }
			set { SetValue((int)PrlPayscaleHeaderFieldIndex.WatId, value); }
		}

		/// <summary>Gets the collection of related entities of type 'PrlPayScaleVesselMapEntity' which are related to this entity via a relation of type '1:n'. 
		/// If the collection hasn't been fetched yet and IsNew is false (the entity isn't new, its fetched from the persistent storage) it will be automatically fetched.
		/// The found collection is returned, or if nothing was found, an empty collection is returned</summary>
		[TypeContainedAttribute(typeof(PrlPayScaleVesselMapEntity))]
		public virtual EntityCollection<PrlPayScaleVesselMapEntity> PrlPayScaleVesselMaps { get { return GetOrCreateEntityCollection<PrlPayScaleVesselMapEntity, PrlPayScaleVesselMapEntityFactory>("PrlPayscaleHeader", true, false, ref _prlPayScaleVesselMaps); } }
		/// <summary>Gets the collection of related entities of type 'PrlPayscaleEquivalentEntity' which are related to this entity via a relation of type '1:n'. 
		/// If the collection hasn't been fetched yet and IsNew is false (the entity isn't new, its fetched from the persistent storage) it will be automatically fetched.
		/// The found collection is returned, or if nothing was found, an empty collection is returned</summary>
		[TypeContainedAttribute(typeof(PrlPayscaleEquivalentEntity))]
		public virtual EntityCollection<PrlPayscaleEquivalentEntity> PrlPayscaleEquivalents { get { return GetOrCreateEntityCollection<PrlPayscaleEquivalentEntity, PrlPayscaleEquivalentEntityFactory>("PrlPayscaleHeader", true, false, ref _prlPayscaleEquivalents); } }
		/// <summary>Gets the collection of related entities of type 'PrlPayscaleNatMapEntity' which are related to this entity via a relation of type '1:n'. 
		/// If the collection hasn't been fetched yet and IsNew is false (the entity isn't new, its fetched from the persistent storage) it will be automatically fetched.
		/// The found collection is returned, or if nothing was found, an empty collection is returned</summary>
		[TypeContainedAttribute(typeof(PrlPayscaleNatMapEntity))]
		public virtual EntityCollection<PrlPayscaleNatMapEntity> PrlPayscaleNatMaps { get { return GetOrCreateEntityCollection<PrlPayscaleNatMapEntity, PrlPayscaleNatMapEntityFactory>("PrlPayscaleHeader", true, false, ref _prlPayscaleNatMaps); } }
		/// <summary>Gets the collection of related entities of type 'PrlPayscaleWageGroupMapEntity' which are related to this entity via a relation of type '1:n'. 
		/// If the collection hasn't been fetched yet and IsNew is false (the entity isn't new, its fetched from the persistent storage) it will be automatically fetched.
		/// The found collection is returned, or if nothing was found, an empty collection is returned</summary>
		[TypeContainedAttribute(typeof(PrlPayscaleWageGroupMapEntity))]
		public virtual EntityCollection<PrlPayscaleWageGroupMapEntity> PrlPayscaleWageGroupMaps { get { return GetOrCreateEntityCollection<PrlPayscaleWageGroupMapEntity, PrlPayscaleWageGroupMapEntityFactory>("PrlPayscaleHeader", true, false, ref _prlPayscaleWageGroupMaps); } }
		/// <summary>Gets the collection of related entities of type 'PrlSeniorityRateEntity' which are related to this entity via a relation of type '1:n'. 
		/// If the collection hasn't been fetched yet and IsNew is false (the entity isn't new, its fetched from the persistent storage) it will be automatically fetched.
		/// The found collection is returned, or if nothing was found, an empty collection is returned</summary>
		[TypeContainedAttribute(typeof(PrlSeniorityRateEntity))]
		public virtual EntityCollection<PrlSeniorityRateEntity> PrlSeniorityRates { get { return GetOrCreateEntityCollection<PrlSeniorityRateEntity, PrlSeniorityRateEntityFactory>("PrlPayscaleHeader", true, false, ref _prlSeniorityRates); } }
		
		/// <summary>Gets / sets related entity of type 'CrewPayScaleItemNameEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewPayScaleItemNameEntity CrewPayScaleItemName
		{
			get { return _crewPayScaleItemName; }
			set
			{
				// While deserializing, the link is wired directly without notifying the other
				// side. The graph is still being rebuilt, and a change at that point would mark
				// fields dirty or fail.
				if(base.IsDeserializing)
				{
					SetupSyncCrewPayScaleItemName(value);
				}
				else
				{
				// Outside deserialization, setting the property also updates the inverse
				// PrlPayscaleHeaders collection on the item name and syncs SeniorityPsnId.
				base.SetSingleRelatedEntityNavigator(value, "PrlPayscaleHeaders", "CrewPayScaleItemName", _crewPayScaleItemName, true); 
				}
			}
		}

		/// <summary> The InheritanceHierarchyType value which indicates which kind of inheritance this entity is involved in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		
		/// <summary> Indicates whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary> The EntityType value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPayscaleHeaderEntity;} }
		
		/// <summary>Called when the entity is fully fetched and initialized</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#region Custom Methods

		#endregion
		
		#region Class Property Declarations
		/// <summary>
		/// Occurs when the validation result change.
		/// </summary>
		public event EventHandler ValidationChanged;
    
		/// <summary>
		/// Get or set validity of the entity
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return (_isValid);
			}
			set
			{
				// ValidationChanged fires only when validity actually flips, not on every
				// validation.
				if (_isValid != value)
				{
					_isValid = value;
					if (this.ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}
		/// <summary>
		/// Validates the entity using all rules
		/// </summary>
		/// <returns>true when entity is valid. Otherwise returns false</returns>
		public bool ValidateThis()
		{
			// Every rule runs, even after an earlier one has failed, so all failing fields are
			// reported in one pass. A rule that returns null or an empty string counts as passing.
			foreach (KeyValuePair<string, Func<string>> kvp in this._validationRules)
			{
				var errorMessage = kvp.Value();
				if(!string.IsNullOrEmpty(errorMessage))
				{
					// Errors are added but never cleared here. A field error left from an earlier
					// run still counts toward validity until something else resets it.
					this.SetEntityFieldError(kvp.Key, errorMessage, false);
					this.OnPropertyChanged(kvp.Key);
				}
			}
			// Validity is decided by the full error set, not just by the rules run here. An error
			// placed through SetRelatedEntityFieldError also makes the entity invalid.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return (IsValidEntity);
		}

		/// <summary>
		/// Stamps the audit fields just before a save. This is called from OnBeforeEntitySave
		/// unless ByPassAutoAuditing is set.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the service locator on every save. If no
			// IContextUserService is registered, the save fails here.
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Fields are matched by name suffix, not by index. Any field whose name ends in one of
			// these four suffixes is stamped, so a new field named with such a suffix would be
			// overwritten on every save.
			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are written only while the entity is new. An update never
				// overwrites who created the row or when.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy")) {
						// A null user id leaves CreatedBy untouched rather than writing null into
						// a non-nullable column. GetCurrentUser is called twice, once for the
						// check and once for the value.
						if (contextUserService.GetCurrentUser().UserId != null)
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					// DateTime.Now is local server time. The SmallDateTime column rounds it to the
					// minute when it is stored.
					if (fieldName.EndsWith("CreatedOn"))
						this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
				// Updated fields are written on inserts as well as updates, so a new row starts
				// with Updated values equal to its Created values.
				if (fieldName.EndsWith("UpdatedBy")) {
					if (contextUserService.GetCurrentUser().UserId != null) {
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
					this.Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		/// <summary> if true, the auditing fields are not set automatically </summary>
		public bool ByPassAutoAuditing { get; set; }

        /// <summary> Called when [before entity save].</summary>
        /// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException">An attempt to save invalid data was identified.</exception>
        protected  override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // Setting ByPassAutoAuditing leaves every audit field exactly as the caller set it,
            // including on insert.
            if (!this.ByPassAutoAuditing) {
                this.SetAuditFields();
            }
            // Validation runs after the audit fields are set, so rules see the final CreatedBy,
            // CreatedOn, UpdatedBy and UpdatedOn values. If any field error is present the save is
            // aborted by throwing, and nothing is written.
            if(!this.ValidateThis())
            {
                // The message lists each field error on its own line after the fixed heading. With
                // two errors, for example, the text is the heading, a newline, and then two lines,
                // one per error.
                var errorMessage = new StringBuilder();
                // DataErrorInfoErrorsPerField may be null even when ValidateThis returned false,
                // so the null check keeps the throw from turning into a null reference exception.
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var entry in this.DataErrorInfoErrorsPerField)
                    {
                        errorMessage.Append(Environment.NewLine);
                        errorMessage.Append(entry.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessage.ToString(), this);
            }
            // Key generation runs after validation. A save that fails validation therefore throws
            // before any key is drawn from the generator.
            if (this.IsNew) {
                if (this.PrimaryKeyFields.Count == 1) {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string)) {
                        // The key is generated only for a new entity whose single primary key is a
                        // string and still null. A caller-supplied PhaId is kept as is, and
                        // composite or non-string keys are never filled here.
                        if (this.PrimaryKeyFields[0].CurrentValue == null) {
                            var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // Only entities that the generator accepts as standard identifiers get
                            // a generated key. For any other entity the key stays null and the
                            // insert goes ahead with it.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var primaryKeyValue = primaryKeyGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = primaryKeyValue;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the related entity field error.
        /// </summary>
        /// <param name="fieldname">The fieldname.</param>
        /// <param name="result">The result.</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // This lets other code mark a field on this entity as invalid. The error then blocks
            // the next save through ValidateThis.
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
		#endregion

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible", Justification = "By pass")]
		public static class MemberNames {
			public static readonly string CrewPayScaleItemName = "CrewPayScaleItemName";
			public static readonly string PrlPayScaleVesselMaps = "PrlPayScaleVesselMaps";
			public static readonly string PrlPayscaleEquivalents = "PrlPayscaleEquivalents";
			public static readonly string PrlPayscaleNatMaps = "PrlPayscaleNatMaps";
			public static readonly string PrlPayscaleWageGroupMaps = "PrlPayscaleWageGroupMaps";
			public static readonly string PrlSeniorityRates = "PrlSeniorityRates";
		}

	}
}
#pragma warning restore 1591
