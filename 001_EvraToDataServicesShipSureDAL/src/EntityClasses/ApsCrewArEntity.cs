using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ApsCrewAr'.<br/><br/></summary>
	[Serializable]
	public class ApsCrewArEntity : CommonEntityBase
	{
		private EntityCollection<ApsAdjustmentEntity> _apsAdjustments;
		private EntityCollection<ApsContributionEntity> _apsContributions;
		private EntityCollection<ApsCrewAllotmentEntity> _apsCrewAllotments;
		private EntityCollection<ApsCrewArMappedAllotmentEntity> _apsCrewArMappedAllotments;
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes are constructed.</summary>
		static ApsCrewArEntity()
		{
			// Builds the per-field custom property dictionaries once per type. Every field name
			// gets an entry, even though each entry is empty.
			SetupCustomPropertyHashtables();
		}

        /// <summary>
        /// Maps a field name to a check returning an error text, or null or empty when the value
        /// passes. ValidateThis walks it on every save.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary>Initializes a new instance of the <see cref="ApsCrewArEntity"/> class.</summary>
		public ApsCrewArEntity():base("ApsCrewArEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="ApsCrewArEntity"/> class using the fields object specified.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ApsCrewArEntity(IEntityFields2 fields):base("ApsCrewArEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary> Initializes a new instance of the <see cref="ApsCrewArEntity"/> class using a specific validator for this entity</summary>
		/// <param name="validator">The custom validator object for this ApsCrewArEntity</param>
		public ApsCrewArEntity(IValidator validator):base("ApsCrewArEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="ApsCrewArEntity"/> class with the PK value specified.</summary>
		/// <param name="aarId">PK value for ApsCrewAr which data should be fetched into this ApsCrewAr object</param>
		public ApsCrewArEntity(System.String aarId):base("ApsCrewArEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialisation, so OnBeforeEntitySave sees a non-null key and
			// never generates one for this instance.
			this.AarId = aarId;
		}
		/// <summary> Initializes a new instance of the <see cref="ApsCrewArEntity"/> class using the specifically defined validator</summary>
		/// <param name="aarId">PK value for ApsCrewAr which data should be fetched into this ApsCrewAr object</param>
		/// <param name="validator">The custom validator object for this ApsCrewArEntity</param>
		public ApsCrewArEntity(System.String aarId, IValidator validator):base("ApsCrewArEntity")
		{
			InitClassEmpty(validator, null);
			// As with the single-argument constructor, the key is set after initialisation, so no
			// key is generated on save.
			this.AarId = aarId;
		}

        /// <summary> Initializes a new instance of the <see cref="ApsCrewArEntity"/> class.</summary>
        /// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		/// <remarks>Used for deserialization purposes.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ApsCrewArEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the collections travel by another route, so nothing is read
			// here. The keys must match those written in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._apsAdjustments = (EntityCollection<ApsAdjustmentEntity>)info.GetValue("_apsAdjustments", typeof(EntityCollection<ApsAdjustmentEntity>));
				this._apsContributions = (EntityCollection<ApsContributionEntity>)info.GetValue("_apsContributions", typeof(EntityCollection<ApsContributionEntity>));
				this._apsCrewAllotments = (EntityCollection<ApsCrewAllotmentEntity>)info.GetValue("_apsCrewAllotments", typeof(EntityCollection<ApsCrewAllotmentEntity>));
				this._apsCrewArMappedAllotments = (EntityCollection<ApsCrewArMappedAllotmentEntity>)info.GetValue("_apsCrewArMappedAllotments", typeof(EntityCollection<ApsCrewArMappedAllotmentEntity>));
				
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity of this entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The known collection names add the entity to that collection. Any other name is
			// handed to OnSetRelatedEntityProperty for extension code.
			switch(propertyName)
			{
				case "ApsAdjustments":
					this.ApsAdjustments.Add((ApsAdjustmentEntity)entity);
					break;
				case "ApsContributions":
					this.ApsContributions.Add((ApsContributionEntity)entity);
					break;
				case "ApsCrewAllotments":
					this.ApsCrewAllotments.Add((ApsCrewAllotmentEntity)entity);
					break;
				case "ApsCrewArMappedAllotments":
					this.ApsCrewArMappedAllotments.Add((ApsCrewArMappedAllotmentEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for the field specified which point towards other entities</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		/// <summary>Gets the relations for the field specified which point towards other entities</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection rather than an error. The prefetch
			// path properties index [0], so they depend on the names matching these cases.
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "ApsAdjustments":
					relations.Add(Relations.ApsAdjustmentEntityUsingAarIdCrewAr);
					break;
				case "ApsContributions":
					relations.Add(Relations.ApsContributionEntityUsingAarIdCrewAr);
					break;
				case "ApsCrewAllotments":
					// Allotments link through the recoup foreign key AarIdRecoupCrewAr, not
					// AarIdCrewAr like the other three relations.
					relations.Add(Relations.ApsCrewAllotmentEntityUsingAarIdRecoupCrewAr);
					break;
				case "ApsCrewArMappedAllotments":
					relations.Add(Relations.ApsCrewArMappedAllotmentEntityUsingAarIdCrewAr);
					break;
				default:
					break;
			}
			return relations;
		}


		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it returns if the entity has any
		/// one-way relations.</summary>
		/// <param name="propertyName">Name of the property to check the relation for, or null to check if the entity has any relations</param>
		/// <returns>true if the relation is a one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no one-way relations, so every answer comes from the base
			// class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					break;
			}
			return base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified. Used by prefetch path logic.</summary>
		/// <param name="relatedEntity">Sets the related entity property to the entity specified. </param>
		/// <param name="fieldName">Name of the field which links this entity to the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Unknown field names are ignored silently here, unlike SetRelatedEntityProperty.
			switch(fieldName)
			{
				case "ApsAdjustments":
					this.ApsAdjustments.Add((ApsAdjustmentEntity)relatedEntity);
					break;
				case "ApsContributions":
					this.ApsContributions.Add((ApsContributionEntity)relatedEntity);
					break;
				case "ApsCrewAllotments":
					this.ApsCrewAllotments.Add((ApsCrewAllotmentEntity)relatedEntity);
					break;
				case "ApsCrewArMappedAllotments":
					this.ApsCrewArMappedAllotments.Add((ApsCrewArMappedAllotmentEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Sets the related entity property to the entity specified. </param>
		/// <param name="fieldName">Name of the field which links this entity to the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the current entity about this unset action</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ApsAdjustments":
					this.PerformRelatedEntityRemoval(this.ApsAdjustments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsContributions":
					this.PerformRelatedEntityRemoval(this.ApsContributions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsCrewAllotments":
					this.PerformRelatedEntityRemoval(this.ApsCrewAllotments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsCrewArMappedAllotments":
					this.PerformRelatedEntityRemoval(this.ApsCrewArMappedAllotments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets the dependent related entities.</summary>
		/// <returns>List of entities whose lifetime depend on the lifetime of this entity. When this entity is deleted, they will be deleted as well. </returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No related entities are deleted along with this one; deleting children must be done
			// explicitly.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets the dependent related entities.</summary>
		/// <returns>List of entities which lifetime depend on this entity. When the depending entity is deleted, this entity will be deleted as well. </returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets the member entity collections.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add((IEntityCollection2)this.ApsAdjustments);
			toReturn.Add((IEntityCollection2)this.ApsContributions);
			toReturn.Add((IEntityCollection2)this.ApsCrewAllotments);
			toReturn.Add((IEntityCollection2)this.ApsCrewArMappedAllotments);
			return toReturn;
		}

		/// <summary>Gets the object data for serialization. Framework use only, don't use otherwise.</summary>
		/// <param name="info">The serialization info parameter.</param>
		/// <param name="context">The serialization context parameter.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, and any collection on an entity marked for deletion, are
				// written as null. After deserialization those fields stay null and are recreated
				// on first access.
				info.AddValue("_apsAdjustments", ((this._apsAdjustments!=null) && (this._apsAdjustments.Count>0) && !this.MarkedForDeletion)?this._apsAdjustments:null);
				info.AddValue("_apsContributions", ((this._apsContributions!=null) && (this._apsContributions.Count>0) && !this.MarkedForDeletion)?this._apsContributions:null);
				info.AddValue("_apsCrewAllotments", ((this._apsCrewAllotments!=null) && (this._apsCrewAllotments.Count>0) && !this.MarkedForDeletion)?this._apsCrewAllotments:null);
				info.AddValue("_apsCrewArMappedAllotments", ((this._apsCrewArMappedAllotments!=null) && (this._apsCrewArMappedAllotments.Count>0) && !this.MarkedForDeletion)?this._apsCrewArMappedAllotments:null);
			}

			// The base data is written after the collections, whichever optimization mode is used.
			base.GetObjectData(info, context);
		}
		
		/// <summary>Returns the relations this entity has, and their type. It will not recurse into sub entities of this entity, it will simply return all directly related entities.</summary>
		/// <returns>A list with entity relations for this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ApsCrewArRelations().GetAllRelations();
		}

 		
		/// <summary>Gets the relation information for the ApsAdjustments of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoApsAdjustments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current AarId, so on a new entity with no key yet it matches
			// rows whose foreign key equals null.
			bucket.PredicateExpression.Add(ApsAdjustmentFields.AarIdCrewAr == this.AarId);
			return bucket;
		}

		/// <summary>Gets the relation information for the ApsContributions of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoApsContributions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(ApsContributionFields.AarIdCrewAr == this.AarId);
			return bucket;
		}

		/// <summary>Gets the relation information for the ApsCrewAllotments of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoApsCrewAllotments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on the recoup column, in line with the allotment relation.
			bucket.PredicateExpression.Add(ApsCrewAllotmentFields.AarIdRecoupCrewAr == this.AarId);
			return bucket;
		}

		/// <summary>Gets the relation information for the ApsCrewArMappedAllotments of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoApsCrewArMappedAllotments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(ApsCrewArMappedAllotmentFields.AarIdCrewAr == this.AarId);
			return bucket;
		}


		/// <summary>Creates the entity factory for this entity type.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ApsCrewArEntityFactory));
		}
		
		/// <summary>Adds the member entity collections to the queue specified.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The four collections must be queued in exactly this order, after the base class
			// entries. GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue
			// dequeue positionally, so adding or reordering one here without the others misassigns
			// collections.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_apsAdjustments);
			collectionsQueue.Enqueue(_apsContributions);
			collectionsQueue.Enqueue(_apsCrewAllotments);
			collectionsQueue.Enqueue(_apsCrewArMappedAllotments);
		}

		/// <summary>Gets the member entity collections from the queue specified.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeue order mirrors AddToMemberEntityCollectionsQueue: adjustments, contributions,
			// allotments, mapped allotments.
			_apsAdjustments = (EntityCollection<ApsAdjustmentEntity>)collectionsQueue.Dequeue();
			_apsContributions = (EntityCollection<ApsContributionEntity>)collectionsQueue.Dequeue();
			_apsCrewAllotments = (EntityCollection<ApsCrewAllotmentEntity>)collectionsQueue.Dequeue();
			_apsCrewArMappedAllotments = (EntityCollection<ApsCrewArMappedAllotmentEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once it exists, even if it holds no entities.
			toReturn |= (this._apsAdjustments != null);
			toReturn |= (this._apsContributions != null);
			toReturn |= (this._apsCrewAllotments != null);
			toReturn |= (this._apsCrewArMappedAllotments != null);
			return toReturn||base.HasPopulatedMemberEntityCollections ();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag in requiredQueue decides whether that position gets a fresh collection or
			// null. The flags are consumed in the same fixed order as the other queue methods.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsAdjustmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsAdjustmentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsContributionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsContributionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsCrewAllotmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsCrewAllotmentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsCrewArMappedAllotmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsCrewArMappedAllotmentEntityFactory))) : null);
		}
		/// <summary>Gets all related data objects, by name.</summary>
		/// <returns>Dictionary with fieldname as the key and the related data object as the value</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ApsAdjustments", _apsAdjustments);
			toReturn.Add("ApsContributions", _apsContributions);
			toReturn.Add("ApsCrewAllotments", _apsCrewAllotments);
			toReturn.Add("ApsCrewArMappedAllotments", _apsCrewArMappedAllotments);
			return toReturn;
		}


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}
		
		/// <summary>Sets up the custom property dictionaries of the entity and its fields.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AarAmountOutstandingInInputCur", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AarAmountOutstandingInWageCur", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AarAmountProcessedInInputCur", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AarAmountProcessedInWageCur", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AarArAmountInWageCur", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AarArDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AarCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AarComment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AarCorpXrateWageCurToInputCur", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AarDateProcessed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AarDateRecorded", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AarId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AarInputAmountInInputCur", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AarRemark", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AarUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AarUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfcIdApsCrewingOffice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliIdArOriginator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliIdArReason", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliIdArStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliIdArType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AocIdOfficeAccount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvdIdVesData", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurIdInput", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurIdWage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ApsCrewArEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields must exist before the validator and members are initialised. A null fields
			// argument creates a default set.
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END	
			
			OnInitialized();
		}

		/// <summary>Returns the relations object holding the relations of this entity, for use with bucket objects.</summary>
		/// <returns>A new ApsCrewArRelations instance.</returns>
		public static ApsCrewArRelations Relations
		{
			// Returns a new relations object on each access, so callers can modify it without
			// affecting others.
			get	{ return new ApsCrewArRelations(); }
		}
		
		/// <summary>Gets the dictionary with custom properties. This property is for the _entity_ CustomProperties collection. To get fields custom properties use the 
		/// FieldsCustomProperties property. These are two different collections.</summary>
		/// <value></value>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary> The relation object holding the relation between the ApsCrewArEntity and the ApsAdjustmentEntity over the 1:n relation they have, using the relation between the fields:
		/// ApsCrewAr.AarId - ApsAdjustment.AarIdCrewAr
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathApsAdjustments
		{
			// Uses the relation from GetRelationsForField. The zero and null arguments leave the
			// path without a size limit, sorting or filtering.
			get { return new PrefetchPathElement2(new EntityCollection<ApsAdjustmentEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(ApsAdjustmentEntityFactory))),	 (IEntityRelation)GetRelationsForField("ApsAdjustments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsCrewArEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsAdjustmentEntity, 0, null, null, null, null, "ApsAdjustments", RelationType.OneToMany);}
		}

		/// <summary> The relation object holding the relation between the ApsCrewArEntity and the ApsContributionEntity over the 1:n relation they have, using the relation between the fields:
		/// ApsCrewAr.AarId - ApsContribution.AarIdCrewAr
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathApsContributions
		{
			get { return new PrefetchPathElement2(new EntityCollection<ApsContributionEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(ApsContributionEntityFactory))),	 (IEntityRelation)GetRelationsForField("ApsContributions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsCrewArEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsContributionEntity, 0, null, null, null, null, "ApsContributions", RelationType.OneToMany);}
		}

		/// <summary> The relation object holding the relation between the ApsCrewArEntity and the ApsCrewAllotmentEntity over the 1:n relation they have, using the relation between the fields:
		/// ApsCrewAr.AarId - ApsCrewAllotment.AarIdRecoupCrewAr
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathApsCrewAllotments
		{
			get { return new PrefetchPathElement2(new EntityCollection<ApsCrewAllotmentEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(ApsCrewAllotmentEntityFactory))),	 (IEntityRelation)GetRelationsForField("ApsCrewAllotments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsCrewArEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsCrewAllotmentEntity, 0, null, null, null, null, "ApsCrewAllotments", RelationType.OneToMany);}
		}

		/// <summary> The relation object holding the relation between the ApsCrewArEntity and the ApsCrewArMappedAllotmentEntity over the 1:n relation they have, using the relation between the fields:
		/// ApsCrewAr.AarId - ApsCrewArMappedAllotment.AarIdCrewAr
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathApsCrewArMappedAllotments
		{
			get { return new PrefetchPathElement2(new EntityCollection<ApsCrewArMappedAllotmentEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(ApsCrewArMappedAllotmentEntityFactory))),	 (IEntityRelation)GetRelationsForField("ApsCrewArMappedAllotments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsCrewArEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsCrewArMappedAllotmentEntity, 0, null, null, null, null, "ApsCrewArMappedAllotments", RelationType.OneToMany);}
		}

		/// <summary>Gets the dictionary with custom properties of the current instance's type.</summary>
		/// <value>Custom properties of the current type</value>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return ApsCrewArEntity.CustomProperties; } }

		/// <summary> Gets the FieldsCustomProperties of this Entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary> Gets the FieldsCustomProperties of this Entity instance (or subtype instance)</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ApsCrewArEntity.FieldsCustomProperties; }
		}

		/// <summary> The AarAmountOutstandingInInputCur property of the Entity ApsCrewAr<br/><br/></summary>
		public virtual System.Decimal AarAmountOutstandingInInputCur
		{
			// Passing true returns the type default instead of null when the field is unset. That
			// keeps the cast to a non-nullable Decimal from failing on a new entity.
			get { return (System.Decimal)GetValue((int)ApsCrewArFieldIndex.AarAmountOutstandingInInputCur, true); }
			set	{ SetValue((int)ApsCrewArFieldIndex.AarAmountOutstandingInInputCur, value);}
		}

		/// <summary> The AarAmountOutstandingInWageCur property of the Entity ApsCrewAr<br/><br/></summary>
		public virtual Nullable<System.Decimal> AarAmountOutstandingInWageCur
		{
			// Passing false keeps null, which the nullable type can hold.
			get { return (Nullable<System.Decimal>)GetValue((int)ApsCrewArFieldIndex.AarAmountOutstandingInWageCur, false); }
			set	{ SetValue((int)ApsCrewArFieldIndex.AarAmountOutstandingInWageCur, value);}
		}

		/// <summary> The AarAmountProcessedInInputCur property of the Entity ApsCrewAr<br/><br/></summary>
		public virtual Nullable<System.Decimal> AarAmountProcessedInInputCur
		{
			get { return (Nullable<System.Decimal>)GetValue((int)ApsCrewArFieldIndex.AarAmountProcessedInInputCur, false); }
			set	{ SetValue((int)ApsCrewArFieldIndex.AarAmountProcessedInInputCur, value);}
		}

		/// <summary> The AarAmountProcessedInWageCur property of the Entity ApsCrewAr<br/><br/></summary>
		public virtual Nullable<System.Decimal> AarAmountProcessedInWageCur
		{
			get { return (Nullable<System.Decimal>)GetValue((int)ApsCrewArFieldIndex.AarAmountProcessedInWageCur, false); }
			set	{ SetValue((int)ApsCrewArFieldIndex.AarAmountProcessedInWageCur, value);}
		}

		/// <summary> The AarArAmountInWageCur property of the Entity ApsCrewAr<br/><br/></summary>
		public virtual Nullable<System.Decimal> AarArAmountInWageCur
		{
			get { return (Nullable<System.Decimal>)GetValue((int)ApsCrewArFieldIndex.AarArAmountInWageCur, false); }
			set	{ SetValue((int)ApsCrewArFieldIndex.AarArAmountInWageCur, value);}
		}

		/// <summary> The AarArDate property of the Entity ApsCrewAr<br/><br/></summary>
		public virtual System.DateTime AarArDate
		{
			get { return (System.DateTime)GetValue((int)ApsCrewArFieldIndex.AarArDate, true); }
			set	{ SetValue((int)ApsCrewArFieldIndex.AarArDate, value);}
		}

		/// <summary> The AarCancelled property of the Entity ApsCrewAr<br/><br/></summary>
		public virtual System.Boolean AarCancelled
		{
			get { return (System.Boolean)GetValue((int)ApsCrewArFieldIndex.AarCancelled, true); }
			set	{ SetValue((int)ApsCrewArFieldIndex.AarCancelled, value);}
		}

		/// <summary> The AarComment property of the Entity ApsCrewAr<br/><br/></summary>
		public virtual System.String AarComment
		{
			get { return (System.String)GetValue((int)ApsCrewArFieldIndex.AarComment, true); }
			set	{ SetValue((int)ApsCrewArFieldIndex.AarComment, value);}
		}

		/// <summary> The AarCorpXrateWageCurToInputCur property of the Entity ApsCrewAr<br/><br/></summary>
		public virtual Nullable<System.Decimal> AarCorpXrateWageCurToInputCur
		{
			get { return (Nullable<System.Decimal>)GetValue((int)ApsCrewArFieldIndex.AarCorpXrateWageCurToInputCur, false); }
			set	{ SetValue((int)ApsCrewArFieldIndex.AarCorpXrateWageCurToInputCur, value);}
		}

		/// <summary> The AarDateProcessed property of the Entity ApsCrewAr<br/><br/></summary>
		public virtual Nullable<System.DateTime> AarDateProcessed
		{
			get { return (Nullable<System.DateTime>)GetValue((int)ApsCrewArFieldIndex.AarDateProcessed, false); }
			set	{ SetValue((int)ApsCrewArFieldIndex.AarDateProcessed, value);}
		}

		/// <summary> The AarDateRecorded property of the Entity ApsCrewAr<br/><br/></summary>
		public virtual System.DateTime AarDateRecorded
		{
			get { return (System.DateTime)GetValue((int)ApsCrewArFieldIndex.AarDateRecorded, true); }
			set	{ SetValue((int)ApsCrewArFieldIndex.AarDateRecorded, value);}
		}

		/// <summary> The AarId property of the Entity ApsCrewAr<br/><br/></summary>
		/// <remarks>Primary key field of this entity.</remarks>
		public virtual System.String AarId
		{
			get { return (System.String)GetValue((int)ApsCrewArFieldIndex.AarId, true); }
			set	{ SetValue((int)ApsCrewArFieldIndex.AarId, value);}
		}

		/// <summary> The AarInputAmountInInputCur property of the Entity ApsCrewAr<br/><br/></summary>
		public virtual System.Double AarInputAmountInInputCur
		{
			// This amount is a Double, while the other amounts are Decimal, so the two kinds mix
			// only through explicit conversion.
			get { return (System.Double)GetValue((int)ApsCrewArFieldIndex.AarInputAmountInInputCur, true); }
			set	{ SetValue((int)ApsCrewArFieldIndex.AarInputAmountInInputCur, value);}
		}

		/// <summary> The AarRemark property of the Entity ApsCrewAr<br/><br/></summary>
		public virtual System.String AarRemark
		{
			get { return (System.String)GetValue((int)ApsCrewArFieldIndex.AarRemark, true); }
			set	{ SetValue((int)ApsCrewArFieldIndex.AarRemark, value);}
		}

		/// <summary> The AarUpdatedBy property of the Entity ApsCrewAr<br/><br/></summary>
		public virtual System.String AarUpdatedBy
		{
			get { return (System.String)GetValue((int)ApsCrewArFieldIndex.AarUpdatedBy, true); }
			set	{ SetValue((int)ApsCrewArFieldIndex.AarUpdatedBy, value);}
		}

		/// <summary> The AarUpdatedOn property of the Entity ApsCrewAr<br/><br/></summary>
		public virtual System.DateTime AarUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsCrewArFieldIndex.AarUpdatedOn, true); }
			set	{ SetValue((int)ApsCrewArFieldIndex.AarUpdatedOn, value);}
		}

		/// <summary> The AfcIdApsCrewingOffice property of the Entity ApsCrewAr<br/><br/></summary>
		public virtual System.String AfcIdApsCrewingOffice
		{
			get { return (System.String)GetValue((int)ApsCrewArFieldIndex.AfcIdApsCrewingOffice, true); }
			set	{ SetValue((int)ApsCrewArFieldIndex.AfcIdApsCrewingOffice, value);}
		}

		/// <summary> The AliIdArOriginator property of the Entity ApsCrewAr<br/><br/></summary>
		public virtual System.String AliIdArOriginator
		{
			get { return (System.String)GetValue((int)ApsCrewArFieldIndex.AliIdArOriginator, true); }
			set	{ SetValue((int)ApsCrewArFieldIndex.AliIdArOriginator, value);}
		}

		/// <summary> The AliIdArReason property of the Entity ApsCrewAr<br/><br/></summary>
		public virtual System.String AliIdArReason
		{
			get { return (System.String)GetValue((int)ApsCrewArFieldIndex.AliIdArReason, true); }
			set	{ SetValue((int)ApsCrewArFieldIndex.AliIdArReason, value);}
		}

		/// <summary> The AliIdArStatus property of the Entity ApsCrewAr<br/><br/></summary>
		public virtual System.String AliIdArStatus
		{
			get { return (System.String)GetValue((int)ApsCrewArFieldIndex.AliIdArStatus, true); }
			set	{ SetValue((int)ApsCrewArFieldIndex.AliIdArStatus, value);}
		}

		/// <summary> The AliIdArType property of the Entity ApsCrewAr<br/><br/></summary>
		public virtual System.String AliIdArType
		{
			get { return (System.String)GetValue((int)ApsCrewArFieldIndex.AliIdArType, true); }
			set	{ SetValue((int)ApsCrewArFieldIndex.AliIdArType, value);}
		}

		/// <summary> The AocIdOfficeAccount property of the Entity ApsCrewAr<br/><br/></summary>
		public virtual System.String AocIdOfficeAccount
		{
			get { return (System.String)GetValue((int)ApsCrewArFieldIndex.AocIdOfficeAccount, true); }
			set	{ SetValue((int)ApsCrewArFieldIndex.AocIdOfficeAccount, value);}
		}

		/// <summary> The AvdIdVesData property of the Entity ApsCrewAr<br/><br/></summary>
		public virtual System.String AvdIdVesData
		{
			get { return (System.String)GetValue((int)ApsCrewArFieldIndex.AvdIdVesData, true); }
			set	{ SetValue((int)ApsCrewArFieldIndex.AvdIdVesData, value);}
		}

		/// <summary> The CrwId property of the Entity ApsCrewAr<br/><br/></summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)ApsCrewArFieldIndex.CrwId, true); }
			set	{ SetValue((int)ApsCrewArFieldIndex.CrwId, value);}
		}

		/// <summary> The CurIdInput property of the Entity ApsCrewAr<br/><br/></summary>
		public virtual System.String CurIdInput
		{
			get { return (System.String)GetValue((int)ApsCrewArFieldIndex.CurIdInput, true); }
			set	{ SetValue((int)ApsCrewArFieldIndex.CurIdInput, value);}
		}

		/// <summary> The CurIdWage property of the Entity ApsCrewAr<br/><br/></summary>
		public virtual System.String CurIdWage
		{
			get { return (System.String)GetValue((int)ApsCrewArFieldIndex.CurIdWage, true); }
			set	{ SetValue((int)ApsCrewArFieldIndex.CurIdWage, value);}
		}

		/// <summary> The Rowguid property of the Entity ApsCrewAr<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ApsCrewArFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ApsCrewArFieldIndex.Rowguid, value);}
		}

		/// <summary> Gets related entities of type 'ApsAdjustmentEntity' which has a 1:n relation with this entity (one ApsCrewAr has many ApsAdjustment). If this entity is fetched using an eager path, all related entities are already fetched. Otherwise
		/// the related entities will lazily loaded using the default entity collection's lazy loading routines.<br/><br/></summary>
		[TypeContainedAttribute(typeof(ApsAdjustmentEntity))]
		public virtual EntityCollection<ApsAdjustmentEntity> ApsAdjustments
		{
			// The collection is created on first access and cached in the backing field. Until
			// then, serialization and HasPopulatedMemberEntityCollections see it as absent.
			get	{ return GetOrCreateEntityCollection<ApsAdjustmentEntity, ApsAdjustmentEntityFactory>("ApsCrewAr", true, false, ref _apsAdjustments);	}
		}
		/// <summary> Gets related entities of type 'ApsContributionEntity' which has a 1:n relation with this entity (one ApsCrewAr has many ApsContribution). If this entity is fetched using an eager path, all related entities are already fetched. Otherwise
		/// the related entities will lazily loaded using the default entity collection's lazy loading routines.<br/><br/></summary>
		[TypeContainedAttribute(typeof(ApsContributionEntity))]
		public virtual EntityCollection<ApsContributionEntity> ApsContributions
		{
			get	{ return GetOrCreateEntityCollection<ApsContributionEntity, ApsContributionEntityFactory>("ApsCrewAr", true, false, ref _apsContributions);	}
		}
		/// <summary> Gets related entities of type 'ApsCrewAllotmentEntity' which has a 1:n relation with this entity (one ApsCrewAr has many ApsCrewAllotment). If this entity is fetched using an eager path, all related entities are already fetched. Otherwise
		/// the related entities will lazily loaded using the default entity collection's lazy loading routines.<br/><br/></summary>
		[TypeContainedAttribute(typeof(ApsCrewAllotmentEntity))]
		public virtual EntityCollection<ApsCrewAllotmentEntity> ApsCrewAllotments
		{
			get	{ return GetOrCreateEntityCollection<ApsCrewAllotmentEntity, ApsCrewAllotmentEntityFactory>("ApsCrewAr", true, false, ref _apsCrewAllotments);	}
		}
		/// <summary> Gets related entities of type 'ApsCrewArMappedAllotmentEntity' which has a 1:n relation with this entity (one ApsCrewAr has many ApsCrewArMappedAllotment). If this entity is fetched using an eager path, all related entities are already fetched. Otherwise
		/// the related entities will lazily loaded using the default entity collection's lazy loading routines.<br/><br/></summary>
		[TypeContainedAttribute(typeof(ApsCrewArMappedAllotmentEntity))]
		public virtual EntityCollection<ApsCrewArMappedAllotmentEntity> ApsCrewArMappedAllotments
		{
			get	{ return GetOrCreateEntityCollection<ApsCrewArMappedAllotmentEntity, ApsCrewArMappedAllotmentEntityFactory>("ApsCrewAr", true, false, ref _apsCrewArMappedAllotments);	}
		}

		/// <summary>Gets the type of the inheritance hierarchy this entity is in.</summary>
		/// <remarks>This entity is in no hierarchy.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Returns true if this entity instance is a sub type.</summary>
		/// <remarks>This entity is not a sub type.</remarks>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Gets the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsCrewArEntity; }
		}

		protected override void OnInitialized()
		{
			base.OnInitialized();
			
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized

			// __LLBLGENPRO_USER_CODE_REGION_END
		}

        public event EventHandler ValidationChanged;
        /// <summary>
        /// Raises ValidationChanged only when the value actually flips. Setting the same value
        /// twice fires nothing.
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

        /// <summary>
        /// Runs every registered rule. A rule returns null or empty to pass, or an error text to
        /// fail. Each failure is recorded against the field named by the rule key, and a property
        /// change is raised so bound editors refresh. Passing rules do not clear errors set
        /// earlier. With no rules, the result depends only on errors already recorded.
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

            // The entity is valid only when the per-field error dictionary is missing or empty.
            // Setting IsValidEntity here may raise ValidationChanged.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        /// <summary>
        /// Stamps audit columns found by name suffix rather than by fixed field names. Any field
        /// whose name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is touched. For this
        /// entity that means AarUpdatedBy and AarUpdatedOn; no Created fields exist in its field
        /// list.
        /// </summary>
        private void SetAuditFields()
        {
            // Resolved on every save, so a current user service must be registered with the
            // service locator whenever auditing is not bypassed.
            var identityProxy = ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (var field in Fields.GetFieldNames())
            {
                // Creation stamps are written only while the entity is new. Later saves leave them
                // untouched.
                if (IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the existing value in place instead of overwriting
                        // it with null. A new record with no user therefore keeps whatever default
                        // the field had.
                        if (identityProxy.GetCurrentUser().UserId != null)
                        {
                            Fields[field].CurrentValue = identityProxy.GetCurrentUser().UserId;
                        }

                    }
                    if (field.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC, so records saved on machines
                        // in different time zones are not directly comparable.
                        Fields[field].CurrentValue = DateTime.Now;
                    }
                }

                // Update stamps are written on every save, including the first, so a new record
                // has matching created and updated values.
                if (field.EndsWith("UpdatedBy"))
                {
                    if (identityProxy.GetCurrentUser().UserId != null)
                    {
                        Fields[field].CurrentValue = identityProxy.GetCurrentUser().UserId;
                    }
                }

                if (field.EndsWith("UpdatedOn"))
                {
                    Fields[field].CurrentValue = DateTime.Now;
                }
            }
        }

        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Runs before every save, in a fixed order. Audit fields are stamped first, so validation
        /// sees the final audit values. Validation comes next and throws on failure, which means no
        /// key is generated for a record that will not be saved. Key assignment comes last and
        /// applies only to new records.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // When ByPassAutoAuditing is set, the caller owns the audit columns and whatever
            // values they already hold are saved unchanged. Validation and key generation still
            // run.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // ValidateThis also counts field errors recorded earlier by other code, for example
            // through SetRelatedEntityFieldError. A single leftover error therefore blocks the
            // save even if every rule now passes.
            if (!ValidateThis())
            {
                StringBuilder builder = new StringBuilder();

                // Each field error becomes its own line in the exception message. For two failing
                // fields the message is the fixed header, a blank line, then one line per error
                // text.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        builder.Append(Environment.NewLine);
                        builder.Append(error.Value);
                    }
                }

                // Throwing aborts the save through the ORM. The entity is passed along so a caller
                // can read its per-field errors.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + builder.ToString(), this);
            }

            // Key generation applies only to new entities. An existing record keeps its stored key
            // even if the key field is cleared.
            if (IsNew)
            {
                // Composite keys, and keys of any type other than string, are left for the caller
                // or the database to supply.
                if (PrimaryKeyFields.Count == 1)
                    // Only support for single fields
                {
                    // Only use standard objects
                    if ( PrimaryKeyFields[0].DataType == typeof (string) )
                    {
                        // If value has not been set then get a new ID
                        if (PrimaryKeyFields[0].CurrentValue == null )
                        {
                            // The generator is resolved only when a key is actually needed, so the
                            // service locator must be configured for new saves but not for
                            // updates. A key given to the constructor or set beforehand is never
                            // replaced. If the generator does not treat this entity as a standard
                            // identifier, the key stays null and the save proceeds without one.
                            var pkGen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            if (pkGen.IsEvraToStandardIdentifier(this))
                            {
                                string prefix = pkGen.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = prefix;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lets related or parent code attach an error to one of this entity's fields and notify
        /// bindings. The error then makes the next ValidateThis fail.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result,false);
            OnPropertyChanged(fieldname);
        }

		public static class MemberNames 
		{
			public static readonly string ApsAdjustments = "ApsAdjustments";
			public static readonly string ApsContributions = "ApsContributions";
			public static readonly string ApsCrewAllotments = "ApsCrewAllotments";
			public static readonly string ApsCrewArMappedAllotments = "ApsCrewArMappedAllotments";
		}
	}
}
