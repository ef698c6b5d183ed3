using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesselWageGroupType'.<br/><br/></summary>
	[Serializable]
	public partial class VesselWageGroupTypeEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBudgetOptionEntity> _budgetBudgetOptions;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpWageScaleDetEntity> _budgetCrwAssumpWageScaleDets;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPayscaleWageGroupMapEntity> _prlPayscaleWageGroupMaps;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCharacteristicsEntity> _vesselCharacteristics;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTypeGroupEntity> _vesselTypeGroups;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VestypeEntity> _vestypes;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Class Constructors

		/// <summary>Initializes a new instance of the <see cref="VesselWageGroupTypeEntity"/> class.</summary>
		public VesselWageGroupTypeEntity():base("VesselWageGroupTypeEntity")
		{
			// Every constructor goes through InitClassEmpty, so fields, validator and member setup
			// always happen in the same order.
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="VesselWageGroupTypeEntity"/> class with the fields specified.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesselWageGroupTypeEntity(IEntityFields2 fields):base("VesselWageGroupTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="VesselWageGroupTypeEntity"/> class with the validator specified.</summary>
		/// <param name="validator">The validator to use for entity validation. When validation has to occur, an instance of that class is asked from the DataAccessAdapter.</param>
		public VesselWageGroupTypeEntity(IValidator validator):base("VesselWageGroupTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="VesselWageGroupTypeEntity"/> class and sets the PK fields to the values specified.</summary>
		/// <param name="vwgId">Pk field for this entity.</param>
		public VesselWageGroupTypeEntity(System.String vwgId):base("VesselWageGroupTypeEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after initialisation because the fields object must exist before
			// SetValue can write to it.
			this.VwgId = vwgId;
		}
		
		/// <summary> Initializes a new instance of the <see cref="VesselWageGroupTypeEntity"/> class and sets the PK fields to the values specified</summary>
		/// <param name="vwgId">Pk field for this entity.</param>
		/// <param name="validator">The validator to use for entity validation. When validation has to occur, an instance of that class is asked from the DataAccessAdapter.</param>
		public VesselWageGroupTypeEntity(System.String vwgId, IValidator validator):base("VesselWageGroupTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.VwgId = vwgId;
		}
		#endregion

		#region Constructors
		
		/// <summary>Protected constructor, for binary deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesselWageGroupTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast mode the collections travel through the collections queue instead of as
			// named entries, so they are read back here only in the other modes. The entry names
			// must match those written in GetObjectData exactly.
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				this._budgetBudgetOptions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBudgetOptionEntity>)info.GetValue("_budgetBudgetOptions", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBudgetOptionEntity>));
				this._budgetCrwAssumpWageScaleDets = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpWageScaleDetEntity>)info.GetValue("_budgetCrwAssumpWageScaleDets", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpWageScaleDetEntity>));
				this._prlPayscaleWageGroupMaps = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPayscaleWageGroupMapEntity>)info.GetValue("_prlPayscaleWageGroupMaps", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPayscaleWageGroupMapEntity>));
				this._vesselCharacteristics = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCharacteristicsEntity>)info.GetValue("_vesselCharacteristics", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCharacteristicsEntity>));
				this._vesselTypeGroups = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTypeGroupEntity>)info.GetValue("_vesselTypeGroups", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTypeGroupEntity>));
				this._vestypes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VestypeEntity>)info.GetValue("_vestypes", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VestypeEntity>));

				// Field info is fixed up after all six collections have been restored, because it
				// must run once the whole object graph is present.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion

		#region Custom Constructor (if any) code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomConstructor
        static VesselWageGroupTypeEntity()
        {
            // The static constructor fills the shared custom-property dictionaries once per type,
            // before any instance or static property reads them.
            VesselWageGroupTypeEntity.SetupCustomPropertyHashtables();
        }
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		///<summary>
		/// Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.
		///</summary>
		///<remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Case labels must match the navigator property names and MemberNames. Prefetch logic
			// passes these strings, so renaming one side without the other sends the entity to the
			// base handler.
			switch(propertyName)
			{
				case "BudgetBudgetOptions":
					this.BudgetBudgetOptions.Add((BudgetBudgetOptionEntity)entity);
					break;
				case "BudgetCrwAssumpWageScaleDets":
					this.BudgetCrwAssumpWageScaleDets.Add((BudgetCrwAssumpWageScaleDetEntity)entity);
					break;
				case "PrlPayscaleWageGroupMaps":
					this.PrlPayscaleWageGroupMaps.Add((PrlPayscaleWageGroupMapEntity)entity);
					break;
				case "VesselCharacteristics":
					this.VesselCharacteristics.Add((VesselCharacteristicsEntity)entity);
					break;
				case "VesselTypeGroups":
					this.VesselTypeGroups.Add((VesselTypeGroupEntity)entity);
					break;
				case "Vestypes":
					this.Vestypes.Add((VestypeEntity)entity);
					break;
				default:
					base.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary> Gets a list of all entity relations which define relations with entities which somehow depend on the current type
		/// instance. For example, if this type's definition contains a FK which is contained in a unique key of a foreign type, the path
		/// specified by this FK is returned as a dependent relation because a change to the related object will impact this type. </summary>
		/// <param name="fieldName">Field name, used as a hint for the type which the embedded fields are of</param>
		/// <returns>a list of relations which represent a relation to an entity which depends on the current type instance</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>
		/// Gets the relations for field. Used by CommonEntityBase to query navigator properties.
		/// </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the relationcollection of the navigator property specified by fieldName</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown name returns an empty collection, not null. Callers that index [0], such
			// as the prefetch path properties, depend on the name being one listed here.
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetBudgetOptions":
					toReturn.Add(Relations.BudgetBudgetOptionEntityUsingVwgId);
					break;
				case "BudgetCrwAssumpWageScaleDets":
					// This relation joins on the related entity's VmgId field; every other
					// relation here joins on VwgId.
					toReturn.Add(Relations.BudgetCrwAssumpWageScaleDetEntityUsingVmgId);
					break;
				case "PrlPayscaleWageGroupMaps":
					toReturn.Add(Relations.PrlPayscaleWageGroupMapEntityUsingVwgId);
					break;
				case "VesselCharacteristics":
					toReturn.Add(Relations.VesselCharacteristicsEntityUsingVwgId);
					break;
				case "VesselTypeGroups":
					toReturn.Add(Relations.VesselTypeGroupEntityUsingVwgId);
					break;
				case "Vestypes":
					toReturn.Add(Relations.VestypeEntityUsingVwgId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>
		/// Checks if all dependents of this entity are non new dependents or have been scheduled for saving. This method is used to prevent orphaned entities
		/// which can occur after a conflicting call to SetRelatedEntity in combination with an EntityProperty. The check is only performed on directional one/one:many - many/one relations
		/// which are already set for this entity, where this entity is on the '1' or 'Many' side and the related entity on the other side.
		/// </summary>
		/// <param name="propertyName">Name of the property to check, if string.Empty, it doesn't check the current property. </param>
		/// <returns>true if it's ok to save this entity, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfProblemRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations are listed for this type, so the count is always zero and the
			// result comes from the base check alone.
			return (numberOfProblemRelations > 0) || base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>
		/// Sets the related entity contained in the relatedEntity parameter to this entity. It does so using the fieldName specified. 
		/// Uses the referenced related entity's navigator as base of the lookup
		/// </summary>
		/// <param name="relatedEntity">IEntity instance to set as a related entity to this entity.</param>
		/// <param name="fieldName">Name of field to use as the fkfieldname to set the related entity to.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Adding to the collection is the whole link: this entity has no foreign-key fields of
			// its own to set. Unknown names are ignored silently.
			switch(fieldName)
			{
				case "BudgetBudgetOptions":
					this.BudgetBudgetOptions.Add((BudgetBudgetOptionEntity)relatedEntity);
					break;
				case "BudgetCrwAssumpWageScaleDets":
					this.BudgetCrwAssumpWageScaleDets.Add((BudgetCrwAssumpWageScaleDetEntity)relatedEntity);
					break;
				case "PrlPayscaleWageGroupMaps":
					this.PrlPayscaleWageGroupMaps.Add((PrlPayscaleWageGroupMapEntity)relatedEntity);
					break;
				case "VesselCharacteristics":
					this.VesselCharacteristics.Add((VesselCharacteristicsEntity)relatedEntity);
					break;
				case "VesselTypeGroups":
					this.VesselTypeGroups.Add((VesselTypeGroupEntity)relatedEntity);
					break;
				case "Vestypes":
					this.Vestypes.Add((VestypeEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Unsets the related entity contained in the relatedEntity parameter from this entity. It does so using the fieldName specified. 
		/// Uses the referenced related entity's navigator as base of the lookup
		/// </summary>
		/// <param name="relatedEntity">IEntity instance to unset as a related entity from this entity.</param>
		/// <param name="fieldName">Name of field to use as the fkfieldname to unset the related entity from.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Removal goes through the base so the related entity's back-reference is cleared as
			// well, when signalled.
			switch(fieldName)
			{
				case "BudgetBudgetOptions":
					base.PerformRelatedEntityRemoval(this.BudgetBudgetOptions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetCrwAssumpWageScaleDets":
					base.PerformRelatedEntityRemoval(this.BudgetCrwAssumpWageScaleDets, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PrlPayscaleWageGroupMaps":
					base.PerformRelatedEntityRemoval(this.PrlPayscaleWageGroupMaps, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselCharacteristics":
					base.PerformRelatedEntityRemoval(this.VesselCharacteristics, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselTypeGroups":
					base.PerformRelatedEntityRemoval(this.VesselTypeGroups, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Vestypes":
					base.PerformRelatedEntityRemoval(this.Vestypes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all the EntityBase2 derived objects which this entity depends on.</summary>
		/// <returns>List with the entities this entity depends on</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity is on the "1" side of every relation shown, so nothing has to be saved
			// before it.
			var toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all the EntityBase2 derived objects which depend on this entity.</summary>
		/// <returns>List with the entities which depend on this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Related rows are held in the six member collections returned by
			// GetMemberEntityCollections, not listed here.
			var toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with the member entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			// Reading the properties creates any missing collection, so after this call all six
			// members are non-null. This differs from the queue methods, which read the fields
			// directly.
			toReturn.Add(this.BudgetBudgetOptions);
			toReturn.Add(this.BudgetCrwAssumpWageScaleDets);
			toReturn.Add(this.PrlPayscaleWageGroupMaps);
			toReturn.Add(this.VesselCharacteristics);
			toReturn.Add(this.VesselTypeGroups);
			toReturn.Add(this.Vestypes);
			return toReturn;
		}

		/// <summary>Stores the related collections of this entity for binary serialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An empty collection, and every collection of an entity marked for deletion, is
				// written as null. After deserialization that member is null, and its property
				// recreates it empty on first access.
				info.AddValue("_budgetBudgetOptions", ((_budgetBudgetOptions != null) && (_budgetBudgetOptions.Count > 0) && !this.MarkedForDeletion) ? _budgetBudgetOptions : null);
				info.AddValue("_budgetCrwAssumpWageScaleDets", ((_budgetCrwAssumpWageScaleDets != null) && (_budgetCrwAssumpWageScaleDets.Count > 0) && !this.MarkedForDeletion) ? _budgetCrwAssumpWageScaleDets : null);
				info.AddValue("_prlPayscaleWageGroupMaps", ((_prlPayscaleWageGroupMaps != null) && (_prlPayscaleWageGroupMaps.Count > 0) && !this.MarkedForDeletion) ? _prlPayscaleWageGroupMaps : null);
				info.AddValue("_vesselCharacteristics", ((_vesselCharacteristics != null) && (_vesselCharacteristics.Count > 0) && !this.MarkedForDeletion) ? _vesselCharacteristics : null);
				info.AddValue("_vesselTypeGroups", ((_vesselTypeGroups != null) && (_vesselTypeGroups.Count > 0) && !this.MarkedForDeletion) ? _vesselTypeGroups : null);
				info.AddValue("_vestypes", ((_vestypes != null) && (_vestypes.Count > 0) && !this.MarkedForDeletion) ? _vestypes : null);
			}
			// The base writes the entity's own field data. It runs in both modes, after the
			// collection entries.
			base.GetObjectData(info, context);
		}

		/// <summary>
		/// Gets a list of all entity relations which define relations with entities which can be created by the entity which is represented by this entity object.
		/// (so entities called using relations this entity has with one or more other entities). The relations returned don't have to contain a FK, but should contain one
		/// or more fields which are mapped onto a field in the other entity. 
		/// </summary>
		/// <returns>a list of relations which represent fields in related entities.</returns>
		/// <remarks>Be aware that the results from this routine can contain relations which aren't of the requested entity type. This method is used by code in ConvertToView</remarks>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on each call and its full list is returned.
			var toReturn = new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesselWageGroupTypeRelations().GetAllRelations();
			return toReturn;
		}

		/// <summary> Retrieves the related entity of type 'BudgetBudgetOptions' in a bucket</summary>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBudgetOptions()
		{
			var bucket = new RelationPredicateBucket();

			// VwgId is read when the bucket is built. If a key is generated during a later save,
			// an earlier bucket still holds the old value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetBudgetOptionFields.VwgId, null, ComparisonOperator.Equal, this.VwgId));

			return bucket;
		}
		
		/// <summary> Retrieves the related entity of type 'BudgetCrwAssumpWageScaleDets' in a bucket</summary>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrwAssumpWageScaleDets()
		{
			var bucket = new RelationPredicateBucket();

			// Related rows are matched by comparing their VmgId column with this entity's VwgId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetCrwAssumpWageScaleDetFields.VmgId, null, ComparisonOperator.Equal, this.VwgId));

			return bucket;
		}
		
		/// <summary> Retrieves the related entity of type 'PrlPayscaleWageGroupMaps' in a bucket</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPrlPayscaleWageGroupMaps()
		{
			var bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PrlPayscaleWageGroupMapFields.VwgId, null, ComparisonOperator.Equal, this.VwgId));

			return bucket;
		}
		
		/// <summary> Retrieves the related entity of type 'VesselCharacteristics' in a bucket</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselCharacteristics()
		{
			var bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselCharacteristicsFields.VwgId, null, ComparisonOperator.Equal, this.VwgId));

			return bucket;
		}
		
		/// <summary> Retrieves the related entity of type 'VesselTypeGroups' in a bucket</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselTypeGroups()
		{
			var bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselTypeGroupFields.VwgId, null, ComparisonOperator.Equal, this.VwgId));

			return bucket;
		}
		
		/// <summary> Retrieves the related entity of type 'Vestypes' in a bucket</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVestypes()
		{
			var bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VestypeFields.VwgId, null, ComparisonOperator.Equal, this.VwgId));

			return bucket;
		}

		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselWageGroupTypeEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue order must stay identical to the dequeue order in
			// GetFromMemberEntityCollectionsQueue and the creation order in
			// CreateMemberEntityCollectionsQueue: base first, then these six. Adding or moving a
			// collection in only one of the three places shifts every later entry and breaks the
			// casts.
			collectionsQueue.Enqueue(this._budgetBudgetOptions);
			collectionsQueue.Enqueue(this._budgetCrwAssumpWageScaleDets);
			collectionsQueue.Enqueue(this._prlPayscaleWageGroupMaps);
			collectionsQueue.Enqueue(this._vesselCharacteristics);
			collectionsQueue.Enqueue(this._vesselTypeGroups);
			collectionsQueue.Enqueue(this._vestypes);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Each dequeued entry is cast to the type enqueued at the same position. A null entry
			// restores the member as null.
			this._budgetBudgetOptions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBudgetOptionEntity>) collectionsQueue.Dequeue();
			this._budgetCrwAssumpWageScaleDets = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpWageScaleDetEntity>) collectionsQueue.Dequeue();
			this._prlPayscaleWageGroupMaps = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPayscaleWageGroupMapEntity>) collectionsQueue.Dequeue();
			this._vesselCharacteristics = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCharacteristicsEntity>) collectionsQueue.Dequeue();
			this._vesselTypeGroups = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTypeGroupEntity>) collectionsQueue.Dequeue();
			this._vestypes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VestypeEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// The test is null, not Count, so a collection that was created but left empty still
			// counts as populated.
			toReturn |= this._budgetBudgetOptions != null;
			toReturn |= this._budgetCrwAssumpWageScaleDets != null;
			toReturn |= this._prlPayscaleWageGroupMaps != null;
			toReturn |= this._vesselCharacteristics != null;
			toReturn |= this._vesselTypeGroups != null;
			toReturn |= this._vestypes != null;
			// The base is asked only when none of the six members exists.
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One required flag is consumed per collection, in the same order. A false flag
			// enqueues null, so the queue always receives exactly six entries after the base ones.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBudgetOptionEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetBudgetOptionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpWageScaleDetEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwAssumpWageScaleDetEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPayscaleWageGroupMapEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlPayscaleWageGroupMapEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCharacteristicsEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselCharacteristicsEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTypeGroupEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselTypeGroupEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VestypeEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VestypeEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetBudgetOptions", _budgetBudgetOptions);
			toReturn.Add("BudgetCrwAssumpWageScaleDets", _budgetCrwAssumpWageScaleDets);
			toReturn.Add("PrlPayscaleWageGroupMaps", _prlPayscaleWageGroupMaps);
			toReturn.Add("VesselCharacteristics", _vesselCharacteristics);
			toReturn.Add("VesselTypeGroups", _vesselTypeGroups);
			toReturn.Add("Vestypes", _vestypes);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so the hook can use any
			// injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary, and the entity-level dictionary stays
			// empty. The keys must match the entity field names exactly.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VwgContainerLower", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VwgContainerUpper", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VwgDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VwgId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VwgShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VwgUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VwgUpdatedOn", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesselWageGroupTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as it is; otherwise a fresh, empty set is created,
			// as for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Custom entity code
		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		/// <summary>
		/// build the filter predicate based on the given rowguid (uniqueidentifier) value
		/// </summary>
		/// <returns></returns>
		public IPredicateExpression ConstructFilterForUCRowguid()
		{
			var filter = new PredicateExpression();
			// The filter uses the current Rowguid value, so an unsaved change to Rowguid is
			// reflected in it.
			filter.Add(VesselWageGroupTypeFields.Rowguid == this.Fields.GetCurrentValue((int)VesselWageGroupTypeFieldIndex.Rowguid));
			return filter;
		}
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
	}
}
