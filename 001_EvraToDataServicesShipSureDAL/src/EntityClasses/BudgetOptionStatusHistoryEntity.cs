using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.ComponentModel.DataAnnotations;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'BudgetOptionStatusHistory'. </summary>
	[Serializable]
	public class BudgetOptionStatusHistoryEntity : CommonEntityBase
	{
		#region ClassMembers

		private BudgetBudgetOptionEntity _budgetBudgetOption;
		private BudgetBudgetOptionStatuEntity _budgetBudgetOptionStatu;

		private bool _isValid;
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#endregion

		/// <summary>
		/// Initializes the <see cref="BudgetOptionStatusHistoryEntity"/> class.
		/// </summary>
		static BudgetOptionStatusHistoryEntity()
		{
			// The custom property tables are static and filled once per type, so every instance
			// shares the same dictionaries.
			SetupCustomPropertyHashtables();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static BudgetOptionStatusHistoryRelations Relations { get { return new BudgetOptionStatusHistoryRelations(); } }
		
		/// <summary>Gets the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary>Gets the prefetch path to prefetch the BudgetBudgetOption for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetBudgetOption { get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBudgetOptionEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetBudgetOption")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetOptionStatusHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, 0, null, null, null, null, "BudgetBudgetOption", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);  } }
		/// <summary>Gets the prefetch path to prefetch the BudgetBudgetOptionStatu for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetBudgetOptionStatu { get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBudgetOptionStatuEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetBudgetOptionStatu")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetOptionStatusHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionStatuEntity, 0, null, null, null, null, "BudgetBudgetOptionStatu", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);  } }

		/// <summary>Gets the custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Gets the custom properties for the field fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}

		/// <summary>Gets the custom properties for the field fields of this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary> The BohCreatedBy property of the Entity BudgetOptionStatusHistory<br/><br/></summary>
		public virtual System.String BohCreatedBy
		{ 
			get { return (System.String)GetValue((int)BudgetOptionStatusHistoryFieldIndex.BohCreatedBy, true); }
			set	{ SetValue((int)BudgetOptionStatusHistoryFieldIndex.BohCreatedBy, value); }
		}

		/// <summary> The BohCreatedOn property of the Entity BudgetOptionStatusHistory<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> BohCreatedOn
		{ 
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetOptionStatusHistoryFieldIndex.BohCreatedOn, false); }
			set	{ SetValue((int)BudgetOptionStatusHistoryFieldIndex.BohCreatedOn, value); }
		}

		/// <summary> The BohId property of the Entity BudgetOptionStatusHistory<br/><br/></summary>
		public virtual System.String BohId
		{ 
			get { return (System.String)GetValue((int)BudgetOptionStatusHistoryFieldIndex.BohId, true); }
			set	{ SetValue((int)BudgetOptionStatusHistoryFieldIndex.BohId, value); }
		}

		/// <summary> The BohLocalDateTime property of the Entity BudgetOptionStatusHistory<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> BohLocalDateTime
		{ 
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetOptionStatusHistoryFieldIndex.BohLocalDateTime, false); }
			set	{ SetValue((int)BudgetOptionStatusHistoryFieldIndex.BohLocalDateTime, value); }
		}

		/// <summary> The BohRemarks property of the Entity BudgetOptionStatusHistory<br/><br/></summary>
		public virtual System.String BohRemarks
		{ 
			get { return (System.String)GetValue((int)BudgetOptionStatusHistoryFieldIndex.BohRemarks, true); }
			set	{ SetValue((int)BudgetOptionStatusHistoryFieldIndex.BohRemarks, value); }
		}

		/// <summary> The BohUpdatedBy property of the Entity BudgetOptionStatusHistory<br/><br/></summary>
		public virtual System.String BohUpdatedBy
		{ 
			get { return (System.String)GetValue((int)BudgetOptionStatusHistoryFieldIndex.BohUpdatedBy, true); }
			set	{ SetValue((int)BudgetOptionStatusHistoryFieldIndex.BohUpdatedBy, value); }
		}

		/// <summary> The BohUpdatedOn property of the Entity BudgetOptionStatusHistory<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> BohUpdatedOn
		{ 
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetOptionStatusHistoryFieldIndex.BohUpdatedOn, false); }
			set	{ SetValue((int)BudgetOptionStatusHistoryFieldIndex.BohUpdatedOn, value); }
		}

		/// <summary> The BohUtcDateTime property of the Entity BudgetOptionStatusHistory<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> BohUtcDateTime
		{ 
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetOptionStatusHistoryFieldIndex.BohUtcDateTime, false); }
			set	{ SetValue((int)BudgetOptionStatusHistoryFieldIndex.BohUtcDateTime, value); }
		}

		/// <summary> The BosId property of the Entity BudgetOptionStatusHistory<br/><br/></summary>
		public virtual System.String BosId
		{ 
			get { return (System.String)GetValue((int)BudgetOptionStatusHistoryFieldIndex.BosId, true); }
			set	{ SetValue((int)BudgetOptionStatusHistoryFieldIndex.BosId, value); }
		}

		/// <summary> The BudId property of the Entity BudgetOptionStatusHistory<br/><br/></summary>
		public virtual System.String BudId
		{ 
			get { return (System.String)GetValue((int)BudgetOptionStatusHistoryFieldIndex.BudId, true); }
			set	{ SetValue((int)BudgetOptionStatusHistoryFieldIndex.BudId, value); }
		}

		/// <summary> The Rowguid property of the Entity BudgetOptionStatusHistory<br/><br/></summary>
		public virtual System.Guid Rowguid
		{ 
			get { return (System.Guid)GetValue((int)BudgetOptionStatusHistoryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetOptionStatusHistoryFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'BudgetBudgetOptionEntity' which has to be set using a fetch action earlier. Always set (when available) for new Entities. </summary>
		[Browsable(false)]
		public virtual BudgetBudgetOptionEntity BudgetBudgetOption
		{
			get { return _budgetBudgetOption; }
			// During deserialization the related entity is wired directly, skipping the navigator
			// so the other side is not notified while both graphs are only partly rebuilt.
			set { if(this.IsDeserializing) { SetupSyncBudgetBudgetOption(value); } else { SetSingleRelatedEntityNavigator(value, "BudgetOptionStatusHistories", "BudgetBudgetOption", _budgetBudgetOption, true); } }
		}

		/// <summary> Gets / sets related entity of type 'BudgetBudgetOptionStatuEntity' which has to be set using a fetch action earlier. Always set (when available) for new Entities. </summary>
		[Browsable(false)]
		public virtual BudgetBudgetOptionStatuEntity BudgetBudgetOptionStatu
		{
			get { return _budgetBudgetOptionStatu; }
			set { if(this.IsDeserializing) { SetupSyncBudgetBudgetOptionStatu(value); } else { SetSingleRelatedEntityNavigator(value, "BudgetOptionStatusHistories", "BudgetBudgetOptionStatu", _budgetBudgetOptionStatu, true); } }
		}

		/// <summary> Indicates of this entity is a subtype of another entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary> Indicates whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }
		/// <summary>Returns the entity type of this object. </summary>
		/// <remarks>Mainly for usage in Prefetch Paths and in GetMultiManyToManyUsingNodes</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetOptionStatusHistoryEntity; } }

		/// <summary>Initializes a new instance of the <see cref="BudgetOptionStatusHistoryEntity"/> class.</summary>
		public BudgetOptionStatusHistoryEntity() : base("BudgetOptionStatusHistoryEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="BudgetOptionStatusHistoryEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetOptionStatusHistoryEntity(IEntityFields2 fields) : base("BudgetOptionStatusHistoryEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="BudgetOptionStatusHistoryEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this BudgetOptionStatusHistoryEntity</param>
		public BudgetOptionStatusHistoryEntity(IValidator validator) : base("BudgetOptionStatusHistoryEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="BudgetOptionStatusHistoryEntity"/> class.</summary>
		/// <param name="bohId">PK value for BudgetOptionStatusHistory which data should be fetched into this BudgetOptionStatusHistory object</param>
		public BudgetOptionStatusHistoryEntity(System.String bohId) : base("BudgetOptionStatusHistoryEntity")
		{
			InitClassEmpty(null, null);
			// The key is only assigned here and no fetch happens; loading the row is left to the
			// caller.
			this.BohId = bohId;
		}

		/// <summary>Initializes a new instance of the <see cref="BudgetOptionStatusHistoryEntity"/> class.</summary>
		/// <param name="bohId">PK value for BudgetOptionStatusHistory which data should be fetched into this BudgetOptionStatusHistory object</param>
		/// <param name="validator">The custom validator object for this BudgetOptionStatusHistoryEntity</param>
		public BudgetOptionStatusHistoryEntity(System.String bohId, IValidator validator) : base("BudgetOptionStatusHistoryEntity")
		{
			InitClassEmpty(validator, null);
			this.BohId = bohId;
		}
		
		/// <summary> Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetOptionStatusHistoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		    // Deserialization bypasses the field initializer, so the rule dictionary is recreated
		    // here to keep ValidateThis from hitting a null.
		    _validationRules = new Dictionary <string, Func<string>>();
			// With Fast serialization the related entities are not in the stream, so only the
			// other modes restore them.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_budgetBudgetOption = (BudgetBudgetOptionEntity)info.GetValue("_budgetBudgetOption", typeof(BudgetBudgetOptionEntity));
				if(_budgetBudgetOption!=null)
				{
					// The AfterSave handlers are re-attached because event subscriptions are not
					// restored when the related entities are deserialized.
					_budgetBudgetOption.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_budgetBudgetOptionStatu = (BudgetBudgetOptionStatuEntity)info.GetValue("_budgetBudgetOptionStatu", typeof(BudgetBudgetOptionStatuEntity));
				if(_budgetBudgetOptionStatu!=null)
				{
					_budgetBudgetOptionStatu.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs setup synchronization of related values. It will make sure for the FK fields in this entity
		/// which represent the PK fields of a related entity, the values are copied over from those related entities. It will also make sure
		/// for the PK fields in this entity which represent the PK of a related entity, the values are copied over from those related entities.</summary>
		/// <remarks>With these actions, it will effectively sync PK and FK values with the PK of the 'other side' of a relation.
		/// The other side is the related entity which is referenced by a PK/FK field in this entity, or, is the entity referenced by
		/// a PK/FK field of a related entity</remarks>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((BudgetOptionStatusHistoryFieldIndex)fieldIndex)
			{
				// Changing BosId by hand detaches the cached status entity so the object reference
				// cannot disagree with the new key; the key itself is kept.
				case BudgetOptionStatusHistoryFieldIndex.BosId:
					DesetupSyncBudgetBudgetOptionStatu(true, false);
					break;
				// Changing BudId likewise detaches the cached budget option without resetting the
				// new key value.
				case BudgetOptionStatusHistoryFieldIndex.BudId:
					DesetupSyncBudgetBudgetOption(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		/// <remarks>Used by data binding.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetBudgetOption":
					BudgetBudgetOption = (BudgetBudgetOptionEntity)entity;
					break;
				case "BudgetBudgetOptionStatu":
					BudgetBudgetOptionStatu = (BudgetBudgetOptionStatuEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity, with the field fieldName as the one mapped onto the other end.</summary>
		/// <param name="fieldName">Name of the field which has to be mapped onto the other side.</param>
		/// <remarks>Is used for situations where the a need occurs to fetch all related entities to this entity, over a mapped field.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity, with the field fieldName as the one mapped onto the other end.</summary>
		/// <param name="fieldName">Name of the field which has to be mapped onto the other side.</param>
		/// <remarks>Is used for situations where the a need occurs to fetch all related entities to this entity, over a mapped field.</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetBudgetOption":
					// Each navigator maps to exactly one relation; the prefetch paths take element
					// 0 and rely on that.
					toReturn.Add(BudgetOptionStatusHistoryEntity.Relations.BudgetBudgetOptionEntityUsingBudId);
					break;
				case "BudgetBudgetOptionStatu":
					toReturn.Add(BudgetOptionStatusHistoryEntity.Relations.BudgetBudgetOptionStatuEntityUsingBosId);
					break;
				// An unknown field name yields an empty collection, so indexing element 0 of it
				// would throw.
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Verifies the state and will return false for those cases which indicate one side of a 1:1 relation which is mapped with on many-to-one side and the entity doesn't
		/// know the 'other side', which is the PK side.</summary>
		/// <param name="propertyName">Name of the entity property to verify. If the relation identified by the entity property is a 1:1 relation, and mapped on both sides, check is skipped,
		/// otherwise redirected to base</param>
		/// <returns>true if the check succeeded, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int relationsThatAreRepresentedInFields = 0;
			switch(propertyName)
			{
				default:
					// This entity keeps no one-way 1:1 relations, so the check always defers to
					// the base class.
					return ((relationsThatAreRepresentedInFields>0) || base.CheckOneWayRelations(propertyName));
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field which should point to the entity <i>relatedEntity</i>.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetBudgetOption":
					SetupSyncBudgetBudgetOption(relatedEntity);
					break;
				case "BudgetBudgetOptionStatu":
					SetupSyncBudgetBudgetOptionStatu(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. </summary>
		/// <param name="relatedEntity">Entity which is related to this entity.</param>
		/// <param name="fieldName">Name of the field which is mapped onto the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				// When the related side removes this entity, the foreign key is reset but the
				// related side is not signalled again, which avoids a loop.
				case "BudgetBudgetOption":
					DesetupSyncBudgetBudgetOption(false, true);
					break;
				case "BudgetBudgetOptionStatu":
					DesetupSyncBudgetBudgetOptionStatu(false, true);
					break;
				default:
					break;
			}
		}


		/// <summary> Determines which entities are related to this entity through a relation where the referred entities (if any) are depending
		/// on field values of this entity, so which are directly depending on this entity (It does not include entities which directly depend on this entity)</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity, so the list stays empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Determines which entities are related to this entity through a relation where this entity is referring to (if any) and therefor depending upon
		/// (that is these entities are directly depending on this entity, this entity is not depending on them)</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The budget option and status are returned as the entities this row depends on, so
			// they are saved before it.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_budgetBudgetOption!=null)
			{
				toReturn.Add(_budgetBudgetOption);
			}
			if(_budgetBudgetOptionStatu!=null)
			{
				toReturn.Add(_budgetBudgetOptionStatu);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections which are stored as member variables in this entity. These are all 1:n related entity collections, which are
		/// collections of entities where this entity has a field which points to. This method is used by AddToTransaction() to enlist these collections
		/// as well in that call.</summary>
		/// <returns>A list with entity collections which are 1:n related to this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>Serializes this entity using the custom serialization route.</summary>
		/// <param name="info">Serialize info object to add data elements to</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so
				// they are not carried along with a row that is going away.
				info.AddValue("_budgetBudgetOption", (!this.MarkedForDeletion?_budgetBudgetOption:null));
				info.AddValue("_budgetBudgetOptionStatu", (!this.MarkedForDeletion?_budgetBudgetOptionStatu:null));
			}

			base.GetObjectData(info, context);
		}

		/// <summary>
		/// Returns all relations of this entity
		/// </summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetOptionStatusHistoryRelations().GetAllRelations();
		}

		/// <summary>Retrieves the related entities of type 'BudgetBudgetOptionEntity' using the relation the related entity uses to reference this entity. If this entity is new, the fetch is skipped and no related entities are retrieved, goal of the fetch is to retrieve all
		/// unfetched related entities from the context/persistent storage. Any fetch query is depending on the relationpredicatebucket passed, influencing which of the related entities are to be fetched. The sortexpression
		/// objects of the relation-parameter are used as specification for how the related entity should be sorted.</summary>
		/// <remarks> This method is improved over the standard GetRelationInfoWhereFetch: it uses the PK field values as filters inside the predicates used to fetch the data.</remarks>
		/// <returns>The new bucket to use with the fetch logic.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBudgetOption()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares with this entity's BudId; when BudId is null it is passed to the
			// predicate unchanged.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetBudgetOptionFields.BudId, null, ComparisonOperator.Equal, this.BudId));

			return bucket;
		}



		/// <summary>Retrieves the related entities of type 'BudgetBudgetOptionStatuEntity' using the relation the related entity uses to reference this entity. If this entity is new, the fetch is skipped and no related entities are retrieved, goal of the fetch is to retrieve all
		/// unfetched related entities from the context/persistent storage. Any fetch query is depending on the relationpredicatebucket passed, influencing which of the related entities are to be fetched. The sortexpression
		/// objects of the relation-parameter are used as specification for how the related entity should be sorted.</summary>
		/// <remarks> This method is improved over the standard GetRelationInfoWhereFetch: it uses the PK field values as filters inside the predicates used to fetch the data.</remarks>
		/// <returns>The new bucket to use with the fetch logic.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBudgetOptionStatu()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares with this entity's BosId, as the budget option filter does with
			// BudId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetBudgetOptionStatuFields.BosId, null, ComparisonOperator.Equal, this.BosId));

			return bucket;
		}



		/// <summary>Gets an instance of the factory related to the Entity of this object.</summary>
		/// <returns>Factory instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetOptionStatusHistoryEntityFactory));
		}


		/// <summary>
		/// Adds the member collections to queue used to enable custom adding to the transaction.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets from the queue used to enable custom fetching</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Checks if any of the member entity collections contains modified entities</summary>
		/// <returns>true if there are any modified entities in the 1:n members, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>
		/// Creates the entity collections queue for the fetch action for the member entity collections
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		/// <remarks>These bools are used to speed up things when not all member collections are used.
		/// Be aware when using any of the bools that a false value doesn't mean that the queue element should be null,
		/// but that it shouldn't be added to the queue</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);

		}

		/// <summary>Gets a dictionary with the name of a referenced entity as key, and the entity object as its value. This can be an entity of a subtype as well</summary>
		/// <returns>dictionary with referenced entity object as value with the name as the key</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetBudgetOption", _budgetBudgetOption);
			toReturn.Add("BudgetBudgetOptionStatu", _budgetBudgetOptionStatu);
			return toReturn;
		}
		
		/// <summary> Initiates the class members </summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete so extension code sees
			// the injected members.
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary> Setups for the custom property hashtables. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty table so lookups by field name find an entry instead of
			// failing.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BohCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BohCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BohId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BohLocalDateTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BohRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BohUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BohUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BohUtcDateTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BosId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BudId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _budgetBudgetOption</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to false it will not set the FK fields to null</param>
		private void DesetupSyncBudgetBudgetOption(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _budgetBudgetOption, new PropertyChangedEventHandler( OnBudgetBudgetOptionPropertyChanged ), "BudgetBudgetOption", StaticBudgetOptionStatusHistoryRelations.BudgetBudgetOptionEntityUsingBudIdStatic, true, signalRelatedEntity, "BudgetOptionStatusHistories", resetFKFields, new int[] { (int)BudgetOptionStatusHistoryFieldIndex.BudId } );
			// The field is cleared after the base detaches the handlers, because the base call
			// still needs the old instance to unsubscribe from it.
			_budgetBudgetOption = null;
		}		
		

		/// <summary>setups the sync logic for member _budgetBudgetOption</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetBudgetOption(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op, so it does not detach and re-attach that
			// instance.
			if(_budgetBudgetOption!=relatedEntity)
			{		
				// The old related entity is detached and the foreign key reset before the new one
				// is attached, and the base sync then copies the new entity's key in.
				DesetupSyncBudgetBudgetOption(true, true);
				_budgetBudgetOption = (BudgetBudgetOptionEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _budgetBudgetOption, new PropertyChangedEventHandler( OnBudgetBudgetOptionPropertyChanged ), "BudgetBudgetOption", StaticBudgetOptionStatusHistoryRelations.BudgetBudgetOptionEntityUsingBudIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, which contains the PropertyName of the property which changed on the Related Entity</param>
		private void OnBudgetBudgetOptionPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _budgetBudgetOptionStatu</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to false it will not set the FK fields to null</param>
		private void DesetupSyncBudgetBudgetOptionStatu(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _budgetBudgetOptionStatu, new PropertyChangedEventHandler( OnBudgetBudgetOptionStatuPropertyChanged ), "BudgetBudgetOptionStatu", StaticBudgetOptionStatusHistoryRelations.BudgetBudgetOptionStatuEntityUsingBosIdStatic, true, signalRelatedEntity, "BudgetOptionStatusHistories", resetFKFields, new int[] { (int)BudgetOptionStatusHistoryFieldIndex.BosId } );
			// As with the budget option, the field is cleared only after the base call has used
			// the old instance.
			_budgetBudgetOptionStatu = null;
		}		
		

		/// <summary>setups the sync logic for member _budgetBudgetOptionStatu</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetBudgetOptionStatu(IEntityCore relatedEntity)
		{
			if(_budgetBudgetOptionStatu!=relatedEntity)
			{		
				DesetupSyncBudgetBudgetOptionStatu(true, true);
				_budgetBudgetOptionStatu = (BudgetBudgetOptionStatuEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _budgetBudgetOptionStatu, new PropertyChangedEventHandler( OnBudgetBudgetOptionStatuPropertyChanged ), "BudgetBudgetOptionStatu", StaticBudgetOptionStatusHistoryRelations.BudgetBudgetOptionStatuEntityUsingBosIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, which contains the PropertyName of the property which changed on the Related Entity</param>
		private void OnBudgetBudgetOptionStatuPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class empty</summary>
		/// <param name="validator">The validator object for this BudgetOptionStatusHistoryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given; otherwise a fresh field set is created, and this
			// must happen before InitClassMembers, which relies on the fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>An event which is fired when the IsValidEntity property changes state.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets whether this entity is valid. Raises ValidationChanged when the state changes.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only on a real change, so setting the same value twice
				// raises it once.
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
		/// Validates this entity.
		/// </summary>
		/// <returns>A boolean indicating if this entity is valid.</returns>
		/// <remarks>Runs every registered validation rule and records each returned error against its field.</remarks>
        public bool ValidateThis() 
        {
            // A rule returning null or empty counts as passed; any other string becomes the error
            // for the field named by the rule's key.
            foreach (var rule in _validationRules) 
            {
                var result = rule.Value.Invoke();
                if (!string.IsNullOrEmpty(result)) 
                {
                    // Errors are only ever set here, never cleared, so an error recorded earlier
                    // stays until removed elsewhere and keeps the entity invalid.
                    SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
            }
            // Validity depends on all recorded field errors, not only the ones found in this run.
            IsValidEntity = (DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }
        
		/// <summary>
		/// Sets the Auditing fields.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on each save, so a
			// registration must exist or the save fails here.
			var currentUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Fields are matched by name suffix, so any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped, whatever its prefix.
			foreach (var fieldName in Fields.GetFieldNames())
			{
                // Created fields are stamped only while the entity is new, so later saves never
                // overwrite the original creator and time.
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the created-by field keeps whatever
                        // value it already had instead of being cleared.
                        if (currentUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
                        }
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, so the stamped times depend on the
                        // server's time zone.
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }
				// Updated fields are stamped on every save, including the first, so a new row
				// starts with matching created and updated values.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (currentUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Gets or sets if the Auditing fields should be set on save.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Fires before the entity is saved.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			
			// Setting ByPassAutoAuditing skips every audit stamp, so a caller who sets it must
			// fill the created and updated fields itself.
			if(!ByPassAutoAuditing)
			{
				// Auditing runs before validation, so rules that check the audit fields see the
				// stamped values rather than the caller's.
				SetAuditFields();
			}

			//============ VALIDATION 
			if (!ValidateThis())
			{
				var sb = new StringBuilder();
				// The error text lists each field error on its own line; with no per-field errors
				// the message ends after the fixed prefix.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var errorMessage in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(errorMessage.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);
			}

			// Check primary key type and if it's empty and supported by key service, then generate it
			if (IsNew)
			{
				// Key generation applies only to a single-column string key on a new entity;
				// composite or non-string keys are left for the caller or the database to supply.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						// A key is generated only when the key is still null, so a caller-assigned
						// BohId is kept; an empty string is not null and is saved as given.
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var keyGenerator = ServiceLocator.Current
								.GetInstance<IPrimaryKeyGenerator>();

							// The generator decides per entity whether it supports the key; when
							// it declines, the null key goes to the database unchanged.
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								string nextKey = keyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = nextKey;
							}
						}
					}
				}
			}

			
		}
        

		/// <summary>
		/// Sets the specified errors into the entity.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The list of errors that apply to the entity.</param>
        public void SetRelatedEntityFieldError(string fieldname, string result) 
        {
            // Errors set for a related entity go through the same path as rule errors, so they
            // also make the next ValidateThis report the entity as invalid.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        /// <summary>
        /// Fires after the entity has been initialized.
        /// </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }
		/// <summary>
		/// Contains the attribute name for each attribute.
		/// </summary>
		public static class MemberNames
		{
				/// <summary>
				/// These names must match the strings used in SetRelatedEntityProperty and
				/// GetRelatedData, or binding by name fails.
				/// </summary>
				public static readonly string BudgetBudgetOption = "BudgetBudgetOption";
				public static readonly string BudgetBudgetOptionStatu = "BudgetBudgetOptionStatu";


		}
	}
}
